/*
 * Appends error reports to trace.log in the application's startup folder. Each entry holds the
 * assembly version on its own line, then the timestamp, a colon and the message, then the stack
 * trace ending in a newline.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Norsario.Utils
{
	public static class LogUtils
	{
		#region オブジェクト変数
		static string LogFilePath = Path.Combine(Application.StartupPath, "trace.log");
		#endregion
		#region staticメソッド
		/// <summary>
		/// 指定されたエラー情報を出力します。
		/// </summary>
		public static void Error(Exception ex)
		{			
			File.AppendAllText(LogFilePath, string.Format("Norsario Version{0}{1}{2} : {3}{4}{5}{4}",
				global::System.Reflection.Assembly.GetExecutingAssembly().GetName().Version,
				Environment.NewLine,
				DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
				ex.Message,
				Environment.NewLine,
				ex.StackTrace));
		}
		#endregion
	}
}
