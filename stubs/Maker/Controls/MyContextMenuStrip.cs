// Stand-in for the maker's context menu (OwnDrawControl MyContextMenuStrip): a ContextMenuStrip
// that keeps its colours.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyContextMenuStrip
{
    public class MyContextMenuStrip : ContextMenuStrip
    {
        public Color BorderColor { get; set; }
        public Color MouseOverColor { get; set; }
        public Color SplitColor { get; set; }
        public Color SelectedColor { get; set; }
    }
}
