using System;

namespace DirectsellTradeView.VO
{
    /// <summary>
    /// Fund snapshot for one member; all amounts are doubles, so compare them with a tolerance
    /// rather than exact equality.
    /// </summary>
    class FirmInfoVO
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        public String FirmID;
        /// <summary>
        /// 市值
        /// </summary>
        public double MarketValue;
        /// <summary>
        /// 实时可用资金
        /// </summary>
        public double CurRealFund;
        /// <summary>
        /// 可用资金
        /// </summary>
        public double CurrentFund;
        /// <summary>
        /// 总资金
        /// </summary>
        public double CurrentCapital;
    }
}
