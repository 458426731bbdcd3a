// Stand-in for the maker's numeric box (OwnDrawControl MyNumericUpDown.NumericUpDownEx): a
// NumericUpDown that keeps its look settings.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyNumericUpDown
{
    public class NumericUpDownEx : NumericUpDown
    {
        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public ControlStyleEnum Style { get; set; }
    }
}
