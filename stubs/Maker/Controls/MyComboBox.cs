// Stand-in for the maker's combo box (OwnDrawControl MyComboBox.ComboBoxEx): a ComboBox that keeps
// its look settings and, while the user types, opens its list on the items that match the text
// (the "filter list"); FilterVisible tells whether that list is open.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyComboBox
{
    public class ComboBoxEx : ComboBox
    {
        /// <summary>Set before a change made by code: the next text change opens no filter list.</summary>
        public bool firstTextChange;

        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public bool IsShowBorderColor { get; set; }
        public bool IsDefineItemForeColor { get; set; }
        public Color ItemBackColor { get; set; }
        public Color ItemForeColor { get; set; }
        public int PaddingLeft { get; set; }
        public int PadValue { get; set; }
        public int TextPadValue { get; set; }
        public ControlStyleEnum Style { get; set; }

        /// <summary>The list was opened on the typed text (not by its arrow) and no item was picked since.</summary>
        private bool filtering;

        /// <summary>True while the list opened on the typed text is shown.</summary>
        public bool FilterVisible()
        {
            return filtering && DroppedDown;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (firstTextChange)
            {
                firstTextChange = false;
            }
            else if (Focused && DropDownStyle != ComboBoxStyle.DropDownList && Text.Length > 0
                && FindStringExact(Text) < 0 && FindString(Text) >= 0 && !DroppedDown)
            {
                int caret = SelectionStart;
                filtering = true;
                DroppedDown = true;
                Select(caret, 0);
            }
            base.OnTextChanged(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            filtering = false;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            filtering = false;
            base.OnDropDownClosed(e);
        }
    }
}
