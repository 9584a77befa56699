using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using myTradesHistory.WebServices;
using Xunit;

namespace myTradesHistory.Tests
{
    [Collection("db")]
    public class UpdateTests
    {
        [Theory]
        [InlineData("1.2.4", true)]
        [InlineData("1.2.3.4", false)]
        [InlineData("1.1.9.9", false)]
        [InlineData("новая", false)]
        public void OnlyAParsedHigherVersionIsNewer(string answered, bool newer)
        {
            Assert.Equal(newer, new LastVersion(new CheckUpdateResponse { version = answered }).IsNewerThan(new Version(1, 2, 3, 4)));
        }

        [Fact]
        public void CheckAgainstTheStandInRaisesNewVersionAvailableWithItsUrl()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = $"http://127.0.0.1:{port}/setup.exe";
            Properties.Settings.Default["myTradesHistory_ru_sollanex_www_AuthService"] = $"http://127.0.0.1:{port}/AuthService.asmx";

            LastVersion answer = null;
            var raised = new ManualResetEventSlim();
            EventHandler<NewVersionEventArgs> handler = (s, e) => { answer = e.VersionInfo; raised.Set(); };
            Authorization.NewVersionAvailable += handler;
            HttpListener server = UpdateServer.Server.Start("99.0", url, "описание", null);
            try
            {
                // Started off the test's context, so the call completes on the thread pool.
                Task.Run(() => Authorization.CheckUpdateAsync()).Wait();
                Assert.True(raised.Wait(10000));
                Assert.Equal(url, answer.url);

                // With the server gone the failed call is dropped: no event, no exception.
                server.Stop();
                raised.Reset();
                Task.Run(() => Authorization.CheckUpdateAsync()).Wait();
                Assert.False(raised.Wait(2000));
            }
            finally
            {
                Authorization.NewVersionAvailable -= handler;
                server.Close();
            }
        }

        [Fact]
        public void ProgramEndsOnceTheInstallerStarts()
        {
            TestEnv.FreshDatabase();
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            var form = new MainForm();
            // The update dialog opens as after a check, and its download is taken as finished with
            // /bin/true as the installer, which the dialog then starts. (A real download from the
            // stand-in made Mono's test host crash now and then when the test domain was unloaded.)
            // The main loop must then end by itself; one still running after 30 s is broken off.
            form.Shown += (s, e) => typeof(MainForm).GetMethod("DownloadNewVersion", Private).Invoke(form, new object[] { new LastVersion(new CheckUpdateResponse { version = "9.9.9.9", url = "http://127.0.0.1/setup.exe" }) });
            var watch = Stopwatch.StartNew();
            var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
            timer.Tick += (s, e) =>
            {
                foreach (DownloadForm dialog in Application.OpenForms.OfType<DownloadForm>().ToList())
                {
                    typeof(DownloadForm).GetField("FileName", Private).SetValue(dialog, "/bin/true");
                    typeof(DownloadForm).GetMethod("WebClient_DownloadFileCompleted", Private).Invoke(dialog, new object[] { null, new AsyncCompletedEventArgs(null, false, null) });
                }
                if (watch.Elapsed.TotalSeconds > 30)
                    throw new TimeoutException("the main loop did not end");
            };
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                Application.Run(form);
            }
            finally
            {
                timer.Dispose();
            }
        }
    }
}
