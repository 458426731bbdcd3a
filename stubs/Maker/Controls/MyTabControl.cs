// Stand-in for the maker's tab control (OwnDrawControl MyTabControl.TabControlEx): a TabControl
// whose tab headers are filled with the header back colour (the selected one with the selected
// back colour) and labelled in the header fore colours; the other look settings are kept.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyTabControl
{
    public enum StyleEnum { Style1, Two, Rectangle }

    public class TabControlEx : TabControl
    {
        private Padding tabPagePadding;

        public TabControlEx()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color ArrowColor { get; set; }
        public Image HeaderBackGroundImage { get; set; }
        public Image SelectImage { get; set; }
        public bool IsCloseEnable { get; set; }
        public bool IsRender { get; set; }
        public int MinTabCount { get; set; }
        public int Radius { get; set; }
        public short SlopeDis { get; set; }
        public StyleEnum Style { get; set; }
        public int TabSplit { get; set; }
        public Color TabTitleSplitColor { get; set; }
        public Color TabHeaderBackColor { get; set; }
        public Color TabHeaderForeColor { get; set; }
        public Color TabHeaderSelectedBackColor { get; set; }
        public Color TabHeaderSelectedForeColor { get; set; }

        /// <summary>Padding of every tab page.</summary>
        public Padding TabPagePadding
        {
            get { return tabPagePadding; }
            set
            {
                tabPagePadding = value;
                foreach (TabPage page in TabPages)
                    page.Padding = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabPage)
                e.Control.Padding = tabPagePadding;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            Color back = selected ? TabHeaderSelectedBackColor : TabHeaderBackColor;
            Color fore = selected ? TabHeaderSelectedForeColor : TabHeaderForeColor;
            using (Brush brush = new SolidBrush(back.IsEmpty ? SystemColors.Control : back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            if (e.Index >= 0 && e.Index < TabPages.Count)
            {
                TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds,
                    fore.IsEmpty ? SystemColors.ControlText : fore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            base.OnDrawItem(e);
        }
    }
}
