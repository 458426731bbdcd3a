// Stand-in for the maker's custom-frame form (ZenvovelDIYForm.MyForm): a plain Form whose
// maximize/minimize boxes and resizing follow the DIY settings; the title colour is kept.
using System.Drawing;
using System.Windows.Forms;

namespace ZenvovelDIYForm
{
    public class MyForm : Form
    {
        private bool isResize = true;

        public Color TitleFontColor { get; set; }

        public bool DIYMaximizeBox
        {
            get { return MaximizeBox; }
            set { MaximizeBox = value; }
        }

        public bool DIYMinimizeBox
        {
            get { return MinimizeBox; }
            set { MinimizeBox = value; }
        }

        /// <summary>Whether the user may resize the form by its border.</summary>
        public bool IsResize
        {
            get { return isResize; }
            set
            {
                isResize = value;
                if (!value && FormBorderStyle == FormBorderStyle.Sizable)
                    FormBorderStyle = FormBorderStyle.FixedSingle;
                else if (value && FormBorderStyle == FormBorderStyle.FixedSingle)
                    FormBorderStyle = FormBorderStyle.Sizable;
            }
        }
    }
}
