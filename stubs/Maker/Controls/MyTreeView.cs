// Stand-in for the maker's tree (OwnDrawControl MyTreeView): a TreeView whose nodes take the node
// back colour, the selected node the selected back colour, and which keeps its scroll bar style.
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyTreeView
{
    public class MyTreeView : TreeView
    {
        private Color nodeBackColor = Color.Empty;
        private Color nodeSelectedBackColor = Color.Empty;

        public Color NodeBackColor
        {
            get { return nodeBackColor; }
            set { nodeBackColor = value; ColourNodes(Nodes); }
        }

        public Color NodeSelectedBackColor
        {
            get { return nodeSelectedBackColor; }
            set { nodeSelectedBackColor = value; ColourNodes(Nodes); }
        }

        public MyScrollVStyle ScrollVStyle { get; private set; }

        public void SetScrollVStyle(MyScrollVStyle style)
        {
            ScrollVStyle = style;
        }

        /// <summary>Re-measures the nodes in the new font (mono keeps the widths measured before).</summary>
        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            MeasureNodes(Nodes);
        }

        private void MeasureNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                node.NodeFont = Font;
                MeasureNodes(node.Nodes);
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            ColourNodes(Nodes);
            base.OnAfterSelect(e);
        }

        private void ColourNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                node.BackColor = node == SelectedNode ? nodeSelectedBackColor : nodeBackColor;
                ColourNodes(node.Nodes);
            }
        }
    }
}
