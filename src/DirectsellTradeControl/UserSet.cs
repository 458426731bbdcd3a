using System.Windows.Forms;
using DirectsellTradeView.DialogForm;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// The settings page shown in the Set dialog: edits DirectsellTradeSet.ini.
    /// </summary>
    public class UserSet : UserControl
    {
        internal Set parentForm;

        public UserSet()
        {
            Name = "UserSet";
        }
    }
}
