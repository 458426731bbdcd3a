/*
 * Issues the trading view's data queries and routes each answer back onto the main form's
 * synchronization context. Each public override builds a WaitCallback bound to a private callback,
 * sometimes fills a condition object, and passes both to a service object inherited from
 * QueryDataAbstract. When a callback runs, it wraps a fill method in a SendOrPostCallback and
 * calls Send on mainForm.synchronizationContest. The fill method belongs either to mainForm or to
 * a window registered in one of its two window collections. Send runs that method on the context's
 * thread and blocks the calling thread until it returns, and the object received is forwarded
 * unchanged.
 */
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService.VO.DirectsellTradeVO;
using System.Threading;
using UtilLog;
using System.Windows.Forms;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;

namespace DirectsellTradeView.Handle
{
    /// <summary>
    /// Concrete query handler. QueryDataSimulate is the other subclass, and it keeps every base
    /// method as an empty no-op.
    /// </summary>
    internal class QueryData : QueryDataAbstract
    {
        /// <summary>
        /// The base constructor stores the form as mainForm and calls ListenStart on
        /// orderQueryService, so both are done before any override here can run.
        /// </summary>
        public QueryData(DirectsellTrade mebsTrade)
            : base(mebsTrade)
        {
        }

        /// <summary>
        /// 商品查询
        /// </summary>
        public override void CommodityQuery()
        {
            // The delegate is bound to this instance, so the callback reaches the form through the
            // inherited mainForm field whenever the service invokes it.
            WaitCallback handler = new WaitCallback(CommodityQueryCallback);
            // A freshly constructed condition with no fields assigned is sent, so no filter is set
            // here.
            CommodityInfoQueryConditionVO postInfo = new CommodityInfoQueryConditionVO();
            commodityInfoQueryService.QueryCommodityInfoByAsync(postInfo, handler);   //商品
        }

