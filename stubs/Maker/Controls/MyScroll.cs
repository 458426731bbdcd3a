// Stand-in for the maker's owner-drawn scroll bars (OwnDrawControl MyScrollV / MyScrollH): the
// style objects that the grids, panels, lists and trees are given, and the bar objects that keep
// the bar thickness and show or hide the control's own bar. The stand-in controls use the native
// scroll bars and keep these settings.
using System;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    public class MyScrollVStyle
    {
        public bool IsLeftRightBtnShow { get; set; }
        public Image ScrollBackImage { get; set; }
        public Image ScrollBarBackImage { get; set; }
        public Image ScrollBarBackImageOver { get; set; }
        public Color ScrollBackColor { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public Color ScrollBarBackColorOver { get; set; }
        public Color OtherColor { get; set; }
        public int ScrollWidth { get; set; }
    }

    /// <summary>The vertical bar of a control: its style, shown width and visibility.</summary>
    public class MyScrollV
    {
        private readonly Func<bool> isVisible;
        private readonly Action<bool> setVisible;

        /// <param name="isVisible">Whether the control's vertical bar shows.</param>
        /// <param name="setVisible">Shows or hides the control's vertical bar.</param>
        public MyScrollV(Func<bool> isVisible, Action<bool> setVisible)
        {
            this.isVisible = isVisible;
            this.setVisible = setVisible;
        }

        public MyScrollVStyle Style { get; set; }
        public int ScrollShowWidth { get; set; }

        public bool Visible
        {
            get { return isVisible(); }
            set { setVisible(value); }
        }
    }
}

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    public class MyScrollHStyle
    {
        public bool IsLeftRightBtnShow { get; set; }
        public Image ScrollBackImage { get; set; }
        public Image ScrollBarBackImage { get; set; }
        public Image ScrollBarBackImageOver { get; set; }
        public Color ScrollBackColor { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public Color ScrollBarBackColorOver { get; set; }
        public Color OtherColor { get; set; }
    }

    /// <summary>The horizontal bar of a control: its style and shown height.</summary>
    public class MyScrollH
    {
        public MyScrollHStyle Style { get; set; }
        public int ScrollShowHeight { get; set; }
    }
}
