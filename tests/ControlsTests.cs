/*
 * Checks controls that need no trade data: radio buttons grouped on a RadioToolStrip, the period
 * buttons of the main form, the column state string of DataGridViewColumnSelector, and DumpMaker's
 * crash report. On the strip, Selected reads and sets the checked button through its numeric Tag.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace myTradesHistory.Tests
{
    [Collection("db")]
    public class ControlsTests
    {
        private static ToolStripRadioButton Radio(string tag, int group = 0)
        {
            // The Tag string is the value Selected reports, and the group id sets which buttons
            // exclude each other.
            return new ToolStripRadioButton { Tag = tag, RadioButtonGroupId = group, CheckOnClick = true };
        }

        [Fact]
        public void RadioButtons_OneCheckedPerGroup_AndSelectedRoundTrip()
        {
            // "other" is alone in group 1, so it stays checked whatever happens in group 0.
            ToolStripRadioButton m5 = Radio("5"), h1 = Radio("60"), d1 = Radio("1440"), other = Radio("7", 1);
            RadioToolStrip strip = new RadioToolStrip();
            strip.Items.AddRange(new ToolStripItem[] { m5, h1, d1, other });
            int changes = 0;
            strip.SelectedChanged += (s, e) => changes++;

            other.Checked = true;
            m5.Checked = true;
            h1.PerformClick();
            // Clicking h1 unchecks m5 but leaves group 1 alone.
            Assert.Equal(new[] { false, true, false, true }, new[] { m5.Checked, h1.Checked, d1.Checked, other.Checked });

            // A click on the checked button keeps it checked.
            h1.PerformClick();
            Assert.True(h1.Checked);

            // Setting Selected checks the button whose Tag is 1440 and unchecks the one before.
            strip.Selected = 1440;
            Assert.True(d1.Checked && !h1.Checked);
            Assert.Equal(1440, strip.Selected);
            // A value no button carries changes nothing.
            strip.Selected = 0;
            Assert.Equal(1440, strip.Selected);
            // The four changes match one raise each for other, m5, the first h1 click and Selected
            // = 1440. The repeated click and the unknown value add none.
            Assert.Equal(4, changes);
        }

        [Fact]
        public void PeriodButtonsGiveTheirPeriodWhateverTheOldFinish()
        {
            TestEnv.FreshDatabase();
            using (TestEnv.AutoCloseDialogs())
            {
                var form = TestEnv.ShownMainForm();
                var start = TestEnv.Field<DateTimePicker>(form, "PeriodStartDateTimePicker");
                var finish = TestEnv.Field<DateTimePicker>(form, "PeriodFinishDateTimePicker");
                foreach (var (button, first) in new[] { ("SetTodayButton", DateTime.Today), ("SetWeekButton", DateTime.Today.AddDays(-7)), ("SetMonthButton", DateTime.Today.AddMonths(-1)) })
                {
                    // Both pickers start far in the past, so each button has to set the finish
                    // itself rather than keep the old one.
                    start.Value = finish.Value = new DateTime(2000, 1, 1);
                    TestEnv.Field<Button>(form, button).PerformClick();
                    // Each button sets the start to today minus its period, and the finish to
                    // today plus 86399 seconds, that is 23:59:59.
                    Assert.Equal(new[] { first, DateTime.Today.AddSeconds(86399) }, new[] { start.Value, finish.Value });
                }
                // The other tests' trades are of 2024: the period is not kept for them.
                TestEnv.Field<CheckBox>(form, "PeriodStartCB").Checked = TestEnv.Field<CheckBox>(form, "PeriodFinishCB").Checked = false;
                form.Close();
            }
        }

        // Only visibility and width: Mono's DataGridView renumbers display indexes its own way
        // (and lets no user reorder columns), so a changed order cannot be set up here.
        [Fact]
        public void ColumnSelector_StateRoundTrip()
        {
            // Builds a fresh grid each time, so the restored grid starts from default column
            // state.
            Func<DataGridView> grid = () =>
            {
                DataGridView dgv = new DataGridView();
                foreach (string name in new[] { "a", "b", "c" })
                    dgv.Columns.Add(name, name.ToUpper());
                return dgv;
            };
            DataGridView source = grid();
            source.Columns["b"].Visible = false;
            source.Columns["a"].Width = 123;
            string state = new DataGridViewColumnSelector(source).GetColumnState();

            DataGridView restored = grid();
            DataGridViewColumnSelector selector = new DataGridViewColumnSelector(restored);
            // An empty state string leaves the columns as they are.
            selector.RestoreColumnState("");
            Assert.True(restored.Columns["b"].Visible);
            selector.RestoreColumnState(state);
            Assert.False(restored.Columns["b"].Visible);
            // The saved state keeps the column order a, b, c.
            Assert.Equal(new[] { "a", "b", "c" }, restored.Columns.Cast<DataGridViewColumn>().OrderBy(a => a.DisplayIndex).Select(a => a.Name));
            Assert.Equal(123, restored.Columns["a"].Width);
        }

        [Fact]
        public void DumpMaker_WritesCrashReport()
        {
            TestEnv.FreshDatabase();
            // Calls the handler directly with a null sender and a terminating exception, the way
            // the runtime would report an unhandled one.
            DumpMaker.CurrentDomain_UnhandledException(null, new UnhandledExceptionEventArgs(new InvalidOperationException("сбой 42"), true));

            // Single fails if an earlier report is present, which is why the test starts from a
            // fresh database.
            string report = Directory.GetFiles(Program.configPath, "crash_*.txt").Single();
            Assert.Contains("сбой 42", File.ReadAllText(report));
        }
    }
}
