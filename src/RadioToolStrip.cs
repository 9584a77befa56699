using System;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    /// <summary>
    /// A tool strip whose radio buttons carry their values in Tag, for example "5", "60" and
    /// "1440" for the timeframes; Selected gives the value of the checked one and can be bound.
    /// </summary>
    public class RadioToolStrip : ToolStrip
    {
        /// <summary>
        /// Raised when a radio button on the strip becomes checked. Data binding finds it by its
        /// name (the property name plus "Changed") and writes Selected back to the source.
        /// </summary>
        public event EventHandler SelectedChanged;

        /// <summary>
        /// The Tag of the checked radio button as a number; 0 when none is checked or its Tag is
        /// not a number. Setting a value no button carries changes nothing, so buttons without a
        /// Tag are never checked by it.
        /// </summary>
        public int Selected
        {
            get
            {
                ToolStripRadioButton button = Items.OfType<ToolStripRadioButton>().FirstOrDefault(a => a.Checked);
                int value;
                return button != null && int.TryParse(button.Tag as string, out value) ? value : 0;
            }
            set
            {
                ToolStripRadioButton button = Items.OfType<ToolStripRadioButton>().FirstOrDefault(a => (a.Tag as string) == value.ToString());
                if (button != null)
                    button.Checked = true;
            }
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);

            if (e.Item is ToolStripRadioButton)
                ((ToolStripRadioButton)e.Item).CheckedChanged += RadioButton_CheckedChanged;
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The button being unchecked also raises CheckedChanged; only the checked one counts.
            if (((ToolStripRadioButton)sender).Checked)
                SelectedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
