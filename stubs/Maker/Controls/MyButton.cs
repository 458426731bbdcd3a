// Stand-in for the maker's owner-drawn buttons (OwnDrawControl MyButton): plain flat buttons that
// keep the look settings the designers give them.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    /// <summary>
    /// Paints a flat button: its back colour (the mouse-over colour while hovered) and its text
    /// centred without padding, so that the text shows on buttons of the designers' small heights.
    /// </summary>
    internal static class FlatButtonPainter
    {
        internal static void Paint(Button button, bool hovered, PaintEventArgs e)
        {
            Color back = hovered && !button.FlatAppearance.MouseOverBackColor.IsEmpty ? button.FlatAppearance.MouseOverBackColor : button.BackColor;
            e.Graphics.Clear(back);
            if (button.BackgroundImage != null)
                e.Graphics.DrawImage(button.BackgroundImage, (button.Width - button.BackgroundImage.Width) / 2, (button.Height - button.BackgroundImage.Height) / 2);
            TextRenderer.DrawText(e.Graphics, button.Text, button.Font, button.ClientRectangle,
                button.Enabled ? button.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }
    }

    public class ZenvovelButton : Button
    {
        public ZenvovelButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        private bool hovered;

        protected override void OnMouseEnter(System.EventArgs e)
        {
            hovered = true;
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            hovered = false;
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            FlatButtonPainter.Paint(this, hovered, e);
        }

        public int Angle { get; set; }
        public Color BrushColorTop { get; set; }
        public Color BrushColorBottom { get; set; }
        public Color FilletBackColor { get; set; }
        public int FilletRadius { get; set; }
        public bool IsSpecialBackColor { get; set; }
        public ControlStyleEnum Style { get; set; }
    }

    public class MyButtonEx : Button
    {
        public MyButtonEx()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        private bool hovered;

        protected override void OnMouseEnter(System.EventArgs e)
        {
            hovered = true;
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            hovered = false;
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            FlatButtonPainter.Paint(this, hovered, e);
        }
    }
}
