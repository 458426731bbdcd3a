// Stand-in for the maker's service library (DirectsellService.Service.DirectsellDeliveryService):
// each delivery service turns its condition VO into a request, sends it to the trading server
// through DirectsellService.Wire on the thread pool and hands the answer to the caller's
// WaitCallback - the response VO for actions and some queries, the rows (a List) for the queries
// whose callers read a list; null when the server could not be reached.
using System.Threading;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService.VO.DirectsellDeliveryVO;

namespace DirectsellService.Service.DirectsellDeliveryService
{
    internal static class DeliveryWire
    {
        /// <summary>Sends a query and passes its rows to callback (null without an answer or rows).</summary>
        internal static void SendForRows<TResponse, T>(object request, WaitCallback callback) where TResponse : DeliveryListResponseVO<T>
        {
            Wire.SendAsync<TResponse>(request, o =>
            {
                TResponse response = o as TResponse;
                callback(response == null || response.ResultList == null ? null : response.ResultList.ResultCollection);
            });
        }
    }

    /// <summary>交收行情: the callback gets List&lt;DeliveryCommDataResultCollectionVO&gt;.</summary>
    public class DeliveryCommDataQueryService
    {
        public void QueryDeliveryCommodityDataByAsync(DeliveryCommDataQueryConditionVO condition, WaitCallback callback)
        {
            DeliveryWire.SendForRows<DeliveryCommDataQueryResponseVO, DeliveryCommDataResultCollectionVO>(new DeliveryCommDataQueryRequestVO(), callback);
        }
    }

    /// <summary>交收挂单: the callback gets List&lt;DeliveryOrderQueryResultCollectionVO&gt;.</summary>
    public class DeliveryOrderQueryService
    {
        public void QueryDeliveryOrderByAsync(WaitCallback callback)
        {
            DeliveryWire.SendForRows<DeliveryOrderQueryResponseVO, DeliveryOrderQueryResultCollectionVO>(new DeliveryOrderQueryRequestVO(), callback);
        }
    }

    /// <summary>抵顶记录: the callback gets the GageApplyQueryResponseVO.</summary>
    public class GageApplyQueryService
    {
        public void GageApplyQueryByAsync(WaitCallback callback)
        {
            Wire.SendAsync<GageApplyQueryResponseVO>(new GageApplyQueryRequestVO(), callback);
        }
    }

    /// <summary>抵顶撤销: the callback gets the GageApplyCancelResponseVO.</summary>
    public class GageApplyCancelService
    {
        public void GageApplyCancelByAsync(GageApplyCancelRequestVO request, WaitCallback callback)
        {
            Wire.SendAsync<GageApplyCancelResponseVO>(request, callback);
        }
    }

    /// <summary>交收申请: the callback gets List&lt;DeliverySettleapplyQueryResultCollectionVO&gt;.</summary>
    public class DeliverySettleapplyQueryService
    {
        public void QuerySettleapplyByAsync(WaitCallback callback)
        {
            DeliveryWire.SendForRows<DeliverySettleapplyQueryResponseVO, DeliverySettleapplyQueryResultCollectionVO>(new DeliverySettleapplyQueryRequestVO(), callback);
        }
    }

    /// <summary>仓单信息: the callback gets the DeliveryBilllistQueryResponseVO.</summary>
    public class DeliveryBilllistQueryService
    {
        public void DeliveryBilllistQueryByAsync(DeliveryBilllistQueryConditionVO condition, WaitCallback callback)
        {
            DeliveryBilllistQueryRequestVO request = new DeliveryBilllistQueryRequestVO { CommodityID = condition.commodityID, Quantity = condition.quantity };
            Wire.SendAsync<DeliveryBilllistQueryResponseVO>(request, callback);
        }
    }

    /// <summary>Held by the query layer; src calls nothing on it.</summary>
    public class DeliveryHoldQueryService
    {
    }

