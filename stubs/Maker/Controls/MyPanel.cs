// Stand-in for the maker's panel (OwnDrawControl MyPanel): a Panel that draws its border in its
// border colour and width, takes its mouse-over colour while the mouse is on it, and keeps its
// scroll bar styles.
using System;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public class MyPanel : Panel
    {
        public readonly MyScrollV.MyScrollV scrollV;
        public readonly MyScrollH.MyScrollH scrollH = new MyScrollH.MyScrollH();
        private Color backColorBeforeMouse = Color.Empty;

        public MyPanel()
        {
            scrollV = new MyScrollV.MyScrollV(() => VerticalScroll.Visible, v => VerticalScroll.Visible = v);
        }

        public int Alpha { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Color MouseMoveColor { get; set; }

        public MyScrollVStyle ScrollVStyle
        {
            get { return scrollV.Style; }
            set { scrollV.Style = value; }
        }

        public MyScrollHStyle ScrollHStyle
        {
            get { return scrollH.Style; }
            set { scrollH.Style = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderWidth > 0 && !BorderColor.IsEmpty)
            {
                using (Pen pen = new Pen(BorderColor, BorderWidth))
                {
                    float half = BorderWidth / 2f;
                    e.Graphics.DrawRectangle(pen, half, half, Width - BorderWidth, Height - BorderWidth);
                }
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (!MouseMoveColor.IsEmpty)
            {
                backColorBeforeMouse = BackColor;
                BackColor = MouseMoveColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!backColorBeforeMouse.IsEmpty)
            {
                BackColor = backColorBeforeMouse;
                backColorBeforeMouse = Color.Empty;
            }
            base.OnMouseLeave(e);
        }
    }
}
