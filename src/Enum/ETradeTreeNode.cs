namespace DirectsellTradeView.Enum
{
    /// <summary>
    /// 交易界面树形节点名称
    /// </summary>
    public enum ETradeTreeNode
    {
        /// <summary>
        /// 委托买入
        /// </summary>
        BuyCommodity,
        /// <summary>
        /// 委托卖出
        /// </summary>
        SellCommodity,
        /// <summary>
        /// 市价卖出
        /// </summary>
        MarketSell,
        /// <summary>
        /// 市价买入
        /// </summary>
        MarketBuy,
        /// <summary>
        /// 下单精灵
        /// </summary>
        OrderElf,
        /// <summary>
        /// 其他挂单
        /// </summary>
        OtherOrder,
        /// <summary>
        /// 现货订单-买
        /// </summary>
        PreOrderBuy,
        /// <summary>
        /// 现货订单-卖
        /// </summary>
        PreOrderSell,
        /// <summary>
        /// 条件单
        /// </summary>
        ConditionOrderQuery,
        /// <summary>
        /// 数据查询
        /// </summary>
        DataQuery,
        /// <summary>
        /// 已撤订单
        /// </summary>
        Revoked,
        /// <summary>
        /// These four values have no summary; like the rest they name trade screen tree nodes.
        /// </summary>
        TradeDetailQuery,
        TradeOrderQuery,
        TradeSum,
        /// <summary>
        /// The numeric values follow declaration order, so inserting a member shifts the value of
        /// every member after it.
        /// </summary>
        UnTradeOrderQuery,
        /// <summary>
        /// 系统设置 
        /// </summary>
        Set
    }
}
