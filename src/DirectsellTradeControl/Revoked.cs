/*
 * Order query page for statuses 4 and 5, cancelled and cancelled after a partial fill, loading its
 * data through RevokedQuery.
 */
namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 已撤销挂单：委托查询页面中已撤单、部分成交后撤单的挂单
    /// </summary>
    public class Revoked : OrderStateQuery
    {
        public Revoked(DirectsellTrade mainForm)
            : base(mainForm, "Revoked", Constant.REVOKEDNAME, Constant.REVOKEDKEY, 4, 5)
        {
        }

        internal override void DataQuery()
        {
            this.mebsTrade.queryData.RevokedQuery();
        }
    }
}
