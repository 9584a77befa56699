using System;
using System.IO;
using System.Windows.Forms;

namespace myTradesHistory
{
    /// <summary>
    /// Writes a text crash report for an exception nobody caught, so the user has something to
    /// send along with a bug report.
    /// </summary>
    public static class DumpMaker
    {
        /// <summary>
        /// One file per crash in the per-user folder, named by the time of the crash, for example
        /// crash_20240131_154502.txt. The handler must never throw itself: any failure while
        /// writing the report is swallowed, the process is going down anyway.
        /// </summary>
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                string fileName = Path.Combine(Program.configPath, string.Format("crash_{0:yyyyMMdd_HHmmss}.txt", now));
                string report = string.Format("{0:yyyy-MM-dd HH:mm:ss}{1}Версия: {2}{1}ОС: {3}{1}Завершение: {4}{1}{1}{5}{1}",
                    now, Environment.NewLine, Application.ProductVersion, Environment.OSVersion, e.IsTerminating, e.ExceptionObject);
                File.WriteAllText(fileName, report);
            }
            catch
            {
            }
        }
    }
}