        /// <summary>
        /// 商品查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void CommodityQueryCallback(object o)
        {
            // Send is synchronous: the thread that invoked the callback waits until
            // FillCommodityData has returned on the form's context, and o is passed through as the
            // state argument.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.FillCommodityData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 经纪排名查询
        /// </summary>
        public override void DirectfirmCommodityQuery()
        {
            // Unlike CommodityQuery, no condition object is built; the service receives only the
            // callback.
            WaitCallback handler = new WaitCallback(DirectfirmCommodityQueryCallback);
            directfirmCommodityQueryService.QueryDirectfirmCommodityInfoByAsync(handler);   //商品
        }

        /// <summary>
        /// 经纪排名查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void DirectfirmCommodityQueryCallback(object o)
        {
            // The result goes to a method on the main form itself, not to an entry in
            // dataOrderQueryWindows.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.FillDirectfirmCommodityData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 市场信息查询
        /// </summary>
        public override void MarketInfoQuery()
        {
            WaitCallback handler = new WaitCallback(MarketInfoQueryCallback);
            marketInfoQueryService.MarketInfoQueryByAsync(handler);
        }

        /// <summary>
        /// 市场信息查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void MarketInfoQueryCallback(object o)
        {
        }

        /// <summary>
        /// 条件单查询
        /// </summary>
        public override void ConditionOrderQuery()
        {
        }

        #region 用户信息查询 -- 显示在客户管理界面
        /// <summary>
        /// 用户信息查询
        /// </summary>
        public override void FirmInfoQuery()
        {
            // No filter object is passed; the service receives only the callback.
            WaitCallback handler = new WaitCallback(FirmInfoQueryCallback);
            firmInfoQueryService.QueryFirmInfoByAsync(handler);
        }

        /// <summary>
        /// 用户信息查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void FirmInfoQueryCallback(object o)
        {
            // The indexer lookup and delegate creation run here on the callback's thread, before
            // Send, so a FirmInfo entry must already be registered when the answer arrives. The
            // delivery-state callbacks further down guard with ContainsKey; this one does not.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["FirmInfo"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        #region 持仓明细查询，持仓汇总查询
        /// <summary>
        /// 持仓明细查询
        /// </summary>
        public override void HoldDetailQuery()
        {
            // HoldDetailQuery and TryHoldDetailQuery share this callback, so the plain and the
            // tentative query both fill the same HoldDetail window.
            WaitCallback handler = new WaitCallback(HoldDetailQueryCallback);
            HoldDetailQueryConditionVO postInfo = new HoldDetailQueryConditionVO();
            // CommodityID is set to null explicitly, so no commodity is named in the condition.
            postInfo.CommodityID = null;
            holdDetailQueryService.QueryHoldDetailByAsync(postInfo, handler);   //商品
        }

        /// <summary>
        /// 试探性的持仓明细查询，查询失败也不会提示
        /// </summary>
        public override void TryHoldDetailQuery()
        {
            WaitCallback handler = new WaitCallback(HoldDetailQueryCallback);
            HoldDetailQueryConditionVO postInfo = new HoldDetailQueryConditionVO();
            postInfo.CommodityID = null;
            // This differs from HoldDetailQuery only in calling TryQueryHoldDetailByAsync; the
            // condition and the callback are built the same way.
            holdDetailQueryService.TryQueryHoldDetailByAsync(postInfo, handler);   //商品
        }

        /// <summary>
        /// 持仓明细查询回调
        /// </summary>
        /// <param name="o"></param>
        private void HoldDetailQueryCallback(object o)
        {
            // The window is looked up when the answer arrives, not when the query was issued. If
            // the HoldDetail entry is replaced in between, the data goes to the new window.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["HoldDetail"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 持仓统计，查询当前商品持仓
        /// </summary>
        public override void HoldSumQuery()
        {
            WaitCallback handler = new WaitCallback(HoldSumQueryCallback);
            HoldSumQueryConditionVO postInfo = new HoldSumQueryConditionVO();
            // As in the detail query, CommodityID is null, so no commodity is named in the summary
            // condition.
            postInfo.CommodityID = null;
            holdSumQueryService.QueryHoldByAsync(postInfo, handler);   //商品
        }

        /// <summary>
        /// 试探性的持仓统计，查询当前商品持仓，查询出错也不会提示
        /// </summary>
        public override void TryHoldSumQuery()
        {
            WaitCallback handler = new WaitCallback(HoldSumQueryCallback);
            HoldSumQueryConditionVO postInfo = new HoldSumQueryConditionVO();
            postInfo.CommodityID = null;
            // This uses the same condition and callback as HoldSumQuery; only the service entry
            // point, TryQueryHoldByAsync, differs.
            holdSumQueryService.TryQueryHoldByAsync(postInfo, handler);   //商品
        }

        /// <summary>
        /// Receives answers from both HoldSumQuery and TryHoldSumQuery and forwards them to the
        /// HoldSum window.
        /// </summary>
        private void HoldSumQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["HoldSum"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        #region 成交明细、成交统计、成交统计（当前合约）查询
        /// <summary>
        /// 成交明细 （大宗商品查询）
        /// </summary>
        public override void TradeDetailQuery()
        {
            WaitCallback handler = new WaitCallback(TradeDetailQueryCallback);
            TradeDetailQueryConditionVO tradeInfo = new TradeDetailQueryConditionVO();
            // PendingTradeDetailQuery calls the same service with a count of 1 and a different
            // callback, so the two share one service but fill different windows.
            tradeInfo.RecordCount = 100;  //查询最新100条的成交数据 
            // This service takes the callback first and the condition second, the reverse of the
            // argument order used by the holding queries.
            tradeDetailQueryService.QueryTradeAsync(handler, tradeInfo);
        }

        /// <summary>
        /// Fills the TradeDetailQuery window. The single-record request from
        /// PendingTradeDetailQuery lands in PendingTradeDetailQuery instead.
        /// </summary>
        private void TradeDetailQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["TradeDetailQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 成交统计-商品维度-常规成交(会员买卖轧差后的统计数据，客户买卖轧差前的统计)
        /// </summary>
        public override void TradeSumQuery()
        {
            WaitCallback handler = new WaitCallback(TradeSumQueryCallback);
            // No condition object is built; the service takes only the callback.
            tradeSumQueryService.QueryTradeSumAsync(handler);
        }

        /// <summary>
        /// 试探性成交统计-商品维度-常规成交
        /// </summary>
        public override void TryTradeSumQuery()
        {
            // This shares TradeSumQueryCallback with TradeSumQuery; only the service entry point,
            // TryQueryTradeSumAsync, differs.
            WaitCallback handler = new WaitCallback(TradeSumQueryCallback);
            tradeSumQueryService.TryQueryTradeSumAsync(handler);
        }

        /// <summary>
        /// Both TradeSumQuery and TryTradeSumQuery send their answers here.
        /// </summary>
        private void TradeSumQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["TradeSum"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 成交统计（当前合约）
        /// </summary>
        public override void TradeSumMaxQuery()
        {
            WaitCallback handler = new WaitCallback(TradeSumMaxQueryCallback);
            // Only the callback is passed, and it is a separate one from the regular trade
            // summary's.
            tradeSumMaxQueryService.QueryTradeSumMaxAsync(handler);
        }

        /// <summary>
        /// 试探性的成交统计（当前合约）
        /// </summary>
        public override void TryTradeSumMaxQuery()
        {
            WaitCallback handler = new WaitCallback(TradeSumMaxQueryCallback);
            // The service call and callback here are the same as in TradeSumMaxQuery.
            tradeSumMaxQueryService.QueryTradeSumMaxAsync(handler);
        }

        /// <summary>
        /// This writes into the TradeSum window, the same one TradeSumQueryCallback fills, so both
        /// summaries share one display target.
        /// </summary>
        private void TradeSumMaxQueryCallback(object state)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["TradeSum"].FillData);
            mainForm.synchronizationContest.Send(c, state);
        }
        #endregion

        #region 已成交的挂单，已撤销的挂单，未成交的挂单
        /// <summary>
        /// 已撤销的挂单
        /// </summary>
        public override void RevokedQuery()
        {
            WaitCallback handler = new WaitCallback(RevokedQueryCallback);
            // RevokedQuery, UntradeQuery, OrderTradeQuery, OrderQuery and PendingQuery all issue
            // the same QueryOrderAsync call with no condition. Only the callback differs, and with
            // it the window that receives the response.
            orderQueryService.QueryOrderAsync(handler);
        }

        private void RevokedQueryCallback(object o)
        {
            // The request and the forwarded object are the same as for the other order queries.
            // Any narrowing to revoked orders must therefore happen in the Revoked window's
            // FillData.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["Revoked"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 未成交订单查询
        /// </summary>
        public override void UntradeQuery()
        {
            WaitCallback handler = new WaitCallback(UntradeQueryCallback);
            orderQueryService.QueryOrderAsync(handler);
        }

        private void UntradeQueryCallback(object o)
        {
            // The key UnTradeOrderQuery, with a capital T, must match the name under which the
            // window was registered in dataOrderQueryWindows.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["UnTradeOrderQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 已成交订单查询
        /// </summary>
        public override void OrderTradeQuery()
        {
            WaitCallback handler = new WaitCallback(OrderTradeQueryCallback);
            orderQueryService.QueryOrderAsync(handler);
        }

        private void OrderTradeQueryCallback(object o)
        {
            // The response goes to the TradeOrderQuery window; the request is the same one the
            // other order queries send.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["TradeOrderQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 订单查询
        /// </summary>
        public override void OrderQuery()
        {
            WaitCallback handler = new WaitCallback(OrderQueryCallback);
            orderQueryService.QueryOrderAsync(handler);
        }

        private void OrderQueryCallback(object o)
        {
            // Fills the OrderQuery window with the same unfiltered order response the other order
            // callbacks receive.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["OrderQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns></returns>
        public override SysTimeQueryResponseVO SysTimeQuerySync()
        {
            // This is the only synchronous query here. The caller's thread blocks until
            // QuerySysTimeBySync returns, and the response is returned directly instead of going
            // through the form's context. The base version returns null.
            return sysTimeQueryService.QuerySysTimeBySync();
        }

        /// <summary>
        /// 查询系统时间
        /// </summary>
        public override void SysTimeQuery()
        {
            WaitCallback handler = new WaitCallback(SysTimeQueryCallback);
            // Asynchronous counterpart of SysTimeQuerySync: the answer is delivered to
            // mainForm.GetSysTime instead of being returned.
            sysTimeQueryService.QuerySysTimeByAsync(handler);
        }

        /// <summary>
        /// 查询系统时间回调方法
        /// </summary>
        /// <param name="o"></param>
        private void SysTimeQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.GetSysTime);
            mainForm.synchronizationContest.Send(c, o);
        }
        #region 查询系统状态-包括查询系统开闭市状态

        /// <summary>
        /// 查询系统状态
        /// </summary>
        public override void SysStatusQuery()
        {
            WaitCallback handler = new WaitCallback(SystemStatusQueryServiceCallback);
            // The status answer is handed to mainForm.GetSysStatus on the form's context, not to a
            // query window.
            systemStatusQueryService.SystemStatusQueryAsync(handler);
        }

        /// <summary>
        /// 查询系统状态回调方法
        /// </summary>
        /// <param name="o"></param>
        private void SystemStatusQueryServiceCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.GetSysStatus);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        #region 委托备查、对手方成交查询
        /// <summary>
        /// 委托备查
        /// </summary>
        public override void PendingQuery()
        {
            WaitCallback handler = new WaitCallback(PendingQueryCallback);
            // The order service is called in the same way as by the other order queries, so
            // PendingQuery differs only in its target window.
            orderQueryService.QueryOrderAsync(handler);
        }

        /// <summary>
        /// 委托备查回调方法
        /// </summary>
        /// <param name="o"></param>
        private void PendingQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["PendingQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 对手方成交数据查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void PendingTradeDetailQueryCallback(object o)
        {
            // The window is looked up at callback time, so PendingTradeDetailQuery must be
            // registered before the single-record answer comes back.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOrderQueryWindows["PendingTradeDetailQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 大宗查询成交-查询对手方成交数据 
        /// </summary>
        public override void PendingTradeDetailQuery()
        {
            TradeDetailQueryConditionVO tradeInfo = new TradeDetailQueryConditionVO();
            // With a count of 1 only the newest trade is requested, and the TradeDetailQuery
            // window is not touched because the callback targets PendingTradeDetailQuery.
            tradeInfo.RecordCount = 1;  //查询最新1条的成交数据 
            WaitCallback handler = new WaitCallback(PendingTradeDetailQueryCallback);
            tradeDetailQueryService.QueryTradeAsync(handler, tradeInfo);
        }

        #endregion


        #region 商品交收资料
        /// <summary>
        /// 商品交收资料查询 
        /// </summary>
        public override void DeliveryCommDataQuery()
        {
            // An unfilled condition object is sent, as CommodityQuery also does.
            DeliveryCommDataQueryConditionVO model = new DeliveryCommDataQueryConditionVO();
            WaitCallback handler = new WaitCallback(DeliveryCommDataQueryCallback);
            deliveryCommDataQueryService.QueryDeliveryCommodityDataByAsync(model, handler);
        }

        /// <summary>
        /// 商品交收资料回调方法
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryCommDataQueryCallback(object o)
        {
            // From here on, callbacks look up dataOperatorQueryWindows, a separate collection from
            // the dataOrderQueryWindows used by the trade and order queries above.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DirectsellDeliveryCommDataQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        #region 交收申请查询
        /// <summary>
        /// 交收申请查询 
        /// </summary>
        public override void DeliverySettleapplyQuery()
        {
            WaitCallback waitCallBack = new WaitCallback(DeliverysellDeliverySettleapplyQueryCallback);
            // This is the same QuerySettleapplyByAsync request that DeliverySettleapplyAddQuery
            // sends; only the receiving window, SettleApply, differs.
            DeliverySettleapplyQueryService.QuerySettleapplyByAsync(waitCallBack);
        }

        /// <summary>
        /// 交收申请查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void DeliverysellDeliverySettleapplyQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["SettleApply"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        /// <summary>
        /// 交收申请添加保存后重新查询交收申请数据
        /// </summary>
        public override void DeliverySettleapplyAddQuery()
        {
            WaitCallback handler = new WaitCallback(DeliverySettleapplyAddQueryCallback);
            // Reissues the settlement-application request but routes the reply to the
            // DeliverySettleapplyAddQuery window instead of SettleApply.
            DeliverySettleapplyQueryService.QuerySettleapplyByAsync(handler);
        }

        /// <summary>
        /// 交收申请查询增加回调方法
        /// </summary>
        /// <param name="o"></param>
        private void DeliverySettleapplyAddQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DeliverySettleapplyAddQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 添加商品查询
        /// </summary>
        public override void DeliveryBilllistQuery(string commodityId, long quantity)
        {
            WaitCallback handler = new WaitCallback(DeliveryBilllistQueryCallback);
            DeliveryBilllistQueryConditionVO postInfo = new DeliveryBilllistQueryConditionVO();
            // commodityId and quantity are copied into the condition without checks, so a null id
            // or a zero quantity reaches the service as given.
            postInfo.commodityID = commodityId;
            postInfo.quantity = quantity;
            deliveryBilllistQueryService.DeliveryBilllistQueryByAsync(postInfo, handler);
        }

        /// <summary>
        /// 添加商品查询回调方法
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryBilllistQueryCallback(object o)
        {
            // The bill list answer is sent to the DeliveryBilllistQuery window.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DeliveryBilllistQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        /// <summary>
        /// 交收配对
        /// </summary>
        public override void DeliverySettlematchQuery()
        {
            WaitCallback handler = new WaitCallback(DeliverySettlematchQueryCallback);
            // The settlement-match service takes only the callback; no condition object is built.
            deliverySettlematchQueryService.QuerySettlematchByAsync(handler);
        }

        private void DeliverySettlematchQueryCallback(object o)
        {
            // The reply goes to the DeliverySettlematchQuery window in the operator collection.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DeliverySettlematchQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }

        #region 交收委托查询
        /// <summary>
        /// 交收委托查询 
        /// </summary>
        public override void DeliveryOrderQuery()
        {
            WaitCallback waitCallBack = new WaitCallback(DeliveryOrderQueryCallback);
            // No condition is built; the delivery order service takes only the callback.
            deliveryOrderQueryService.QueryDeliveryOrderByAsync(waitCallBack);
        }

        /// <summary>
        /// 交收委托查询回调
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryOrderQueryCallback(object o)
        {
            // The reply goes to DirectsellDeliveryOrderQuery in the operator collection.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DirectsellDeliveryOrderQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        #region 注销顶价包查询
        /// <summary>
        /// 注销顶价包查询 
        /// </summary>
        public override void TopRecordQuery()
        {
            WaitCallback waitCallBack = new WaitCallback(TopRecordQueryCallback);
            // gageApplyQueryService is the field documented in the base class as the top-price
            // package query.
            gageApplyQueryService.GageApplyQueryByAsync(waitCallBack);
        }

        /// <summary>
        /// 注销顶价包查询回调
        /// </summary>
        /// <param name="o"></param>
        private void TopRecordQueryCallback(object o)
        {
            // The reply goes to the CancellationCeiling window.
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["CancellationCeiling"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion
        #region 查询商品交收状态
        /// <summary>
        /// 查询商品交收状态 
        /// </summary>
        public override void DeliveryStatusQuery()
        {
            WaitCallback waitCallBack = new WaitCallback(DeliveryStatusQueryServiceCallback);
            deliveryStatusQueryService.QueryDeliveryStatusByAsync(waitCallBack);
        }

        /// <summary>
        /// 查询商品交收状态回调方法
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryStatusQueryServiceCallback(object o)
        {
            // When no DirectsellDeliveryCommDataQuery window is registered, the answer is dropped
            // silently instead of failing at the lookup.
            if (mainForm.dataOperatorQueryWindows.ContainsKey("DirectsellDeliveryCommDataQuery"))
            {
                // This calls FillDeliveryState rather than FillData, so it updates the same window
                // that DeliveryCommDataQueryCallback fills.
                SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DirectsellDeliveryCommDataQuery"].FillDeliveryState);
                mainForm.synchronizationContest.Send(c, o);
            }
        }
        #endregion

        #region 查询商品预估顶价包数量
        /// <summary>
        /// 查询商品预估顶价包数量
        /// </summary>
        public override void GageBillQtyQuery()
        {
            WaitCallback waitCallBack = new WaitCallback(GageBillQtyQueryCallback);
            // The estimated package quantity service takes only the callback.
            gageBillQtyQueryService.QueryGageBillQtyByAsync(waitCallBack);
        }

        /// <summary>
        /// 查询商品预估顶价包数量回调方法
        /// </summary>
        /// <param name="o"></param>
        private void GageBillQtyQueryCallback(object o)
        {
            SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DirectsellGageBillQtyQuery"].FillData);
            mainForm.synchronizationContest.Send(c, o);
        }
        #endregion

        /// <summary>
        /// 查询交收节点
        /// </summary>
        public override void DeliveryNodeTimeQuery()
        {
            WaitCallback waitCallBack = new WaitCallback(DeliveryNodeTimeQueryServiceCallback);
            deliveryNodeTimeQueryService.QueryDeliveryNodeTimeByAsync(waitCallBack);
        }

        /// <summary>
        /// 交收节点逻辑
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryNodeTimeQueryServiceCallback(object o)
        {
            // Same guard as the delivery-state callback. Node times are applied through
            // FillDeliveryNodeTime to the commodity delivery window, and only if that window is
            // registered.
            if (mainForm.dataOperatorQueryWindows.ContainsKey("DirectsellDeliveryCommDataQuery"))
            {
                SendOrPostCallback c = new SendOrPostCallback(mainForm.dataOperatorQueryWindows["DirectsellDeliveryCommDataQuery"].FillDeliveryNodeTime);
                mainForm.synchronizationContest.Send(c, o);
            }
        }
    }    
}
