using System.Collections.Generic;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 未成交挂单：委托查询页面中已委托、部分成交的挂单，可撤单
    /// </summary>
    public class UnTradeOrderQuery : OrderQuery
    {
        public UnTradeOrderQuery(DirectsellTrade mainForm)
            : base(mainForm)
        {
            this.Name = "UnTradeOrderQuery";
            this.ChangeColumnInfo(Constant.UNTRADEORDERNAME, Constant.UNTRADEORDERKEY);
        }

        /// <summary>
        /// 本页显示的挂单状态：1 已委托，2 部分成交
        /// </summary>
        private static bool IsShown(short status)
        {
            return status == 1 || status == 2;
        }

        public override void InitFilter()
        {
            base.InitFilter();
            // 状态下拉框第i项为状态i，只保留本页的状态
            for (short status = 5; status > 0; status--)
            {
                if (!IsShown(status))
                {
                    this.cboState.Items.RemoveAt(status);
                }
            }
        }

        internal override void FillData(object o)
        {
            List<OrderResultCollectionVO> orders = o as List<OrderResultCollectionVO>;
            base.FillData(orders == null ? null : orders.FindAll(order => IsShown(order.Status)));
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
