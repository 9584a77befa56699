using System;
using System.Reflection;
using myTradesHistory.WebServices;

namespace myTradesHistory
{
    public delegate void NewVersionHandler(LastVersion VersionInfo);

    /// <summary>
    /// Проверка обновлений программы на сервере разработчика
    /// </summary>
    public static class Authorization
    {
        /// <summary>
        /// Raised once the server answers with a version newer than the running one; it comes on
        /// the thread that completes the call, so handlers check InvokeRequired.
        /// </summary>
        public static event EventHandler<NewVersionEventArgs> NewVersionAvailable;

        /// <summary>
        /// The version the info box shows: the program assembly's own.
        /// </summary>
        public static Version CurrentVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version; }
        }

        /// <summary>
        /// Starts the check and returns at once; without a network or a server nothing happens.
        /// </summary>
        public static void CheckUpdateAsync()
        {
            AuthService service = new AuthService();
            service.CheckUpdateCompleted += Service_CheckUpdateCompleted;
            service.CheckUpdateAsync(new CheckUpdateRequest() { version = CurrentVersion.ToString() });
        }

        private static void Service_CheckUpdateCompleted(object sender, CheckUpdateCompletedEventArgs e)
        {
            ((AuthService)sender).Dispose();
            // e.Result throws after a failed or cancelled call, and an exception here ends the
            // program, so such a call is just dropped.
            if (e.Error != null || e.Cancelled)
                return;

            LastVersion VersionInfo = new LastVersion(e.Result);
            if (VersionInfo.IsNewerThan(CurrentVersion))
                NewVersionAvailable?.Invoke(null, new NewVersionEventArgs(VersionInfo));
        }
    }

    public class NewVersionEventArgs : EventArgs
    {
        public LastVersion VersionInfo { get; }

        public NewVersionEventArgs(LastVersion VersionInfo)
        {
            this.VersionInfo = VersionInfo;
        }
    }

    /// <summary>
    /// Последняя версия программы по ответу сервера
    /// </summary>
    public class LastVersion
    {
        public string version { get; }
        public string url { get; }
        public string description { get; }
        public object[] modules { get; }

        public LastVersion(CheckUpdateResponse response)
        {
            this.version = response.version;
            this.url = response.url;
            this.description = response.description;
            this.modules = response.modules;
        }

        /// <summary>
        /// A version text that does not parse is never taken as newer.
        /// </summary>
        public bool IsNewerThan(Version current)
        {
            Version answered;
            return Version.TryParse(version, out answered) && answered > current;
        }
    }
}
