/*
 * Builds a settings dialog at run time from the named controls an IChartIndicator supplies. The
 * constructor puts each control, with a label, in the parameters group or the style group. It uses
 * the hidden sample combo boxes as a layout template, then sizes the groups, tabs and form to the
 * rows added. Color buttons find their controls again by name when clicked and write the picked
 * color into that control's BackColor. Callers read the result from Indicator.
 */
using myTradesHistory.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    public partial class ChartIndicatorConfig : Form
    {
        public IChartIndicator Indicator { get; private set; }
        public ChartIndicatorConfig(IChartIndicator ChartIndicator, bool is_new)
        {
            InitializeComponent();

            // An existing indicator is edited through the object Clone() returns, not through the
            // caller's instance; a new one is used as given.
            Indicator = is_new ? ChartIndicator : ChartIndicator.Clone();
            Text = Indicator.Name;
            if (is_new)
            {
                AddButton.Text = "Добавить";
            }

            Description_RichTextBox.Text = Indicator.Description;

            // The hidden Sample_ComboBox1 and Sample_ComboBox2 only supply geometry: with the
            // designer values, X is 162, both groups start at Y 17, and the row step is 44 - 17 =
            // 27.
            int params_offset_X = Sample_ComboBox1.Location.X;
            int params_offset_Y = Sample_ComboBox1.Location.Y;

            int style_offset_Y = Sample_ComboBox1.Location.Y;

            var control_step = Sample_ComboBox2.Location.Y - Sample_ComboBox1.Location.Y;

            foreach (var KVP_Control in Indicator.GetControls())
            {
                Dictionary<string, string> control_tag = new Dictionary<string, string>();
                if (KVP_Control.Value.Tag is string)
                {
                    // A tag such as "Group=params, ColorSelector=1" becomes {Group: params,
                    // ColorSelector: 1}. Each comma part needs an '=' or a[1] throws, and a
                    // repeated key makes ToDictionary throw.
                    control_tag = ((string)KVP_Control.Value.Tag).Split(',').Select(a => a.Split('=')).ToDictionary(a => a[0].Trim(), a => a[1].Trim());
                }

                int base_offset_Y;
                GroupBox base_GroupBox;
                if (control_tag.ContainsKey("Group") && control_tag["Group"] == "params")
                {
                    // base_offset_Y holds the vertical position of this row;
                    // each group keeps its own running row counter.
                    base_offset_Y = params_offset_Y;
                    params_offset_Y += control_step;
                    base_GroupBox = Params_GroupBox;
                }
                else
                {
                    base_offset_Y = style_offset_Y;
                    style_offset_Y += control_step;
                    base_GroupBox = Style_GroupBox;
                }

                var label = new Label() { AutoSize = true, Text = KVP_Control.Key, Location = new Point(5, base_offset_Y + 3) };
                base_GroupBox.Controls.Add(label);

                KVP_Control.Value.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                KVP_Control.Value.Location = new Point(params_offset_X, base_offset_Y);
                base_GroupBox.Controls.Add(KVP_Control.Value);

                if (control_tag.ContainsKey("ColorSelector") && control_tag["ColorSelector"] == "1")
                {
                    // The button name is the control name plus "_ColorSelector", which the click
                    // handler strips to find the control again, so controls needing a color button
                    // must have unique names.
                    var select_button = new Button() { Image = Resources.color_swatch_16x16, Name= KVP_Control.Value.Name + "_ColorSelector", Anchor = (AnchorStyles.Top | AnchorStyles.Right), UseVisualStyleBackColor = true, Location = new Point(params_offset_X + KVP_Control.Value.Width + 10, base_offset_Y - 4), Size = new Size(26, 26) };
                    select_button.Click += ColorSelectorButton_Click;
                    base_GroupBox.Controls.Add(select_button);
                }
            }

            // Height is the running offset plus 5: two params rows give 17 + 27 + 27 = 71, so 76.
            Params_GroupBox.Height = params_offset_Y + 5;
            if (Params_GroupBox.Controls.Count == 0)
            {
                tabControl1.TabPages.Remove(TabPage_Params);
            }

            Style_GroupBox.Height = style_offset_Y + 5;
            if (Style_GroupBox.Controls.Count == 0)
            {
                tabControl1.TabPages.Remove(TabPage_Style);
            }

            // Both heights use the largest of 140 and the two offsets: five style rows give 152,
            // so the tab control is 192 and the form 272, while short lists stay at 180 and 260.
            tabControl1.Height = (new int[] { 140, params_offset_Y, style_offset_Y }).Max() + 40;
            Height = (new int[] { 140, params_offset_Y, style_offset_Y }).Max() + 120;
        }

        private void ColorSelectorButton_Click(object sender, EventArgs e)
        {
            if (sender is Button)
            {
                var btn = (Button)sender;
                var suffix = "_ColorSelector";
                var b_name = btn.Name;
                if (b_name.Contains(suffix))
                {
                    // Find searches nested group boxes too, and SingleOrDefault throws if two
                    // controls share the stripped name.
                    Control control = Controls.Find(b_name.Replace(suffix, string.Empty), true).SingleOrDefault();
                    if (control != null)
                    {
                        // The dialog opens beside the form's right edge, starts from the control's
                        // current BackColor and writes back only on OK.
                        LineColorDialog.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                        LineColorDialog.Color = control.BackColor;

                        if (LineColorDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            control.BackColor = LineColorDialog.Color;
                        }
                    }
                }
            }
        }
    }
}
