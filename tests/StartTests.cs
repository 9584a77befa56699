using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using myTradesHistory.Properties;
using Xunit;

namespace myTradesHistory.Tests
{
    [Collection("db")]
    public class StartTests
    {
        [Fact]
        public void MainFormStartsOnAFreshDatabaseAndComesBackAsItWasClosed()
        {
            TestEnv.FreshDatabase();
            using (TestEnv.AutoCloseDialogs())
            {
                var form = TestEnv.ShownMainForm();
                Assert.True(File.Exists(Program.dbFullName));
                Assert.Equal(new[] { "Позиции", "Трейды", "Сделки", "Комиссии", "Выплаты", "Инструменты", "Капитал", "Итоги", "Графики" },
                    TestEnv.Field<TabControl>(form, "DataTabControl").TabPages.Cast<TabPage>().Select(t => t.Text));
                form.Size = new Size(900, 640);
                TestEnv.Field<ToolStripComboBox>(form, "TradesPageSizeComboBox").SelectedItem = "20";
                TestEnv.Field<ToolStripRadioButton>(form, "Charts_Deals_ToolStripRadioButton").PerformClick();
                form.Close();

                // Под Mono прочитанные, но не присвоенные настройки сохранялись пустыми.
                Settings.Default.Reload();
                Assert.NotEqual(Color.Empty, Settings.Default.colorBuyBack);
                Assert.True(Settings.Default.filterPeriodStartDate.Year >= 1753);

                form = TestEnv.ShownMainForm();
                Assert.Equal(new Size(900, 640), form.Size);
                Assert.Equal("20", TestEnv.Field<ToolStripComboBox>(form, "TradesPageSizeComboBox").SelectedItem);
                Assert.True(TestEnv.Field<ToolStripRadioButton>(form, "Charts_Deals_ToolStripRadioButton").Checked);
                Assert.False(TestEnv.Field<ToolStripRadioButton>(form, "Charts_Money_ToolStripRadioButton").Checked);
                form.Close();
            }
        }
    }
}
