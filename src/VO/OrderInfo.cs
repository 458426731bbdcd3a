namespace DirectsellTradeView.VO
{
    /// <summary>
    /// 挂单信息类
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// 商品代码
        /// </summary>
        public string commodityID;

        /// <summary>
        /// 申报价格
        /// </summary>
        public string orderPrice;
        /// <summary>
        /// 申报数量
        /// </summary>
        public string orderQty;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public string buySell;

        /// <summary>
        /// 挂单类型
        /// </summary>
        public string orderType;
    }
}
