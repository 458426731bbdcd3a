// Stand-in for the maker's trade request VOs (DirectsellProtocol...DirectsellTradeRequestVO): what a
// trade service sends; the XmlSerializer form is the wire format and the root element (the class
// name) names the request. The user is the one the communicator carries (HTTP header UserID).
namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    public class CommodityQueryRequestVO
    {
        public string CommodityID { get; set; }
    }

    public class DirectfirmCommodityQueryRequestVO { }

    public class MarketInfoQueryRequestVO { }

    public class FirmInfoQueryRequestVO { }

    public class FirmSumInfoQueryRequestVO { }

    public class HoldSumQueryRequestVO
    {
        public string CommodityID { get; set; }
    }

    public class HoldDetailQueryRequestVO
    {
        public string CommodityID { get; set; }
    }

    public class TradeDetailQueryRequestVO
    {
        public int RecordCount { get; set; }
    }

    public class TradeSumQueryRequestVO { }

    public class TradeSumMaxQueryRequestVO { }

    public class OrderQueryRequestVO { }

    public class SysTimeQueryRequestVO { }

    public class SystemStatusQueryRequestVO { }

    public class CommDataQueryRequestVO
    {
        public string CommodityID { get; set; }
    }

    public class OrderRequestVO
    {
        public string CommodityID { get; set; }
        public long Quantity { get; set; }
        public double Price { get; set; }
        public short BuySell { get; set; }
        public short BillOrderType { get; set; }
        public short OrderTransfer { get; set; }
        public short TransferMode { get; set; }
        public short TimeTransferMode { get; set; }
        public double TransferPrice { get; set; }
        public string TransferHoldNO { get; set; }
        public short OrderType { get; set; }
    }

    public class OrderWithDrawRequestVO
    {
        public string OrderNo { get; set; }
    }

    public class OrderBuySellQtyQueryRequestVO
    {
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        public short OrderTransfer { get; set; }
        public double Price { get; set; }
    }

    public class LockHoldRecordRequestVO
    {
        public string CommodityID { get; set; }
        public long Quantity { get; set; }
    }

    public class UnlockHoldRecordRequestVO
    {
        public string CommodityID { get; set; }
        public long Quantity { get; set; }
    }
}
