// Stand-in for the maker's trade condition VOs (DirectsellService.VO.DirectsellTradeVO): what the
// pages hand to a trade service; the service copies them into the request VO it sends.
using System.Collections.Generic;

namespace DirectsellService.VO.DirectsellTradeVO
{
    public class CommodityInfoQueryConditionVO
    {
        public string CommodityID { get; set; }
    }

    public class CommDataQueryConditionVO
    {
        public string CommodityID { get; set; }
    }

    public class HoldSumQueryConditionVO
    {
        public string CommodityID { get; set; }
    }

    public class HoldDetailQueryConditionVO
    {
        public string CommodityID { get; set; }
    }

    public class TradeDetailQueryConditionVO
    {
        /// <summary>How many of the latest trades are wanted.</summary>
        public int RecordCount { get; set; }
    }

    public class OrderConditionVO
    {
        public string CommodityID { get; set; }
        public long Quantity { get; set; }
        public double Price { get; set; }
        /// <summary>1 buy, 2 sell.</summary>
        public short BuySell { get; set; }
        public short BillOrderType { get; set; }
        /// <summary>1 opening (订立), 2 transfer (转让).</summary>
        public short OrderTransfer { get; set; }
        /// <summary>Transfer mode 1-4; 4 transfers the holding TransferHoldNO.</summary>
        public short TransferMode { get; set; }
        public short TimeTransferMode { get; set; }
        public double TransferPrice { get; set; }
        public string TransferHoldNO { get; set; }
        public short OrderType { get; set; }
        public string PendingNO { get; set; }
    }

    public class OrderBuySellQtyQueryConditionVO
    {
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        public short OrderTransfer { get; set; }
        public double Price { get; set; }
    }

    public class OrderWithDrawConditionVO
    {
        /// <summary>Order numbers joined by commas.</summary>
        public string OrderNo { get; set; }
    }
}
