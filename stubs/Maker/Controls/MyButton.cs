// Stand-in for the maker's owner-drawn buttons (OwnDrawControl MyButton): plain flat buttons that
// keep the look settings the designers give them.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    public class ZenvovelButton : Button
    {
        public ZenvovelButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public int Angle { get; set; }
        public Color BrushColorTop { get; set; }
        public Color BrushColorBottom { get; set; }
        public Color FilletBackColor { get; set; }
        public int FilletRadius { get; set; }
        public bool IsSpecialBackColor { get; set; }
        public ControlStyleEnum Style { get; set; }
    }

    public class MyButtonEx : Button
    {
        public MyButtonEx()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }
    }
}
