// Stand-in for the maker's trade response VOs (DirectsellProtocol...DirectsellTradeResponseVO): what
// the server answers; a query's rows come in ResultList.
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO
{
    public class TradeListResponseVO<T>
    {
        public TradeResultVO Result { get; set; }
        public List<T> ResultList { get; set; }
    }

    public class CommodityQueryResponseVO : TradeListResponseVO<CommodityResultCollectionVO> { }
    public class DirectfirmCommodityQueryResponseVO : TradeListResponseVO<DirectfirmCommodityResultCollectionVO> { }
    public class CommDataQueryResponseVO : TradeListResponseVO<CommDataResultCollectionVO> { }
    public class HoldSumQueryResponseVO : TradeListResponseVO<HoldSumResultCollectionVO> { }
    public class HoldDetailQueryResponseVO : TradeListResponseVO<HoldDetailResultCollectionVO> { }
    public class OrderQueryResponseVO : TradeListResponseVO<OrderResultCollectionVO> { }
    public class TradeDetailQueryResponseVO : TradeListResponseVO<TradeDetailResultCollectionVO> { }
    public class TradeSumQueryResponseVO : TradeListResponseVO<TradeSumMaxResultCollectionVO> { }

    public class FirmInfoQueryResponseVO
    {
        public FirmInfoResultVO Result { get; set; }
    }

    public class FirmSumInfoQueryResponseVO
    {
        public FirmSumInfoResultVO Result { get; set; }
    }

    public class MarketInfoQueryResponseVO
    {
        public MarketInfoQueryResultVO Result { get; set; }
    }

    public class SysTimeQueryResponseVO
    {
        public SysTimeQueryResultVO Result { get; set; }
    }

    public class SystemStatusQueryResponseVO
    {
        public SystemStatusQueryResultVO Result { get; set; }
    }

    /// <summary>Result.RetCode is the new order number (> 0), or below 0 with RetMessage.</summary>
    public class OrderResponseVO
    {
        public TradeResultVO Result { get; set; }
    }

    public class OrderWithDrawResponseVO
    {
        public OrderWithDrawResultVO Result { get; set; }
    }

    public class OrderBuySellQtyQueryResponseVO
    {
        public OrderBuySellQtyQueryResultVO Result { get; set; }
    }

    public class LockHoldRecordResponseVO
    {
        public TradeResultVO Result { get; set; }
    }

    public class UnlockHoldRecordResponseVO
    {
        public TradeResultVO Result { get; set; }
    }
}
