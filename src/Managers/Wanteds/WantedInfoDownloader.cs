/*
 * Downloads wanted-target tables from three wiki edit pages, parses each table row into a
 * WantedInfo, and writes one XML file per wiki section under the wanted-info directory and its
 * Events and Daily subfolders. Execute drives a fixed sequence of protected steps: Starting
 * prepares the directories, Generating creates the wiki client, Generate downloads and saves, and
 * Generated reloads the WantedManager; each of these raises its event before doing its work.
 * Ending and Completed are raised on every exit from Execute, and the wiki client created in
 * Generating stays in WikiClientManager until Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Norsario.Infos;
using Norsario.Net;
using Norsario.Threading;
using Norsario.Utils;

namespace Norsario.Managers.Wanteds
{
	public class WantedInfoDownloader : IThreadExecutor, IDisposable
	{
		#region プロパティ
		public string Name
		{
			get;
			set;
		}

		public event ThreadEventHandler Starting;
		public event ThreadEventHandler Generating;
		public event ThreadEventHandler Generate;
		public event ThreadEventHandler Generated;
		public event ThreadEventHandler Ending;
		public event ThreadEventHandler Completed;
		/// <summary>
		/// Setting this before Execute marks the run's event args as cancelled before the Starting
		/// handlers see them, so unless a handler clears the flag, the run ends after directory
		/// setup.
		/// </summary>
		public bool Cancel
		{
			get;
			set;
		}
		public bool InterruptionSignal
		{
			get;
			set;
		}

		private WantedManager WantedManager
		{
			get;
			set;
		}

		/// <summary>
		/// Null until a run reaches OnGenerating, which creates it; Dispose releases it.
		/// </summary>
		private WikiClientManager WikiClientManager
		{
			get;
			set;
		}
		#endregion
		#region コンストラクタ
		public WantedInfoDownloader(WantedManager wantedManager)
		{
			Initialize();
			WantedManager = wantedManager;
		}
		#endregion
		#region メソッド
		#region プライベート
		private void Initialize()
		{
			Cancel = false;
			InterruptionSignal = false;
		}
		#region イベント
		protected virtual void OnStarting(ThreadEventArgs e)
		{
			// The flag is copied in before the handlers run, so handlers can see the request and
			// still override e.Cancel.
			if(Cancel)
			{
				e.Cancel = true;
			}
			if(Starting != null)
			{
				Starting(this, e);
			}

			// ディレクトリ作成
			if(!Directory.Exists(WantedManager.WantedInfoDirectoryPath))
			{
				Directory.CreateDirectory(WantedManager.WantedInfoDirectoryPath);
			}
			// ディレクトリ作成（イベント）
			if(!Directory.Exists(Path.Combine(WantedManager.WantedInfoDirectoryPath, "Events")))
			{
				Directory.CreateDirectory(Path.Combine(WantedManager.WantedInfoDirectoryPath, "Events"));
			}
			// ディレクトリ作成（デイリー）
			if(!Directory.Exists(Path.Combine(WantedManager.WantedInfoDirectoryPath, "Daily")))
			{
				Directory.CreateDirectory(Path.Combine(WantedManager.WantedInfoDirectoryPath, "Daily"));
			}
		}

		protected virtual void OnGenerating(ThreadEventArgs e)
		{
			if(Generating != null)
			{
				Generating(this, e);
			}

			// The URL comes from the manager's settings. Execute checks e.Cancel only after this
			// line, so a handler that cancels here still leaves a client for Dispose to release.
			WikiClientManager = new WikiClientManager(WantedManager.Setting.WikiUrl);
		}

		/// <summary>
		/// wiki内容からobjectに変換
		/// </summary>
		protected WantedInfo ToWantedInfo(string lineValue)
		{
			// Returns null for lines that are not rows and for rows that split into fewer than
			// three parts, such as "|a", so LoadWiki can skip them.
			if(string.IsNullOrEmpty(lineValue) || !lineValue.StartsWith("|"))
			{
				return null;
			}

			var words = lineValue.Split('|');
			if(words.Length < 3)
			{
				return null;
			}

			var info = new WantedInfo();
			// Columns 1 to 4 are number, title, name and bounty; index 0 is the empty text before
			// the leading pipe.
			info.ID = NorsarioUtils.GetValue(words, 1);	// NO.
			info.Title = NorsarioUtils.GetValue(words, 2);// 称号
			info.Name = NorsarioUtils.GetValue(words, 3);// 名前
			info.Bounty = NorsarioUtils.GetValue(words, 4);// 報奨金
			// Columns 5 to 9 hold up to five treasure names. Empty cells and names already added
			// are skipped, so a row that lists the same treasure twice gets one entry.
			for(var i = 5; i <= 9; i++)
			{
				var treasureInfoName = NorsarioUtils.GetValue(words, i);// 秘宝情報
				if(!string.IsNullOrEmpty(treasureInfoName) && info.Treasures.Count(m => string.Equals(m.Name, treasureInfoName)) < 1)
				{
					var treasureInfo = new TreasureInfo();
					treasureInfo.Name = treasureInfoName;
					info.Treasures.Add(treasureInfo);
				}
			}

			// From column 10, each habitat takes a block of 12 cells: name, rank, repop interval,
			// seven weekday flags starting at Sunday, then start and end. For 21 cells closed by a
			// pipe, Split gives 23 parts: the block at 10 to 21 is read, then index 22 is the
			// empty tail and the loop stops.
			for(var i = 10; i < words.Length; i += 12)
			{
				// An empty habitat name ends the parsing, so any cells after it are ignored.
				if(string.IsNullOrEmpty(words[i]))
				{
					break;
				}

				// 出現マップ情報
				var emergeInfo = new EmergeInfo();
				info.Emerges.Add(emergeInfo);
				emergeInfo.HabitatName = NorsarioUtils.GetValue(words, i);
				emergeInfo.HabitatRank = NorsarioUtils.GetValue(words, i + 1);
				emergeInfo.RepopInterval = NorsarioUtils.GetIntValue(words, i + 2);// 発生間隔
				emergeInfo.Period.Sunday = NorsarioUtils.GetFlagValue(words, i + 3);// 日
				emergeInfo.Period.Monday = NorsarioUtils.GetFlagValue(words, i + 4);// 月
				emergeInfo.Period.Tuesday = NorsarioUtils.GetFlagValue(words, i + 5);// 火
				emergeInfo.Period.Wednesday = NorsarioUtils.GetFlagValue(words, i + 6);// 水
				emergeInfo.Period.Thursday = NorsarioUtils.GetFlagValue(words, i + 7);// 木
				emergeInfo.Period.Friday = NorsarioUtils.GetFlagValue(words, i + 8);// 金
				emergeInfo.Period.Saturday = NorsarioUtils.GetFlagValue(words, i + 9);// 土
				emergeInfo.Period.StartDateTime = NorsarioUtils.GetValue(words, i + 10);//開始日時
				emergeInfo.Period.EndDateTime = NorsarioUtils.GetValue(words, i + 11);// 終了日時
			}
			return info;
		}

		/// <summary>
		/// データ生成
		/// </summary>
		protected virtual void OnGenerate(ThreadEventArgs e)
		{
			if(Generate != null)
			{
				Generate(this, e);
			}

			// All three pages are handled the same way; only the subfolder and the Kind tag differ
			// (Normal at the top level, Events, Daily).
			var lists = LoadWiki(WikiClientManager, "Tools/Wanted");
			foreach(var list in lists)
			{
				// 保存
				var filePath = Path.Combine(WantedManager.WantedInfoDirectoryPath, string.Format("{0}.xml", list.Key));
				if(!IsInsideDirectory(WantedManager.WantedInfoDirectoryPath, filePath))
				{
					continue;
				}
				// Info is assigned instead of loaded, so Save replaces any existing file with only
				// the freshly parsed rows.
				var manager = new InfoManager<List<WantedInfo>>(filePath);
				manager.Info = list.Value;
				foreach(var info in manager.Info)
				{
					info.Kind = "Normal";
				}
				manager.Save();
			}

			lists = LoadWiki(WikiClientManager, "Tools/Wanted/Events");
			foreach(var list in lists)
			{
				// 保存
				var filePath = Path.Combine(WantedManager.WantedInfoDirectoryPath, string.Format("Events/{0}.xml", list.Key));
				// The Events subfolder is the root for this check, so a key cannot escape into the
				// parent wanted-info folder either.
				if(!IsInsideDirectory(Path.Combine(WantedManager.WantedInfoDirectoryPath, "Events"), filePath))
				{
					continue;
				}
				var manager = new InfoManager<List<WantedInfo>>(filePath);
				manager.Info = list.Value;
				foreach(var info in manager.Info)
				{
					info.Kind = "Events";
				}
				manager.Save();
			}

			lists = LoadWiki(WikiClientManager, "Tools/Wanted/Daily");
			foreach(var list in lists)
			{
				// 保存
				var filePath = Path.Combine(WantedManager.WantedInfoDirectoryPath, string.Format("Daily/{0}.xml", list.Key));
				if(!IsInsideDirectory(Path.Combine(WantedManager.WantedInfoDirectoryPath, "Daily"), filePath))
				{
					continue;
				}
				var manager = new InfoManager<List<WantedInfo>>(filePath);
				manager.Info = list.Value;
				foreach(var info in manager.Info)
				{
					info.Kind = "Daily";
				}
				manager.Save();
			}

		}

		/// <summary>
		/// 指定されたファイルがディレクトリ内にあるかどうか
		/// </summary>
		private static bool IsInsideDirectory(string directoryPath, string filePath)
		{
			// The directory is made absolute and given exactly one trailing separator, so a
			// sibling folder whose name only begins with the same text does not count as inside.
			// An empty directory means the current one, and the prefix match ignores case.
			var basePath = Path.GetFullPath(string.IsNullOrEmpty(directoryPath) ? "." : directoryPath)
				.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}

		protected Dictionary<string ,List<WantedInfo>> LoadWiki(WikiClientManager manager, string url)
		{
			// editページから賞金首情報を取得
			WikiEditInfo info = manager.GetEditInfo(url);
			// A missing page or an empty body gives an empty dictionary, so nothing is saved for
			// that page.
			if(info == null || string.IsNullOrEmpty(info.Msg))
				return new Dictionary<string, List<WantedInfo>>();

			// Splits on any newline style and drops blank lines.
			var values = info.Msg.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
			var dic = new Dictionary<string, List<WantedInfo>>();
			List<WantedInfo> list = null;
			foreach(var line in values)
			{
				// Rows ending in |h are table header rows and are skipped before the row check.
				if(line.EndsWith("|h"))
				{
					// end
					continue;
				}

				// A ** heading starts a new section keyed by its first space-separated word, so
				// "**Map1 Notes" gives the key Map1. A repeated key replaces the earlier section's
				// list.
				if(line.StartsWith("**"))
				{
					// マップ//
					list = new List<WantedInfo>();
					dic[NorsarioUtils.GetValue(line.Substring(2).Split(new char[] { ' ' }), 0)] = list;
				}

				// Rows before the first heading are ignored because list is still null.
				if(list != null && line.StartsWith("|"))
				{
					// 賞金首//
					var data = ToWantedInfo(line);
					if(data != null)
					{
						list.Add(data);
					}
				}
			}
			return dic;
		}

		protected virtual void OnGenerated(ThreadEventArgs e)
		{
			if(Generated != null)
			{
				Generated(this, e);
			}
			// Runs after the handlers even when generation threw or was cancelled in Generating,
			// so every run that gets past Starting calls the manager's Load.
			WantedManager.Load();
		}

		protected virtual void OnEnding(ThreadEventArgs e)
		{
			if(Ending != null)
			{
				Ending(this, e);
			}
		}

		protected virtual void OnCompleted(ThreadEventArgs e)
		{
			if(Completed != null)
			{
				Completed(this, e);
			}
		}
		#endregion
		#endregion
		#region public
		public virtual void Dispose()
		{
			if(WikiClientManager != null)
			{
				WikiClientManager.Dispose();
			}
		}

		/// <summary>
		/// スレッド実行
		/// </summary>
		public virtual bool Execute()
		{
			// One args object is shared by every step, so a cancel flag or error set in one step
			// is visible to the later events.
			var e = new ThreadEventArgs();

			try
			{
				#region スレッド開始イベント
				OnStarting(e);
				if(e.Cancel)
				{
					return false;
				}
				#endregion
				#region 更新
				// The inner finally makes OnGenerated run once Generating has begun, even if a
				// step throws or cancels. An exception still reaches the outer catch afterwards.
				try
				{
					OnGenerating(e);
					if(e.Cancel)
					{
						return false;
					}
					OnGenerate(e);
				}
				finally
				{
					OnGenerated(e);
				}
				#endregion
				return true;
			}
			#region 異常終了
			catch(Exception ex)
			{
				// An exception from any step is recorded on the args and logged, and Execute
				// returns false instead of rethrowing.
				e.Errors.Add(ex);
				LogUtils.Error(ex);
				return false;
			}
			#endregion
			#region 完了/終了
			finally
			{
				#region 完了
				// Ending and then Completed run on success, cancellation and failure alike.
				OnEnding(e);
				#endregion
				#region 終了
				OnCompleted(e);
				#endregion
			}
			#endregion
		}
		#endregion
		#endregion
	}
}
