// Stand-in for the maker's owner-drawn buttons (OwnDrawControl MyButton): plain flat buttons that
// keep the look settings the designers give them.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    /// <summary>
    /// A flat button that paints its back colour (the mouse-over colour while hovered) and its
    /// text centred without padding, so that the text shows on buttons of the designers' small
    /// heights.
    /// </summary>
    public class FlatButton : Button
    {
        private bool hovered;

        public FlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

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
            Color back = hovered && !FlatAppearance.MouseOverBackColor.IsEmpty ? FlatAppearance.MouseOverBackColor : BackColor;
            e.Graphics.Clear(back);
            if (BackgroundImage != null)
                e.Graphics.DrawImage(BackgroundImage, (Width - BackgroundImage.Width) / 2, (Height - BackgroundImage.Height) / 2);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }
    }

    public class ZenvovelButton : FlatButton
    {
        public int Angle { get; set; }
        public Color BrushColorTop { get; set; }
        public Color BrushColorBottom { get; set; }
        public Color FilletBackColor { get; set; }
        public int FilletRadius { get; set; }
        public bool IsSpecialBackColor { get; set; }
        public ControlStyleEnum Style { get; set; }
    }

    public class MyButtonEx : FlatButton
    {
    }
}
