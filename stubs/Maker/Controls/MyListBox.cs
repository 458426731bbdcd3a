// Stand-in for the maker's list box (OwnDrawControl MyListBox): a ListBox that keeps its vertical
// scroll bar style.
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyListBox
{
    public class MyListBox : ListBox
    {
        public readonly MyScrollV.MyScrollV scrollV;

        public MyListBox()
        {
            scrollV = new MyScrollV.MyScrollV(() => Items.Count * ItemHeight > ClientSize.Height, v => ScrollAlwaysVisible = v);
        }

        public MyScrollVStyle ScrollVStyle
        {
            get { return scrollV.Style; }
            set { scrollV.Style = value; }
        }
    }
}
