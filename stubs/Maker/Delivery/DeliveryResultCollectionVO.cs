// Stand-in for the maker's protocol library
// (DirectsellProtocol...DirectsellDeliveryResultCollectionVO): the rows of the delivery queries.
using System.Collections.Generic;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    /// <summary>State of a delivery order (index into ResourceFields.DeliveryOrderState).</summary>
    public enum DeliveryOrderState
    {
        WAITING = 1,
        PARTTRADE = 2
    }

    /// <summary>A list of key/value VOs (bill properties, property choices).</summary>
    public class DeliveryKeyValueListVO<T>
    {
        public List<T> KeyValueVOList { get; set; }
    }

    public class KeyValueVO
    {
        public string Value { get; set; }
    }

    /// <summary>A bill property as DeliveryBilllistQuery returns it.</summary>
    public class B_PROVO
    {
        public string propertyKey { get; set; }
        public string propertyValue { get; set; }
    }

    /// <summary>交收行情: a resting delivery order that can be taken (摘牌).</summary>
    public class DeliveryCommDataResultCollectionVO
    {
        public long OrderNO { get; set; }
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        public long ShenBaoQty { get; set; }
        public double PremValue { get; set; }
        public string OrderTime { get; set; }
    }

    /// <summary>交收挂单: one of the user's delivery orders.</summary>
    public class DeliveryOrderQueryResultCollectionVO
    {
        public long OrderNO { get; set; }
        public string CommodityID { get; set; }
        public short DeliveryDeclareType { get; set; }
        public short BuySell { get; set; }
        public long OrderQty { get; set; }
        public long GOOrderQTY { get; set; }
        public double OrderPrice { get; set; }
        public double PremValue { get; set; }
        public double FrozenFund { get; set; }
        public string OrderTime { get; set; }
        public long TradeQty { get; set; }
        public long GOTradeQTY { get; set; }
        public short State { get; set; }
        public long PluckOrderNO { get; set; }
        public short IsMatch { get; set; }
        public short WithDrawType { get; set; }
        public string WithDrawTime { get; set; }
    }

    /// <summary>抵顶记录: a gage application or its cancellation.</summary>
    public class GageApplyQueryResultCollectionVO
    {
        public long ApplicationID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long ApplicationQty { get; set; }
        public double MarginLevel { get; set; }
        /// <summary>1 gage, 2 and 3 cancellation.</summary>
        public short Type { get; set; }
        public string ApplicationTime { get; set; }
    }

    /// <summary>抵顶仓单数量 per commodity.</summary>
    public class GageBillQtyResultCollectionVO
    {
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long BillQty { get; set; }
        public long GoFrozenQty { get; set; }
        public long DeliveryFrozenQty { get; set; }
    }

    /// <summary>交收申请.</summary>
    public class DeliverySettleapplyQueryResultCollectionVO
    {
        public long ApplyID { get; set; }
        public string CommodityID { get; set; }
        public string BillID { get; set; }
        public short BuySellFlag { get; set; }
        public string CreateTime { get; set; }
        public long DidingQty { get; set; }
        public string ModifyTime { get; set; }
        public long NormalQuantity { get; set; }
        public long AllQuantity { get; set; }
        /// <summary>0 applied (can be cancelled).</summary>
        public short SettleappStatus { get; set; }
    }

    /// <summary>仓单信息: a warehouse bill usable for a delivery application.</summary>
    public class DeliveryBilllistQueryResultCollectionVO
    {
        public string BillID { get; set; }
        public string CommodityID { get; set; }
        public long BillQuantity { get; set; }
        public string WareHouseID { get; set; }
        public string WareHouseName { get; set; }
        public DeliveryKeyValueListVO<B_PROVO> BillPropertyList { get; set; }
    }

    /// <summary>交收配对.</summary>
    public class DeliverySettlematchQueryResultCollectionVO
    {
        public string MatchID { get; set; }
        /// <summary>0 waiting for both sides' answer.</summary>
        public short MatchStatus { get; set; }
        public string CommodityID { get; set; }
        public string Buyer { get; set; }
        public string Seller { get; set; }
        public long ApplyIdBuy { get; set; }
        public long ApplyIdSell { get; set; }
        public string DidingGodown { get; set; }
        public string NormalGodown { get; set; }
        public long Quantity { get; set; }
        public long DidingQuantity { get; set; }
        public double ExchangeRate { get; set; }
        public short MatchStatusBuy { get; set; }
        public short MatchStatusSell { get; set; }
        public string CreateTime { get; set; }
        public string ModifyTime { get; set; }
    }

    /// <summary>A delivery trading node (交易节) and its times.</summary>
    public class DeliveryNodeTimeResultCollectionVO
    {
        public string TraderNodeName { get; set; }
        public string TraderStartDate { get; set; }
        public string TradeBegainTime { get; set; }
        public string TraderEndDate { get; set; }
        public string TraderEndTime { get; set; }
    }

    /// <summary>交收配对 (older form, with the money of both sides).</summary>
    public class DeliveryMatchQueryResultCollectionVO
    {
        public string MatchID { get; set; }
        public string CommodityID { get; set; }
        public string Belonger_B { get; set; }
        public string Belonger_S { get; set; }
        public long Quantity { get; set; }
        public long GageQty { get; set; }
        public short IsTransfer { get; set; }
        public short MatchStatus { get; set; }
        public short ResultStatus { get; set; }
        public string CreateTime { get; set; }
        public string ModifyTime { get; set; }
        public string DeliveryDate { get; set; }
        public string DeliveryWay { get; set; }
        public double MarketFunds { get; set; }
        public double Premium { get; set; }
        public double DeliveryMargin_B { get; set; }
        public double TakePayout_B { get; set; }
        public double Premium_BuyPayout_Ref { get; set; }
        public double BuyPayout_Ref { get; set; }
        public double DeliveryMargin_S { get; set; }
        public double PayPayment_S { get; set; }
        public double Premium_SellPayout_Ref { get; set; }
        public double SellPayout_Ref { get; set; }
    }

    public class DeliveryMatchLogQueryResultCollectionVO
    {
        public long LogID { get; set; }
        public string MatchID { get; set; }
        public string Operator { get; set; }
        public string OperateLog { get; set; }
        public string CreateTime { get; set; }
    }

    public class DeliveryMatchBillQueryResultCollectionVO
    {
        public long DeliveryBillLogID { get; set; }
        public string BillID { get; set; }
        public string CommodityID { get; set; }
        public long BillQuantity { get; set; }
        public string WarehouseID { get; set; }
        public string WarehouseName { get; set; }
    }

    /// <summary>A delivery property of a delivery order.</summary>
    public class OrderDeliveryPropResultCollectionVO
    {
        public string PropertyID { get; set; }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public string ClassifyPropertyID { get; set; }
        /// <summary>1 must be read, 2 not.</summary>
        public short IsMustRead { get; set; }
    }

    /// <summary>A property of a breed (品种) to fill in for a delivery declaration.</summary>
    public class BreedPropResultCollectionVO
    {
        public string PropertyID { get; set; }
        public string PropertyName { get; set; }
        public string SortNO { get; set; }
        /// <summary>0 text, 1 number.</summary>
        public short PropertyValueType { get; set; }
        /// <summary>The values to choose from; a null list means free text.</summary>
        public DeliveryKeyValueListVO<KeyValueVO> KeyValue { get; set; }
        public string PropertyValueClassifyID { get; set; }
    }
}
