/*
 * Order query page for statuses 1 and 2, the orders still open, which also maps the Z, X, C and V
 * keys to its cancel buttons.
 */
using System.Windows.Forms;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 未成交挂单：委托查询页面中已委托、部分成交的挂单，可撤单
    /// </summary>
    public class UnTradeOrderQuery : OrderStateQuery
    {
        public UnTradeOrderQuery(DirectsellTrade mainForm)
            : base(mainForm, "UnTradeOrderQuery", Constant.UNTRADEORDERNAME, Constant.UNTRADEORDERKEY, 1, 2)
        {
        }

        internal override void DataQuery()
        {
            this.mebsTrade.queryData.UntradeQuery();
        }

        /// <summary>
        /// 快捷键撤单：Z 全撤，X 撤买，C 撤卖，V 撤最后一笔
        /// </summary>
        internal void ChangeIndex(Keys keyData)
        {
            // Keys are ignored when neither the page nor any child has focus, or when IsTxtFocused
            // reports true, so typing into a field is not taken as a command; other keys fall
            // through the switch.
            if (!this.Focused && this.ActiveControl == null || this.IsTxtFocused())
            {
                return;
            }
            switch (keyData)
            {
                case Keys.Z:
                    this.RevokeReady("BtnRevokeAll");
                    break;
                case Keys.X:
                    this.RevokeReady("BtnRevokeBuy");
                    break;
                case Keys.C:
                    this.RevokeReady("BtnRevokeSell");
                    break;
                case Keys.V:
                    this.RevokeReady("BtnRevokeLast");
                    break;
            }
        }
    }
}
