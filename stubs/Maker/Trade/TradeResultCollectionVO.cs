// Stand-in for the maker's trade result rows (DirectsellProtocol...DirectsellTradeResultCollectionVO):
// one row of a trade query's answer; the pages read these fields.
using System.Collections.Generic;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    public class CommodityResultCollectionVO
    {
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        /// <summary>0 and 1 tradeable, 2 halted.</summary>
        public short CommodityStatus { get; set; }
        public double SpreadUpLmt { get; set; }
        public double SpreadDownLmt { get; set; }
        public double MinPriceMove { get; set; }
        public long MinQuantityMove { get; set; }
        /// <summary>0 normal, 1 transfer only, 2 opening only, 3/4 by the direct-firm list.</summary>
        public short TradeMode { get; set; }
        /// <summary>Margin rate of a buy (share of the traded amount).</summary>
        public double TradeBuyMargin { get; set; }
        public double TradeSellMargin { get; set; }
        public string LastTradeDay { get; set; }
        /// <summary>Fee rate of a trade (share of the traded amount).</summary>
        public double BuyOrderFee { get; set; }
        public double DeliveryBuyFee { get; set; }
        /// <summary>Quantity units per lot, as text.</summary>
        public string TradeUnit { get; set; }
        public string VarietyID { get; set; }
        public double MinDeliveryUnit { get; set; }
        public double MinDeliveryQty { get; set; }
        public double DeferralMinPremValue { get; set; }
        public double DeferralMaxPremValue { get; set; }
        /// <summary>2: delivered by a delivery declaration.</summary>
        public short DeliveryMode { get; set; }
    }

    public class DirectfirmCommodityResultCollectionVO
    {
        public string CommodityID { get; set; }
    }

    /// <summary>One price level of the book: best buy and best sell price first.</summary>
    public class BuySellPriceQtyVO
    {
        public double BuyPrice { get; set; }
        public double SellPrice { get; set; }
    }

    public class BuySellPriceQtyCollectionVO
    {
        public List<BuySellPriceQtyVO> BuySellPriceQtyVOList { get; set; }
    }

    /// <summary>Quote of one commodity.</summary>
    public class CommDataResultCollectionVO
    {
        public string CommodityID { get; set; }
        public BuySellPriceQtyCollectionVO BSPQ { get; set; }
    }

    public class HoldSumResultCollectionVO
    {
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        /// <summary>-1 when there is none.</summary>
        public double OrderAveragePrice { get; set; }
        public long HoldQty { get; set; }
        public double HoldAveragePrice { get; set; }
        /// <summary>Held quantity frozen by open transfer orders.</summary>
        public long OrderFrozenQty { get; set; }
        public long GQty { get; set; }
        public long DFrozenQty { get; set; }
        public double HoldFunds { get; set; }
        public double Margin { get; set; }
        public double HoldProfitLoss { get; set; }
        public double NewPricePL { get; set; }
        public long LockedWarehousesQty { get; set; }
    }

    /// <summary>One holding (lot), as opened by one trade.</summary>
    public class HoldDetailResultCollectionVO
    {
        /// <summary>Holding number, the TransferHoldNO of a transfer of this lot.</summary>
        public string HoldID { get; set; }
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        public long HoldQty { get; set; }
        /// <summary>Quantity frozen by open transfer orders.</summary>
        public long FrozenQty { get; set; }
        public double HoldPrice { get; set; }
        public string HoldTime { get; set; }
        public string TradeDay { get; set; }
        public double Margin { get; set; }
        public double HoldProfitLoss { get; set; }
    }

    public class OrderResultCollectionVO
    {
        public long OrderNo { get; set; }
        public string OrderTime { get; set; }
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        public short OrderTransfer { get; set; }
        public short TransferMode { get; set; }
        public short TimeTransferFlag { get; set; }
        public double TransferPrice { get; set; }
        public string TransferHoldID { get; set; }
        public double OrderPrice { get; set; }
        public long OrderQuantity { get; set; }
        public double FrozenFund { get; set; }
        public long BalanceQty { get; set; }
        public short BillOrderType { get; set; }
        public string WithdrawTime { get; set; }
        /// <summary>1 new, 2 partly traded, 3 traded, 4 withdrawn, 5 partly traded then withdrawn.</summary>
        public short Status { get; set; }
        /// <summary>1 an ordinary order (OrderQuery), 2 a pending order (挂单, PendingQuery).</summary>
        public short OrderType { get; set; }
    }

    public class TradeDetailResultCollectionVO
    {
        public long TradeNo { get; set; }
        public long OrderNo { get; set; }
        public string TradeTime { get; set; }
        public short BuySell { get; set; }
        public string CommodityID { get; set; }
        public double TradePrice { get; set; }
        public long TradeQty { get; set; }
        public short OrderTransfer { get; set; }
        public double TradeAmount { get; set; }
        public double TransferPL { get; set; }
        public double TransferAddedTax { get; set; }
        public string TransferHoldID { get; set; }
        public double TransferHoldPrice { get; set; }
        public double TradeFee { get; set; }
        public double AddCommFee { get; set; }
        public short TradeType { get; set; }
        public string TransferTradeDay { get; set; }
        /// <summary>The other firm of the trade.</summary>
        public string PendingUserID { get; set; }
        /// <summary>The OrderType of the firm's order that traded: 1 an ordinary order, 2 a pending order.</summary>
        public short OrderType { get; set; }
        public long PendingOrderNo { get; set; }
    }

    /// <summary>Trade statistics of one commodity and side: openings and transfers.</summary>
    public class TradeSumMaxResultCollectionVO
    {
        public string CommodityID { get; set; }
        /// <summary>"1" buy, "2" sell.</summary>
        public string OrderDirection { get; set; }
        public long OrderQty { get; set; }
        public double OrderFee { get; set; }
        public double OrderAverage { get; set; }
        public string TransferDirection { get; set; }
        public long TransferQty { get; set; }
        public double TransferFee { get; set; }
        public double TransferAverage { get; set; }
        public double TransferPL { get; set; }
        public double TransferAddTax { get; set; }
    }
}
