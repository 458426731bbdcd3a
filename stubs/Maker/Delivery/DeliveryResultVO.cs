// Stand-in for the maker's protocol library (DirectsellProtocol...DirectsellDeliveryResultVO and
// DirectsellDeliveryCommandVO): the Result part of the delivery responses.
using DirectsellProtocol.Zenvovel.VO.DirectsellCommandVO.DirectsellDeliveryCommandVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO
{
    /// <summary>How a request went: RetCode &lt; 0 is a failure described by RetMessage.</summary>
    public class DeliveryResultVO
    {
        public long RetCode { get; set; }
        public string RetMessage { get; set; }
    }

    public class DeliveryWithDrawResultVO : DeliveryResultVO
    {
        /// <summary>"orderNo:code" per order, joined by ','; a code &lt; 0 failed.</summary>
        public string ErrorOrderNO { get; set; }
    }

    public class DeliverySettleappDelResultVO : DeliveryResultVO
    {
    }

    /// <summary>交收状态 of the market (index into ResourceFields.DeliveryState).</summary>
    public class DeliveryStatusQueryResultVO : DeliveryResultVO
    {
        public short SystemStatus { get; set; }
    }

    /// <summary>One warehouse bill with its properties.</summary>
    public class DeliveryBillQueryResultVO : DeliveryResultVO
    {
        public string billID { get; set; }
        public string commodityID { get; set; }
        public string commodityName { get; set; }
        public long quantity { get; set; }
        public string warehouseID { get; set; }
        public string warehouseName { get; set; }
        public DeliveryKeyValueListVO<PROVO> BillPropertyList { get; set; }
    }
}

namespace DirectsellProtocol.Zenvovel.VO.DirectsellCommandVO.DirectsellDeliveryCommandVO
{
    /// <summary>A bill property as DeliveryBillQuery returns it.</summary>
    public class PROVO
    {
        public string propertyName { get; set; }
        public string propertyValue { get; set; }
    }
}
