using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace myTradesHistory
{
    /// <summary>
    /// A tool strip button that behaves like a radio button: of the buttons with the same
    /// RadioButtonGroupId on one strip, at most one is checked.
    /// </summary>
    public class ToolStripRadioButton : ToolStripButton
    {
        public int RadioButtonGroupId { get; set; }
        /// <summary>
        /// The checked background is a vertical gradient from CheckedColor1 at the top to
        /// CheckedColor2 at the bottom.
        /// </summary>
        public Color CheckedColor1 { get; set; }
        public Color CheckedColor2 { get; set; }

        /// <summary>
        /// The rest of the group is unchecked before CheckedChanged is raised, so a handler of the
        /// newly checked button already sees the others unchecked. This runs for a click and for
        /// Checked set in code alike; unchecking in code leaves the group with none checked.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Owner != null)
            {
                foreach (ToolStripRadioButton button in Owner.Items.OfType<ToolStripRadioButton>())
                {
                    if (button != this && button.RadioButtonGroupId == RadioButtonGroupId)
                        button.Checked = false;
                }
            }

            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// A click on the checked button keeps it checked: CheckOnClick is switched off for that
        /// one click, so Click is still raised but nothing toggles.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (Checked && CheckOnClick)
            {
                CheckOnClick = false;
                base.OnClick(e);
                CheckOnClick = true;
            }
            else
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Checked || Owner == null)
            {
                base.OnPaint(e);
                return;
            }

            Rectangle bounds = new Rectangle(Point.Empty, Size);
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, CheckedColor1, CheckedColor2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, bounds);
            }

            // The image is drawn centred by the strip's renderer, as an unchecked button draws it.
            if (Image != null)
            {
                Size imageSize = ImageScaling == ToolStripItemImageScaling.SizeToFit ? Owner.ImageScalingSize : Image.Size;
                Rectangle imageBounds = new Rectangle(new Point((Width - imageSize.Width) / 2, (Height - imageSize.Height) / 2), imageSize);
                Owner.Renderer.DrawItemImage(new ToolStripItemImageRenderEventArgs(e.Graphics, this, Image, imageBounds));
            }
        }
    }
}