    /// <summary>交收状态: the callback gets the DeliveryStatusQueryResultVO.</summary>
    public class DeliveryStatusQueryService
    {
        public void QueryDeliveryStatusByAsync(WaitCallback callback)
        {
            Wire.SendAsync<DeliveryStatusQueryResponseVO>(new DeliveryStatusQueryRequestVO(), o =>
            {
                DeliveryStatusQueryResponseVO response = o as DeliveryStatusQueryResponseVO;
                callback(response == null ? null : response.Result);
            });
        }
    }

    /// <summary>交收节点: the callback gets List&lt;DeliveryNodeTimeResultCollectionVO&gt;.</summary>
    public class DeliveryNodeTimeQueryService
    {
        public void QueryDeliveryNodeTimeByAsync(WaitCallback callback)
        {
            DeliveryWire.SendForRows<DeliveryNodeTimeQueryResponseVO, DeliveryNodeTimeResultCollectionVO>(new DeliveryNodeTimeQueryRequestVO(), callback);
        }
    }

    /// <summary>抵顶仓单数量: the callback gets List&lt;GageBillQtyResultCollectionVO&gt;.</summary>
    public class GageBillQtyQueryService
    {
        public void QueryGageBillQtyByAsync(WaitCallback callback)
        {
            DeliveryWire.SendForRows<GageBillQtyQueryResponseVO, GageBillQtyResultCollectionVO>(new GageBillQtyQueryRequestVO(), callback);
        }
    }

    /// <summary>交收配对: the callback gets List&lt;DeliverySettlematchQueryResultCollectionVO&gt;.</summary>
    public class DeliverySettlematchQueryService
    {
        public void QuerySettlematchByAsync(WaitCallback callback)
        {
            DeliveryWire.SendForRows<DeliverySettlematchQueryResponseVO, DeliverySettlematchQueryResultCollectionVO>(new DeliverySettlematchQueryRequestVO(), callback);
        }
    }

    /// <summary>One match: the callback gets List&lt;DeliveryMatchQueryResultCollectionVO&gt;.</summary>
    public class DeliveryMatchQueryService
    {
        public void QueryDeliveryMatchByAsync(DeliveryMatchQueryConditionVO condition, WaitCallback callback)
        {
            DeliveryWire.SendForRows<DeliveryMatchQueryResponseVO, DeliveryMatchQueryResultCollectionVO>(new DeliveryMatchQueryRequestVO { MatchID = condition.MarchID }, callback);
        }
    }

    /// <summary>A match's log: the callback gets List&lt;DeliveryMatchLogQueryResultCollectionVO&gt;.</summary>
    public class DeliveryMatchLogQueryService
    {
        public void QueryDeliveryMatchLogByAsync(DeliveryMatchQueryConditionVO condition, WaitCallback callback)
        {
            DeliveryWire.SendForRows<DeliveryMatchLogQueryResponseVO, DeliveryMatchLogQueryResultCollectionVO>(new DeliveryMatchLogQueryRequestVO { MatchID = condition.MarchID }, callback);
        }
    }

    /// <summary>A match's bills: the callback gets List&lt;DeliveryMatchBillQueryResultCollectionVO&gt;.</summary>
    public class DeliveryMatchBillQueryService
    {
        public void QueryDeliveryMatchBillByAsync(DeliveryMatchBillQueryConditionVO condition, WaitCallback callback)
        {
            DeliveryMatchBillQueryRequestVO request = new DeliveryMatchBillQueryRequestVO { MatchID = condition.MarchID, DeliveryWay = condition.DeliveryWay };
            DeliveryWire.SendForRows<DeliveryMatchBillQueryResponseVO, DeliveryMatchBillQueryResultCollectionVO>(request, callback);
        }
    }

    /// <summary>撤交收挂单: the callback gets the DeliveryWithDrawResponseVO.</summary>
    public class DeliveryWithDrawService
    {
        public void DeliveryWithDrawByAsync(DeliveryWithDrawConditionVO condition, WaitCallback callback)
        {
            Wire.SendAsync<DeliveryWithDrawResponseVO>(new DeliveryWithDrawRequestVO { OrderNo = condition.OrderNo }, callback);
        }
    }

