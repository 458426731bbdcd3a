/*
 * Order query page for status 3 only, fully filled orders, with its own column configuration,
 * loading its data through OrderTradeQuery.
 */
namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 已成交挂单：委托查询页面中全部成交的挂单
    /// </summary>
    public class TradeOrderQuery : OrderStateQuery
    {
        public TradeOrderQuery(DirectsellTrade mainForm)
            : base(mainForm, "TradeOrderQuery", Constant.TRADEORDERNAME, Constant.TRADEORDERKEY, 3)
        {
        }

        internal override void DataQuery()
        {
            this.mebsTrade.queryData.OrderTradeQuery();
        }
    }
}
