/*
 * Builds a settings dialog for the quotes chart as a two-column table, with a label on the left
 * and an editing control on the right of each row. Each control starts from the current settings
 * value. Its change handler writes straight back to the settings object, so edits apply while the
 * dialog is open and nothing is rolled back. Colour rows find their settings property by name and
 * open a colour dialog from a swatch button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace myTradesHistory
{
    /// <summary>
    /// Settings of the quotes chart. Every change is written to the settings at once and reaches
    /// the chart through their PropertyChanged.
    /// </summary>
    public class ChartQuotesConfigForm : Form
    {
        /// <summary>
        /// Rows are added only through AddRow, which keeps RowCount as the index of the next free
        /// row.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };

        public ChartQuotesConfigForm(ChartQuotesSettings settings)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartQuotesConfigForm));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Text = "Параметры графика котировок";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // The index is cast to VisibleYAxis, so the items must stay in the enum's order: Left
            // 0, Right 1, Both 2.
            ComboBox yAxis = AddComboBox("Ось цен:", (int)settings.YAxis, "Слева", "Справа", "С обеих сторон");
            yAxis.SelectedIndexChanged += (s, e) => settings.YAxis = (VisibleYAxis)yAxis.SelectedIndex;

            NumericUpDown lineThreshold = AddNumericUpDown("Линия, если свечей больше:", settings.lineThreshold);
            lineThreshold.ValueChanged += (s, e) => settings.lineThreshold = (int)lineThreshold.Value;

            NumericUpDown framesLimit = AddNumericUpDown("Свечей не более (0 - все):", settings.framesLimit);
            framesLimit.ValueChanged += (s, e) => settings.framesLimit = (int)framesLimit.Value;

            // The index is stored as is, so item 0 and item 1 must keep the meanings 0 and 1 of
            // finishPeriodType.
            ComboBox finishPeriodType = AddComboBox("Конец периода:", settings.finishPeriodType, "Сегодня", "День последней сделки");
            finishPeriodType.SelectedIndexChanged += (s, e) => settings.finishPeriodType = finishPeriodType.SelectedIndex;

            // Each first entry must name a Color property of the settings. An unknown name gives a
            // null descriptor and fails on GetValue.
            string[,] colors = {
                { nameof(settings.BackColor), "Фон:" },
                { nameof(settings.BackSecondaryColor), "Фон (градиент):" },
                { nameof(settings.BackColorArea), "Фон области:" },
                { nameof(settings.BorderColor), "Контур свечей:" },
                { nameof(settings.TextColor), "Текст и оси:" },
                { nameof(settings.GridColor), "Сетка:" },
                { nameof(settings.PriceColor), "Цена:" },
                { nameof(settings.PriceUpColor), "Рост:" },
                { nameof(settings.PriceDownColor), "Падение:" },
            };
            for (int i = 0; i < colors.GetLength(0); i++)
            {
                // The click handler captures property and swatch, which are new on each pass, and
                // never i, which all passes share.
                PropertyDescriptor property = TypeDescriptor.GetProperties(settings)[colors[i, 0]];
                // The swatch is shown opaque: a button takes no transparent colour.
                Button swatch = new Button { Width = 60, BackColor = Color.FromArgb(255, (Color)property.GetValue(settings)) };
                swatch.Click += (s, e) =>
                {
                    // The dialog opens with the stored colour, alpha included, rather than the
                    // opaque swatch colour.
                    using (ColorDialog dialog = new ColorDialog { Color = (Color)property.GetValue(settings), FullOpen = true })
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            // The setter compares ARGB numbers, so choosing the same colour raises
                            // no PropertyChanged.
                            property.SetValue(settings, dialog.Color);
                            swatch.BackColor = Color.FromArgb(255, dialog.Color);
                        }
                    }
                };
                AddRow(colors[i, 1], swatch);
            }

            Button closeButton = new Button { Text = "Закрыть", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            // RowCount already points past the last added row, so the button gets a row of its
            // own.
            table.Controls.Add(closeButton, 1, table.RowCount);
            AcceptButton = closeButton;
            // Enter and Escape both just close the dialog, since every change has already been
            // written.
            CancelButton = closeButton;
            Controls.Add(table);
        }

        private void AddRow(string text, Control control)
        {
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
            table.Controls.Add(control, 1, table.RowCount);
            table.RowCount++;
        }

        private ComboBox AddComboBox(string text, int selectedIndex, params string[] items)
        {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            comboBox.Items.AddRange(items);
            // This is set before the caller attaches its handler, so building the form writes
            // nothing back. A stored value outside the items throws.
            comboBox.SelectedIndex = selectedIndex;
            AddRow(text, comboBox);
            return comboBox;
        }

        private NumericUpDown AddNumericUpDown(string text, int value)
        {
            // Maximum is set before Value. Under the default maximum of 100, a value such as 300
            // would throw.
            NumericUpDown numericUpDown = new NumericUpDown { Maximum = 1000000, Increment = 10, Width = 80, Value = value };
            AddRow(text, numericUpDown);
            return numericUpDown;
        }
    }
}
