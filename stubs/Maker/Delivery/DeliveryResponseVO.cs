// Stand-in for the maker's protocol library (DirectsellProtocol...DirectsellDeliveryResponseVO):
// the trading server's answers to the delivery requests. Each class is one answer kind; its
// name is the root element of the answer XML.
using System.Collections.Generic;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO
{
    public class DeliveryResponseVO<TResult>
    {
        public TResult Result { get; set; }
    }

    public class DeliveryResultListVO<T>
    {
        public List<T> ResultCollection { get; set; }
    }

    /// <summary>A query answer: Result and the rows found.</summary>
    public class DeliveryListResponseVO<T> : DeliveryResponseVO<DeliveryResultVO>
    {
        public DeliveryResultListVO<T> ResultList { get; set; }
    }

    public class GageApplyCancelResponseVO : DeliveryResponseVO<DeliveryResultVO> { }
    public class DelistOrderResponseVO : DeliveryResponseVO<DeliveryResultVO> { }
    public class OrderDeliveryResponseVO : DeliveryResponseVO<DeliveryResultVO> { }
    public class DeliverySettlematchOpResponseVO : DeliveryResponseVO<DeliveryResultVO> { }
    public class DeliveryWithDrawResponseVO : DeliveryResponseVO<DeliveryWithDrawResultVO> { }
    public class DeliverySettleappDelResponseVO : DeliveryResponseVO<DeliverySettleappDelResultVO> { }
    public class DeliveryBillQueryResponseVO : DeliveryResponseVO<DeliveryBillQueryResultVO> { }
    public class DeliveryStatusQueryResponseVO : DeliveryResponseVO<DeliveryStatusQueryResultVO> { }

    public class DeliveryCommDataQueryResponseVO : DeliveryListResponseVO<DeliveryCommDataResultCollectionVO> { }
    public class DeliveryOrderQueryResponseVO : DeliveryListResponseVO<DeliveryOrderQueryResultCollectionVO> { }
    public class GageApplyQueryResponseVO : DeliveryListResponseVO<GageApplyQueryResultCollectionVO> { }
    public class GageBillQtyQueryResponseVO : DeliveryListResponseVO<GageBillQtyResultCollectionVO> { }
    public class DeliverySettleapplyQueryResponseVO : DeliveryListResponseVO<DeliverySettleapplyQueryResultCollectionVO> { }
    public class DeliveryBilllistQueryResponseVO : DeliveryListResponseVO<DeliveryBilllistQueryResultCollectionVO> { }
    public class DeliverySettlematchQueryResponseVO : DeliveryListResponseVO<DeliverySettlematchQueryResultCollectionVO> { }
    public class DeliveryNodeTimeQueryResponseVO : DeliveryListResponseVO<DeliveryNodeTimeResultCollectionVO> { }
    public class DeliveryMatchQueryResponseVO : DeliveryListResponseVO<DeliveryMatchQueryResultCollectionVO> { }
    public class DeliveryMatchLogQueryResponseVO : DeliveryListResponseVO<DeliveryMatchLogQueryResultCollectionVO> { }
    public class DeliveryMatchBillQueryResponseVO : DeliveryListResponseVO<DeliveryMatchBillQueryResultCollectionVO> { }
    public class OrderDeliveryPropQueryResponseVO : DeliveryListResponseVO<OrderDeliveryPropResultCollectionVO> { }
    public class BreedPropQueryResponseVO : DeliveryListResponseVO<BreedPropResultCollectionVO> { }
}
