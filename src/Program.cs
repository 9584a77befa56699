/*
 * Starts the program as a single instance per install folder and supplies the file locations the
 * rest of the code uses. If started for a restart, it first waits for the previous process to
 * exit. Each path property is recomputed on every read from the per-user settings folder, and the
 * getters that return a directory create that folder on demand. Before the main form opens, saved
 * settings are carried over if flagged, and a JSON file pointing at the data folder is rewritten
 * under the startup folder's quik subfolder.
 */
using myTradesHistory.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    static class Program
    {
        /// <summary>
        /// Serializes WriteConfigFile so that two callers never write the JSON file at the same
        /// time.
        /// </summary>
        static readonly object lockObject = new object();

        /// <summary>
        /// Each read reruns GetConfigPath, so every path built from it touches the file system
        /// again; nothing is cached.
        /// </summary>
        static public string configPath { get { return GetConfigPath(); } }
        static public string dbFileName { get { return @"mytradeshistory.db"; } }
        static public string dbFileFolder { get { return @"db"; } }
        static public string dbBackupFolder { get { return @"backup"; } }
        static public string dbFullName { get { return GetDBFullName(); } }
        static public string dbChartsFolder { get { return @"charts"; } }
        static public string dbChartsDirectory { get { return GetChartsDirectory(); } }
        static public string dbImagesFolder { get { return @"images"; } }
        static public string dbImagesDirectory { get { return GetImagesDirectory(); } }
        /// <summary>
        /// Built from dbFullName on every read, so reading it also makes sure the db folder exists;
        /// the keys follow the SQLite connection string format.
        /// </summary>
        static public string connectionString { get { return string.Format("Data Source={0};Version=3;New=true;Compress=false;", dbFullName); } }

        [STAThread]
        static void Main(string[] args)
        {
            // A restart passes arguments such as "/restart /pid:1234". The old instance may still
            // hold the mutex below, so waiting here keeps the new one from reporting itself as
            // already running.
            if (args.Length > 0 && args.Contains("/restart"))
            {
                // Перезапуск: ждём завершения старого процесса, если знаем его PID
                try
                {
                    var pidStr = args.FirstOrDefault(a => a.StartsWith("/pid:"));
                    int pid = 0;
                    if (!string.IsNullOrEmpty(pidStr))
                        int.TryParse(pidStr.Substring(5), out pid);
                    // Waits at most 5 seconds; if the process has already exited, GetProcessById
                    // throws, and the empty catch absorbs it.
                    if (pid > 0) System.Diagnostics.Process.GetProcessById(pid).WaitForExit(5000);
                }
                catch { }
            }

            bool isNewInstance;
            // The mutex name is derived from the startup folder, so copies installed in different
            // folders can run side by side while a second start from the same folder is refused.
            using (var mutex = new System.Threading.Mutex(true, Crypt.getMd5Hash(Application.StartupPath), out isNewInstance))
            {
                if (isNewInstance)
                {
                    // Ownership is released at once, but the handle stays open until the using
                    // block ends after Application.Run returns, so the named mutex exists for the
                    // whole session.
                    mutex.ReleaseMutex();
                    UpgradeSettingsIfRequired();
                    WriteConfigFile();

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                    // Mono ignores the mode above and hands an exception in an event handler to
                    // ThreadException; thrown on from there, it leaves the message loop unhandled as
                    // on .NET, so the crash report below is written and the program ends.
                    Application.ThreadException += (sender, e) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.Exception).Throw();
                    AppDomain.CurrentDomain.UnhandledException += DumpMaker.CurrentDomain_UnhandledException;

                    Application.Run(new MainForm());
                }
                else
                {
                    MessageBox.Show("Приложение уже запущено");
                }
            }
        }

        static private string GetConfigPath()
        {
            string result = string.Empty;
            try
            {
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                string specialLocalApplicationDataFolderName = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // Takes the parent of the folder that holds the per-user config file, so the data
                // lives one level above that innermost folder.
                result = Directory.GetParent(Path.GetDirectoryName(config.FilePath)).ToString();
                if (!Directory.Exists(result))
                {
                    Directory.CreateDirectory(result);
                }
            }
            catch (Exception ex)
            {
                // On failure the result stays empty, so the paths combined from it become relative
                // to the current directory.
                MessageBox.Show(ex.Message, "Ошибка получения пути настроек", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }

            return result;
        }

        static private string GetDBFullName()
        {
            string db_folder = Path.Combine(configPath, dbFileFolder);
            if (!Directory.Exists(db_folder))
                Directory.CreateDirectory(db_folder);

            return Path.Combine(db_folder, dbFileName);
        }

        static private string GetChartsDirectory()
        {
            string charts_folder = Path.Combine(configPath, dbChartsFolder);
            if (!Directory.Exists(charts_folder))
                Directory.CreateDirectory(charts_folder);

            return charts_folder;
        }

        static private string GetImagesDirectory()
        {
            string images_folder = Path.Combine(configPath, dbImagesFolder);
            if (!Directory.Exists(images_folder))
                Directory.CreateDirectory(images_folder);

            return images_folder;
        }

        static void WriteConfigFile()
        {
            lock (lockObject)
            {
                try
                {
                    // The file is recreated on every start, replacing its earlier contents; it
                    // holds dbPath set to the settings folder and an empty dbTables.
                    string cfg_path = string.Format(@"{0}\quik\myTradesHistory.config", Application.StartupPath);
                    Dictionary<string, string> dics = new Dictionary<string, string>() { { "dbPath", configPath }, { "dbTables", "" } };
                    using (StreamWriter cfg_config = File.CreateText(cfg_path))
                    {
                        JsonSerializer jss = new JsonSerializer();
                        jss.Serialize(cfg_config, dics);
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is only reported, and startup continues.
                    MessageBox.Show(ex.Message, "Ошибка сохранения настроек Lua", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        static public void UpgradeSettingsIfRequired()
        {
            // While CallUpgrade is true, Upgrade pulls values from the earlier saved settings;
            // storing false and saving makes this happen only once.
            if (Settings.Default.CallUpgrade)
            {
                Settings.Default.Upgrade();
                Settings.Default.CallUpgrade = false;
                Settings.Default.Save();
            }
        }
    }
}
