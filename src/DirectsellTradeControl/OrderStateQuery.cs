/*
 * Narrows the order query page to a fixed set of statuses given by each subclass. The status
 * drop-down keeps only those statuses, and FillData drops every other order before the base page
 * shows the list.
 */
using System;
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 委托查询页面中只显示某些挂单状态的页面，列由自己的配置文件给出
    /// </summary>
    public abstract class OrderStateQuery : OrderQuery
    {
        /// <summary>
        /// 本页显示的挂单状态（1 已委托，2 部分成交，3 全部成交，4 已撤单，5 部分成交后撤单）
        /// </summary>
        private readonly short[] states;

        protected OrderStateQuery(DirectsellTrade mainForm, string name, string iniName, string iniKey, params short[] states)
            : base(mainForm)
        {
            this.states = states;
            this.Name = name;
            this.ChangeColumnInfo(iniName, iniKey);
        }

        private bool IsShown(short status)
        {
            return Array.IndexOf(states, status) >= 0;
        }

        public override void InitFilter()
        {
            base.InitFilter();
            // 状态下拉框第i项为状态i，只保留本页的状态
            for (short status = 5; status > 0; status--)
            {
                // Going from 5 down keeps the lower indexes valid while higher items are removed;
                // for states 4 and 5, items 3, 2 and 1 go, leaving 0, 4 and 5.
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
    }
}
