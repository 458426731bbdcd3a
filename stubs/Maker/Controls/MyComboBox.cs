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

        /// <summary>Set while the list is opened on the typed text: the box's passing texts reach no handler.</summary>
        private bool opening;

        /// <summary>True while the list opened on the typed text is shown.</summary>
        public bool FilterVisible()
        {
            return filtering && DroppedDown;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (opening)
                return;
            if (firstTextChange)
            {
                firstTextChange = false;
            }
            else if (Focused && DropDownStyle != ComboBoxStyle.DropDownList && Text.Length > 0
                && FindStringExact(Text) < 0 && FindString(Text) >= 0 && !DroppedDown)
            {
                // Mono fills the box with the first matching item when its list opens on a text,
                // so the list is opened on an empty box and the typed text put back.
                string typed = Text;
                int caret = SelectionStart;
                filtering = true;
                opening = true;
                Text = "";
                DroppedDown = true;
                Text = typed;
                opening = false;
                Select(caret, 0);
            }
            base.OnTextChanged(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            bool filtered = filtering;
            filtering = false;
            base.OnSelectedIndexChanged(e);
            // A pick from the list opened on the typed text reaches the handlers that waited for it.
            if (filtered)
                base.OnTextChanged(EventArgs.Empty);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            filtering = false;
            base.OnDropDownClosed(e);
        }
    }
}
