// Stand-in for the maker's text box (OwnDrawControl MyTextBox): a TextBox that keeps its border
// colour and text margin and accepts only the keys its DataType allows.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyTextBox
{
    /// <summary>What a MyTextBox accepts; the designers spell "anything" several ways.</summary>
    public enum DataType
    {
        None, NONE = None, Normal = None, Text = None, AllChar = None, String = None,
        Integer, Number_double, Letter_Digit
    }

    public class MyTextBox : TextBox
    {
        public Color BorderColor { get; set; }
        public Padding TextMargin { get; set; }
        public DataType DataType { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !Accepts(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        private bool Accepts(char c)
        {
            switch (DataType)
            {
                case DataType.Integer:
                    return c >= '0' && c <= '9';
                case DataType.Number_double:
                    return (c >= '0' && c <= '9') || (c == '.' && !Text.Remove(SelectionStart, SelectionLength).Contains("."));
                case DataType.Letter_Digit:
                    return (c >= '0' && c <= '9') || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
                default:
                    return true;
            }
        }
    }
}
