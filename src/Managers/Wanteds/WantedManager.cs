/*
 * Combines bounty data, defeat records and alert sounds. Bounty entries are read from a database
 * directory and defeat records from a save file. Whether an entry can respawn is derived from its
 * stored defeat time plus its RepopInterval, compared with a time the caller supplies. The clear
 * methods reset defeat records and then reload both sources, while Update records a defeat and
 * saves at once. Display helpers build multi-line text for names, treasures and habitats.
 * GetProbationTime decides whether an entry counts as wanted now.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norsario.Infos;
using Norsario.Utils;

namespace Norsario.Managers.Wanteds
{
    public class WantedManager
    {
        #region プロパティ
        /// <summary>Norsarioマネージャ</summary>
        protected NorsarioManager Manager { get; set; }

        /// <summary>賞金首情報のマネージャ</summary>
        protected WantedInfoManager WantedInfoManager { get; set; }

        /// <summary>討伐情報のマネージャ</summary>
        protected SubjugationInfoManager SubjugationInfoManager { get; set; }

        /// <summary>音情報のマネージャ</summary>
        protected WantedSoundManager SoundManager { get; set; }

        /// <summary>設定情報</summary>
        public WantedSettingInfo Setting
        {
            // Read through Manager on every access, so changed settings take effect on the next
            // call.
            get { return Manager.Setting.Wanted; }
        }

        /// <summary> 賞金首情報パス</summary>
        public string WantedInfoDirectoryPath = Path.Combine(Application.StartupPath, "Database/Wanted");

        /// <summary> 討伐情報パス</summary>
        public string SubjugationInfoFilePath = Path.Combine(Application.StartupPath, "Save/Subjugation.xml");

        /// <summary> サウンド情報パス</summary>
        public string SoundDirectoryPath = Path.Combine(Application.StartupPath, "Sounds");
        #endregion プロパティ

        #region 初期化処理
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="manager">Norsarioマネージャ</param>
        public WantedManager(NorsarioManager manager)
        {
            Manager = manager;
            // The path fields are initialized before this constructor body runs, so these managers
            // receive the startup-relative paths. Changing the fields later does not move these
            // managers, but the clear and sound methods read the fields again at call time.
            WantedInfoManager = new WantedInfoManager(WantedInfoDirectoryPath);
            SubjugationInfoManager = new SubjugationInfoManager(SubjugationInfoFilePath);
            SoundManager = new WantedSoundManager();
        }

        /// <summary>
        /// 情報を読み込む。
        /// </summary>
        public void Load()
        {
            // Errors are logged and rethrown, so callers still see the failure. If the first Load
            // throws, the defeat records are not loaded.
            try
            {
                WantedInfoManager.Load();
                SubjugationInfoManager.Load();
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// 情報を保存する。
        /// </summary>
        public void Save()
        {
            try
            {
                SubjugationInfoManager.Save();
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// クリアする。
        /// </summary>
        public void Clear()
        {
            // Clearing and then saving empties the defeat file itself before Load reads it back.
            SubjugationInfoManager.Clear();
            SubjugationInfoManager.Save();

            Load();
        }

        /// <summary>
        /// 通常の討伐情報をクリアする。
        /// </summary>
        public void ClearNormal()
        {
            // A separate manager reads the normal bounty list from one file in the database
            // directory. Each of its entries has its defeat record removed through an empty date,
            // while records for daily or event entries are kept.
            InfoManager<List<WantedInfo>> manager = new InfoManager<List<WantedInfo>>(Path.Combine(WantedInfoDirectoryPath, "賞金首.xml"));
            manager.Load();

            foreach (WantedInfo info in manager.Info)
            {
                SubjugationInfoManager.Update(info, "");
            }

            SubjugationInfoManager.Save();

            Load();
        }

        /// <summary>
        /// 日替わりの討伐情報をクリアする。
        /// </summary>
        public void ClearDaily()
        {
            // Same as ClearNormal, but for the entries of the Daily subdirectory, which are loaded
            // through WantedInfoManager instead of as a plain list.
            WantedInfoManager manager = new WantedInfoManager(Path.Combine(WantedInfoDirectoryPath, "Daily"));
            manager.Load();

            foreach (WantedInfo info in manager.Info)
            {
                SubjugationInfoManager.Update(info, "");
            }

            SubjugationInfoManager.Save();

            Load();
        }

        /// <summary>
        /// 特殊討伐情報をクリアする。
        /// </summary>
        public void ClearEvent()
        {
            // Same pattern, applied to the entries of the Events subdirectory.
            WantedInfoManager manager = new WantedInfoManager(Path.Combine(WantedInfoDirectoryPath, "Events"));
            manager.Load();

            foreach (WantedInfo info in manager.Info)
            {
                SubjugationInfoManager.Update(info, "");
            }

            SubjugationInfoManager.Save();

            Load();
        }

        /// <summary>
        /// 手配音を鳴らす。
        /// </summary>
        public void PlayWantedAlert()
        {
            try
            {
                if (Setting.Sound.PlayWantedAlert)
                {
                    // The file path is rebuilt from the current settings on every call, so a
                    // changed file name is used on the next alert.
                    SoundManager.WantedAlertFilePath = Path.Combine(SoundDirectoryPath, Setting.Sound.WantedAlertFileName);

                    SoundManager.PlayWantedAlert();
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// 通知音を鳴らす。
        /// </summary>
        public void PlayNoticeAlert()
        {
            try
            {
                if (Setting.Sound.PlayNoticeAlert)
                {
                    // As with the wanted alert, the path is taken from the settings at the moment
                    // of playing.
                    SoundManager.NoticeAlertFilePath = Path.Combine(SoundDirectoryPath, Setting.Sound.NoticeAlertFileName);

                    SoundManager.PlayNoticeAlert();
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// サウンド情報をクリアする。
        /// </summary>
        public void ResetSound()
        {
            SoundManager.Clear();
        }
        #endregion 初期化処理

        #region 検索処理
        /// <summary>
        /// 討伐情報を更新する。
        /// </summary>
        /// <param name="info">賞金首情報</param>
        /// <param name="baseDateTime">討伐日時</param>
        public void Update(WantedInfo info, DateTime baseDateTime)
        {
            // The time is stored as text in the SubjugationDateTime format and saved to disk
            // immediately. The reading methods below parse it back with the same format.
            SubjugationInfoManager.Update(info, baseDateTime.ToString(MimenixDefinition.DateTimeFormats.SubjugationDateTime));

            Save();
        }

        /// <summary>
        /// 賞金首情報を取得する。
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="name">名称</param>
        /// <returns></returns>
        public WantedInfo GetWantedInfo(string id, string name)
        {
            return WantedInfoManager.GetWantedInfo(id, name);
        }

        /// <summary>
        /// 抽選後賞金首情報を取得する。
        /// </summary>
        /// <returns></returns>
        public IList<WantedInfo> GetWantedInfos(DateTime baseDateTime)
        {
            return WantedInfoManager.GetViewInfos(baseDateTime);
        }

        /// <summary>
        /// 抽選後賞金首情報を取得する。
        /// </summary>
        /// <returns></returns>
        public WantedInfo GetRandomWantedInfo(DateTime baseDateTime)
        {
            IList<WantedInfo> infos = WantedInfoManager.GetViewInfos(baseDateTime);

            // The generator is seeded from the millisecond part of baseDateTime, so two calls
            // whose times share that value pick the same index from a list with the same contents.
            // Next excludes its upper bound, so the index runs from 0 to Count - 1.
            Random random = new Random(baseDateTime.Millisecond);

            return infos[random.Next(0, infos.Count)];
        }

        /// <summary>
        /// 賞金首出現数を取得する。
        /// </summary>
        /// <param name="baseDateTime"></param>
        /// <returns></returns>
        public int GetNowWantedCount(DateTime baseDateTime)
        {
            int count = 0;
            // Counts only the entries that GetViewInfos returns for this time and that IsWantedNow
            // accepts.
            IList<WantedInfo> infos = WantedInfoManager.GetViewInfos(baseDateTime);

            foreach (WantedInfo info in infos)
            {
                if (IsWantedNow(info, baseDateTime))
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// 再討伐可能かを判定する。
        /// </summary>
        /// <param name="info">賞金首情報</param>
        /// <param name="baseDateTime">確認日時</param>
        /// <returns></returns>
        public bool IsWantedNow(WantedInfo info, DateTime baseDateTime)
        {
            // An entry is wanted now only when GetProbationTime returns the WantedNow label. An
            // unparsable stored date yields an empty string, so that entry counts as not wanted.
            string value = GetProbationTime(info, baseDateTime);

            return string.Equals(MimenixDefinition.Labels.WantedNow, value);
        }

        /// <summary>
        /// 名称情報を取得する。
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string GetNameInfo(WantedInfo info)
        {
            if (info == null)
            {
                return string.Empty;
            }

            // Builds the header line shared by the treasure and habitat texts, with the title in
            // brackets before the name.
            return string.Format("【{0}】{1}", info.Title, info.Name);
        }

        /// <summary>
        /// お宝情報を取得する。
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string GetTreasureInfo(WantedInfo info)
        {
            if (info == null)
            {
                return string.Empty;
            }

            string value = GetNameInfo(info);
            foreach (TreasureInfo treasureInfo in info.Treasures)
            {
                // Each treasure goes on its own line, indented by a full-width space.
                value += string.Format("\n　{0}", treasureInfo.Name);
            }

            return value;
        }

        /// <summary>
        /// 出現場所情報を取得する。
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string GetHabitat(WantedInfo info)
        {
            if (info == null)
            {
                return string.Empty;
            }

            // Uses the single Emerge entry; when it has no rank, only the habitat name is shown.
            if (string.IsNullOrEmpty(info.Emerge.HabitatRank))
            {
                return string.Format("{0}", info.Emerge.HabitatName);
            }

            return string.Format("{0}　Rank{1}", info.Emerge.HabitatName, info.Emerge.HabitatRank);
        }

        /// <summary>
        /// 出現場所情報を取得する。
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string GetHabitatInfo(WantedInfo info)
        {
            if (info == null)
            {
                return string.Empty;
            }

            string value = GetNameInfo(info);
            // Unlike GetHabitat, this lists every entry of Emerges, one per line, appending the
            // rank only when one is set.
            foreach (EmergeInfo emergeInfo in info.Emerges)
            {
                if (string.IsNullOrEmpty(emergeInfo.HabitatRank))
                {
                    value += string.Format("\n　{0}", emergeInfo.HabitatName);
                }
                else
                {
                    value += string.Format("\n　{0}　Rank{1}", emergeInfo.HabitatName, emergeInfo.HabitatRank);
                }
            }

            return value;
        }

        /// <summary>
        /// 討伐日時情報を取得する。
        /// </summary>
        /// <param name="info">賞金首情報</param>
        /// <returns>討伐日時情報</returns>
        public string GetSubjugationDateTime(WantedInfo info)
        {
            SubjugationInfo subjugationInfo = SubjugationInfoManager.GetInfo(info);
            if (subjugationInfo == null || string.IsNullOrEmpty(subjugationInfo.DateTime))
            {
                return string.Empty;
            }

            DateTime dateTime;
            // The raw stored string is returned only when it parses in the expected format, with
            // leading or trailing white space allowed. Otherwise the result is empty, the same as
            // when there is no record.
            if (DateTime.TryParseExact(subjugationInfo.DateTime, MimenixDefinition.DateTimeFormats.SubjugationDateTime, null, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite, out dateTime))
            {
                return subjugationInfo.DateTime;
            }

            return string.Empty;
        }

        /// <summary>
        /// 再討伐可能日時情報を取得する。
        /// </summary>
        /// <param name="info">賞金首情報</param>
        /// <returns>再討伐可能日時情報</returns>
        public string GetProbationInfo(WantedInfo info, DateTime baseDateTime)
        {
            if (info == null)
            {
                return string.Empty;
            }

            // The defaults describe an entry that was never defeated: the no-kill label and wanted
            // now. They stay when the record is missing, empty or unparsable, whereas
            // GetProbationTime returns an empty string for an unparsable date.
            string killDateTime = MimenixDefinition.Labels.NoKilled;
            string time = MimenixDefinition.Labels.WantedNow;

            SubjugationInfo subjugationInfo = SubjugationInfoManager.GetInfo(info);
            if (subjugationInfo != null && !string.IsNullOrEmpty(subjugationInfo.DateTime))
            {
                DateTime dateTime;
                if (DateTime.TryParseExact(subjugationInfo.DateTime, MimenixDefinition.DateTimeFormats.SubjugationDateTime, null, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite, out dateTime))
                {
                    // The defeat time is formatted again from the parsed value, which drops any
                    // surrounding white space the parse allowed.
                    killDateTime = dateTime.ToString(MimenixDefinition.DateTimeFormats.SubjugationDateTime);

                    DateTime wanted = dateTime.Add(info.RepopInterval);
                    // Equal times count as available: an entry that respawns at exactly
                    // baseDateTime already shows the WantedNow label.
                    if (wanted.CompareTo(baseDateTime) <= 0)
                    {
                        time = MimenixDefinition.Labels.WantedNow;
                    }
                    else
                    {
                        time = wanted.ToString(MimenixDefinition.DateTimeFormats.SubjugationDateTime);
                    }
                }
            }

            // RepopInterval is printed with TimeSpan's default text, for example 1.00:00:00 for
            // one day.
            return string.Format("出現間隔：{0}\n討伐日時：{1}\n手配開始：{2}", info.RepopInterval, killDateTime, time);
        }

        /// <summary>
        /// 再討伐可能日までの残り時間を取得する。
        /// </summary>
        /// <param name="info">賞金首情報</param>
        /// <returns>再討伐可能日までの残り時間を取得。値が不正の場合は空文字</returns>
        public string GetProbationTime(WantedInfo info, DateTime baseDateTime)
        {
            SubjugationInfo subjugationInfo = SubjugationInfoManager.GetInfo(info);
            if (subjugationInfo == null || string.IsNullOrEmpty(subjugationInfo.DateTime))
            {
                // An entry with no record, or with a cleared one, is available.
                return MimenixDefinition.Labels.WantedNow;
            }

            DateTime dateTime;
            if (DateTime.TryParseExact(subjugationInfo.DateTime, MimenixDefinition.DateTimeFormats.SubjugationDateTime, null, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite, out dateTime))
            {
                DateTime wanted = dateTime.Add(info.RepopInterval);
                if (wanted.CompareTo(baseDateTime) <= 0)
                {
                    return MimenixDefinition.Labels.WantedNow;
                }

                // The remaining time is cut to whole seconds before formatting. For example, an
                // entry defeated at 10:00 with a two-hour interval and checked at 11:30:45.6
                // returns at 12:00. The difference is 29 minutes 14.4 seconds, and the text is
                // 00:29:14.
                TimeSpan diff = wanted.Subtract(baseDateTime);

                return TimeSpan.FromSeconds((int)diff.TotalSeconds).ToString();
            }

            // Reached only when the stored date does not parse; IsWantedNow then treats the entry
            // as not wanted.
            return string.Empty;
        }
        #endregion 検索処理

    }
}
