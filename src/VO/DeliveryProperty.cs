namespace DirectsellTradeView.VO
{
    /// <summary>
    /// 报盘属性VO
    /// </summary>
    public class DeliveryProperty
    {
        /// <summary>
        /// 属性ID
        /// </summary>
        public string PI { get; set; }

        /// <summary>
        /// 属性名称
        /// </summary>
        public string PN { get; set; }
        
        /// <summary>
        /// 属性值
        /// </summary>
        public string PV { get; set; }

        /// <summary>
        /// 属性类型
        /// </summary>
        public string PTI { get; set; }

        /// <summary>
        /// 属性说明
        /// </summary>
        public string IR { get; set; }
    }
}
