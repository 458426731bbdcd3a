// Stand-in for the maker's grid (OwnDrawControl MyDataGridView): a DataGridView that keeps its
// column border colour and scroll bar styles and shows its scroll bars as asked.
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    public class MyDataGridView : DataGridView
    {
        public readonly MyScrollV.MyScrollV scrollV;
        public readonly MyScrollH.MyScrollH scrollH = new MyScrollH.MyScrollH();
        private bool isScrollHVisible = true;
        private bool isScrollVVisible = true;

        public MyDataGridView()
        {
            scrollV = new MyScrollV.MyScrollV(() => VerticalScrollBar.Visible, v => { isScrollVVisible = v; ShowScrollBars(); });
        }

        public Color ColumnBorderColor { get; set; }

        /// <summary>A click on a check box cell takes its new tick at once, as the pages read it from Value.</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            DataGridViewCheckBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewCheckBoxCell;
            IDataGridViewEditingCell editing = cell;
            if (cell != null && !cell.ReadOnly && editing.EditingCellValueChanged)
            {
                cell.Value = editing.EditingCellFormattedValue;
                editing.EditingCellValueChanged = false;
            }
        }

        public bool IsScrollHVisible
        {
            get { return isScrollHVisible; }
            set
            {
                isScrollHVisible = value;
                ShowScrollBars();
            }
        }

        private void ShowScrollBars()
        {
            if (isScrollHVisible)
                ScrollBars = isScrollVVisible ? ScrollBars.Both : ScrollBars.Horizontal;
            else
                ScrollBars = isScrollVVisible ? ScrollBars.Vertical : ScrollBars.None;
        }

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
    }
}
