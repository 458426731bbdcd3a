// Stand-in for the maker's service library (DirectsellService.VO.DirectsellDeliveryVO): the
// condition VOs that the delivery pages and dialogs fill in and hand to a delivery service.
namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>Market list of the delivery orders; the page sets no filter.</summary>
    public class DeliveryCommDataQueryConditionVO
    {
    }

    public class DeliveryBilllistQueryConditionVO
    {
        public string commodityID { get; set; }
        public long quantity { get; set; }
    }

    public class DeliveryWithDrawConditionVO
    {
        /// <summary>One order number, or several joined by ','.</summary>
        public string OrderNo { get; set; }
    }

    public class DeliverySettleappDelConditionVO
    {
        public string applyID { get; set; }
    }

    public class DeliverySettlematchOpConditionVO
    {
        /// <summary>"B" or "S": the user's side of the match.</summary>
        public string buyOrSell { get; set; }
        public string pairID { get; set; }
        /// <summary>"1" confirm, "0" reject.</summary>
        public string operate { get; set; }
    }

    public class DeliveryBillQueryConditionVO
    {
        public string billID { get; set; }
    }

    public class DelistOrderConditionVO
    {
        /// <summary>1 delivery declaration, 2 neutral warehouse.</summary>
        public short DelistType { get; set; }
        public string DidingNO { get; set; }
        public long DidingQuantity { get; set; }
    }

    public class DeliveryMatchQueryConditionVO
    {
        public string MarchID { get; set; }
    }

    public class DeliveryMatchBillQueryConditionVO
    {
        public string MarchID { get; set; }
        public string DeliveryWay { get; set; }
    }

    public class OrderDeliveryPropQueryConditionVO
    {
        public string OrderNO { get; set; }
    }

    public class BreedPropQueryConditionVO
    {
        public string BreedID { get; set; }
    }

    public class OrderDeliveryConditionVO
    {
        public string CommodityID { get; set; }
        /// <summary>1 buy, 2 sell.</summary>
        public short BuySell { get; set; }
        public long ApplyQuantity { get; set; }
        public long DidingQty { get; set; }
        public double PremValue { get; set; }
        /// <summary>1 take part in matching, 2 not.</summary>
        public short IsMatch { get; set; }
        /// <summary>The delivery properties as JSON.</summary>
        public string DeliveryProperty { get; set; }
    }
}
