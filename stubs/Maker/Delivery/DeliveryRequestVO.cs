// Stand-in for the maker's protocol library (DirectsellProtocol...DirectsellDeliveryRequestVO):
// the delivery requests as they go to the trading server. Each class is one request kind; its
// name is the root element of the request XML (see DirectsellService.Wire). The server knows the
// user from the connection, so no request carries a user ID.
namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    public class DeliveryCommDataQueryRequestVO { }
    public class DeliveryOrderQueryRequestVO { }
    public class GageApplyQueryRequestVO { }
    public class DeliverySettleapplyQueryRequestVO { }
    public class DeliveryStatusQueryRequestVO { }
    public class DeliveryNodeTimeQueryRequestVO { }
    public class GageBillQtyQueryRequestVO { }
    public class DeliverySettlematchQueryRequestVO { }

    /// <summary>抵顶撤销: give back gage quantity of a commodity.</summary>
    public class GageApplyCancelRequestVO
    {
        public string CommodityID { get; set; }
        public long ApplicationQty { get; set; }
    }

    public class DeliveryBilllistQueryRequestVO
    {
        public string CommodityID { get; set; }
        public long Quantity { get; set; }
    }

    public class DeliveryMatchQueryRequestVO
    {
        public string MatchID { get; set; }
    }

    public class DeliveryMatchLogQueryRequestVO
    {
        public string MatchID { get; set; }
    }

    public class DeliveryMatchBillQueryRequestVO
    {
        public string MatchID { get; set; }
        public string DeliveryWay { get; set; }
    }

    public class DeliveryWithDrawRequestVO
    {
        public string OrderNo { get; set; }
    }

    public class OrderDeliveryRequestVO
    {
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        public long ApplyQuantity { get; set; }
        public long DidingQty { get; set; }
        public double PremValue { get; set; }
        public short IsMatch { get; set; }
        public string DeliveryProperty { get; set; }
    }

    public class OrderDeliveryPropQueryRequestVO
    {
        public string OrderNO { get; set; }
    }

    public class DelistOrderRequestVO
    {
        public short DelistType { get; set; }
        public string DidingNO { get; set; }
        public long DidingQuantity { get; set; }
    }

    public class DeliverySettleappDelRequestVO
    {
        public string ApplyID { get; set; }
    }

    public class DeliverySettlematchOpRequestVO
    {
        public string BuyOrSell { get; set; }
        public string PairID { get; set; }
        public string Operate { get; set; }
    }

    public class DeliveryBillQueryRequestVO
    {
        public string BillID { get; set; }
    }

    public class BreedPropQueryRequestVO
    {
        public string BreedID { get; set; }
    }
}
