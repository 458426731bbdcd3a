using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 已成交挂单：委托查询页面中全部成交的挂单
    /// </summary>
    public class TradeOrderQuery : OrderQuery
    {
        public TradeOrderQuery(DirectsellTrade mainForm)
            : base(mainForm)
        {
            this.Name = "TradeOrderQuery";
            this.ChangeColumnInfo(Constant.TRADEORDERNAME, Constant.TRADEORDERKEY);
        }

        /// <summary>
        /// 本页显示的挂单状态：3 全部成交
        /// </summary>
        private static bool IsShown(short status)
        {
            return status == 3;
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
            this.mebsTrade.queryData.OrderTradeQuery();
        }
    }
}