    /// <summary>交收申报: the callback gets the OrderDeliveryResponseVO.</summary>
    public class OrderDeliveryService
    {
        public void OrderDeliveryByAsync(OrderDeliveryConditionVO condition, WaitCallback callback)
        {
            OrderDeliveryRequestVO request = new OrderDeliveryRequestVO
            {
                CommodityID = condition.CommodityID,
                BuySell = condition.BuySell,
                ApplyQuantity = condition.ApplyQuantity,
                DidingQty = condition.DidingQty,
                PremValue = condition.PremValue,
                IsMatch = condition.IsMatch,
                DeliveryProperty = condition.DeliveryProperty
            };
            Wire.SendAsync<OrderDeliveryResponseVO>(request, callback);
        }
    }

    /// <summary>交收属性 of an order: the callback gets List&lt;OrderDeliveryPropResultCollectionVO&gt;.</summary>
    public class OrderDeliveryPropQueryService
    {
        public void QueryOrderDeliveryPropByAsync(OrderDeliveryPropQueryConditionVO condition, WaitCallback callback)
        {
            DeliveryWire.SendForRows<OrderDeliveryPropQueryResponseVO, OrderDeliveryPropResultCollectionVO>(new OrderDeliveryPropQueryRequestVO { OrderNO = condition.OrderNO }, callback);
        }
    }

    /// <summary>摘牌: the callback gets the DelistOrderResponseVO.</summary>
    public class DelistOrderService
    {
        public void DelistOrderByAsync(DelistOrderConditionVO condition, WaitCallback callback)
        {
            DelistOrderRequestVO request = new DelistOrderRequestVO { DelistType = condition.DelistType, DidingNO = condition.DidingNO, DidingQuantity = condition.DidingQuantity };
            Wire.SendAsync<DelistOrderResponseVO>(request, callback);
        }
    }

    /// <summary>取消交收申请: the callback gets the DeliverySettleappDelResponseVO.</summary>
    public class DeliverySettleappDelService
    {
        public void DeliverySettleappDelByAsync(DeliverySettleappDelConditionVO condition, WaitCallback callback)
        {
            Wire.SendAsync<DeliverySettleappDelResponseVO>(new DeliverySettleappDelRequestVO { ApplyID = condition.applyID }, callback);
        }
    }

    /// <summary>确认/拒绝交收配对: the callback gets the DeliverySettlematchOpResponseVO.</summary>
    public class DeliverySettlematchOpService
    {
        public void DeliverySettlematchOpByAsync(DeliverySettlematchOpConditionVO condition, WaitCallback callback)
        {
            DeliverySettlematchOpRequestVO request = new DeliverySettlematchOpRequestVO { BuyOrSell = condition.buyOrSell, PairID = condition.pairID, Operate = condition.operate };
            Wire.SendAsync<DeliverySettlematchOpResponseVO>(request, callback);
        }
    }

    /// <summary>仓单详情: the callback gets the DeliveryBillQueryResponseVO.</summary>
    public class DeliveryBillQueryService
    {
        public void DeliveryBillQueryByAsync(DeliveryBillQueryConditionVO condition, WaitCallback callback)
        {
            Wire.SendAsync<DeliveryBillQueryResponseVO>(new DeliveryBillQueryRequestVO { BillID = condition.billID }, callback);
        }
    }

    /// <summary>品种属性: the callback gets List&lt;BreedPropResultCollectionVO&gt;.</summary>
    public class BreedPropQueryService
    {
        public void QueryBreedPropByAsync(BreedPropQueryConditionVO condition, WaitCallback callback)
        {
            DeliveryWire.SendForRows<BreedPropQueryResponseVO, BreedPropResultCollectionVO>(new BreedPropQueryRequestVO { BreedID = condition.BreedID }, callback);
        }
    }
}
