// Stand-in for the maker's host look library (SYSCommon.Library.SysColors): the colours of the
// host's skin. Fixed colours of one light skin.
using System.Drawing;

namespace SYSCommon.Library
{
    public static class SysColors
    {
        private static readonly Color Text = Color.FromArgb(33, 33, 33);
        private static readonly Color Light = Color.FromArgb(245, 245, 245);
        private static readonly Color Border = Color.FromArgb(170, 170, 170);
        private static readonly Color Select = Color.FromArgb(204, 228, 247);
        private static readonly Color Blue = Color.FromArgb(0, 122, 204);
        private static readonly Color BlueOver = Color.FromArgb(28, 151, 234);
        private static readonly Color Grey = Color.FromArgb(120, 120, 120);
        private static readonly Color GreyOver = Color.FromArgb(150, 150, 150);

        public static Color BackColor { get { return Light; } }
        public static Color ForeColor { get { return Text; } }
        public static Color PanelBackColor { get { return Light; } }
        public static Color UpColor { get { return Color.FromArgb(220, 0, 0); } }
        public static Color DownColor { get { return Color.FromArgb(0, 150, 0); } }
        public static Color ErrorColor { get { return Color.Red; } }
        public static Color ScrollBarColor { get { return Color.FromArgb(190, 190, 190); } }
        public static Color IssueTopPanelBackColor { get { return Color.FromArgb(235, 235, 235); } }
        public static Color FormTopForColor { get { return Color.White; } }
        public static Color ShowDialogTopColor { get { return Blue; } }
        public static Color ShowDialogContentColor { get { return Light; } }
        public static Color TradeTipBorderColor { get { return Border; } }

        public static Color TreeViewNodeForColor { get { return Text; } }
        public static Color TreeViewNodeBackColor { get { return Light; } }
        public static Color TreeViewNodeSelectBackColor { get { return Select; } }

        public static Color ButtonForeColor { get { return Color.White; } }
        public static Color ButtonBackColor { get { return Blue; } }
        public static Color ButtonMouseMoveColor { get { return BlueOver; } }
        public static Color RefreshButtonBackColor { get { return Blue; } }
        public static Color RefreshButtonMouseMoveBackColor { get { return BlueOver; } }
        public static Color SureButtonBackColor { get { return Blue; } }
        public static Color SureButtonMouseMoveColor { get { return BlueOver; } }
        public static Color SelectButtonBackColor { get { return Blue; } }
        public static Color SelectButtonMouseMoveBackColor { get { return BlueOver; } }
        public static Color SendButtonBackColor { get { return Blue; } }
        public static Color SendButtonMouseMoveBackColor { get { return BlueOver; } }
        public static Color CancelButtonBackColor { get { return Grey; } }
        public static Color CancelButtonMouseMoveColor { get { return GreyOver; } }
        public static Color UnSelectAllButtonBackColor { get { return Grey; } }
        public static Color UnSelectAllButtonMouseMoveBackColor { get { return GreyOver; } }
        public static Color BuyButtonBackColor { get { return Color.FromArgb(214, 48, 49); } }
        public static Color BuyButtonMouseMoveColor { get { return Color.FromArgb(235, 77, 75); } }
        public static Color SellButtonBackColor { get { return Color.FromArgb(0, 148, 50); } }
        public static Color SellButtonMouseMoveColor { get { return Color.FromArgb(39, 174, 96); } }

        public static Color CboBackColor { get { return Color.White; } }
        public static Color CboBaseColor { get { return Color.FromArgb(225, 225, 225); } }
        public static Color CboArrowColor { get { return Color.FromArgb(80, 80, 80); } }
        public static Color CboBorderColor { get { return Border; } }
        public static Color CboSelectItemBackColor { get { return Select; } }
        public static Color NumBackColor { get { return Color.White; } }
        public static Color NumBaseColor { get { return Color.FromArgb(225, 225, 225); } }
        public static Color NumArrowColor { get { return Color.FromArgb(80, 80, 80); } }
        public static Color NumBorderColor { get { return Border; } }
        public static Color TextBoxBackColor { get { return Color.White; } }
        public static Color TextBoxBorderColor { get { return Border; } }
        public static Color CmsBackColor { get { return Color.White; } }
        public static Color CmsBorderColor { get { return Border; } }
        public static Color CmsMouseOverColor { get { return Select; } }
        public static Color CmsBaseColor { get { return Select; } }

        public static Color TabHeaderForeColor { get { return Text; } }
        public static Color TabHeaderBackColor { get { return Color.FromArgb(225, 225, 225); } }
        public static Color TabHeaderSelectedBackColor { get { return Color.White; } }
        public static Color TabHeaderSplitColor { get { return Color.FromArgb(200, 200, 200); } }

        public static Color IssueDgvBackColor { get { return Color.White; } }
        public static Color IssueDgvTitleBackColor { get { return Color.FromArgb(230, 230, 230); } }
        public static Color IssueDgvTitleForeColor { get { return Text; } }
        public static Color IssueDgvRowSelectBackColor { get { return Select; } }
        public static Color IssueDgvGridColor { get { return Color.FromArgb(210, 210, 210); } }
    }
}
