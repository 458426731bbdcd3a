using System.Windows.Forms;
using DirectsellTradeView.VO;

namespace DirectsellTradeView.OperateDialogForm
{
    /// <summary>
    /// The order confirmation: shows the order and answers Yes (send) or No (cancel).
    /// </summary>
    public class OrderMessageFrm : ZenvovelDIYForm.MyForm
    {
        public OrderMessageFrm(OrderInfo orderInfo)
        {
        }
    }
}
