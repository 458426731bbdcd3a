using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 已撤销挂单：委托查询页面中已撤单、部分成交后撤单的挂单
    /// </summary>
    public class Revoked : OrderQuery
    {
        public Revoked(DirectsellTrade mainForm)
            : base(mainForm)
        {
            this.Name = "Revoked";
            this.ChangeColumnInfo(Constant.REVOKEDNAME, Constant.REVOKEDKEY);
        }

        /// <summary>
        /// 本页显示的挂单状态：4 已撤单，5 部分成交后撤单
        /// </summary>
        private static bool IsShown(short status)
        {
            return status == 4 || status == 5;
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
            this.mebsTrade.queryData.RevokedQuery();
        }
    }
}
