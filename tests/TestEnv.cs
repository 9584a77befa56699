using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace myTradesHistory.Tests
{
    [CollectionDefinition("db", DisableParallelization = true)]
    public class DbCollection { }

    /// <summary>
    /// Test surroundings: a fresh per-user folder with an empty database, and closing of the modal
    /// boxes the program shows, which would otherwise wait for a user.
    /// </summary>
    public static class TestEnv
    {
        /// <summary>
        /// Points the per-user folder (XDG_DATA_HOME under Mono) at a new temporary folder and
        /// creates the database schema there. Returns that folder.
        /// </summary>
        public static string FreshDatabase()
        {
            string home = Path.Combine(Path.GetTempPath(), "mth-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            SQLiteDatabase.CreateAllDBTables();
            return home;
        }

        /// <summary>
        /// A private field of the program's object or of its base class (a form's control, for example).
        /// </summary>
        public static T Field<T>(object o, string name)
        {
            Type type = o.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Runs the message loop until done() holds, 30 seconds at the most.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < 30) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>
        /// The main window as the program starts it, shown and with its first data load finished.
        /// </summary>
        public static MainForm ShownMainForm()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new MainForm();
            form.Show();
            Pump(() => Field<Control>(form, "DataTabControl").Enabled);
            return form;
        }

        /// <summary>
        /// While the result is not disposed, every modal window that opens on this thread is
        /// answered with <paramref name="answer"/>; the texts of the message boxes are collected.
        /// </summary>
        public static DialogCloser AutoCloseDialogs(DialogResult answer = DialogResult.OK)
        {
            return new DialogCloser(answer);
        }

        public sealed class DialogCloser : IDisposable
        {
            public readonly List<string> Shown = new List<string>();
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public DialogCloser(DialogResult answer)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        bool isBox = form.GetType().Name == "MessageBoxForm";
                        if (!isBox && !form.Modal) continue;
                        var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        Shown.Add(form.Text + ": " + (text != null ? text.GetValue(form) : form.GetType().Name));
                        form.DialogResult = answer;
                        form.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
