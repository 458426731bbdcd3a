/*
 * Holds the shared state and the default, do-nothing query methods for the trading view's query
 * handlers. Each instance creates its own set of query service objects in field initializers and
 * keeps the main form it reports to. Subclasses override the virtual query methods to call those
 * services. QueryDataSimulate overrides none of them, so all its queries stay empty and
 * SysTimeQuerySync returns null. The constructor calls ListenStart on the instance's own
 * OrderQueryService, once for every handler created.
 */
using System.Collections.Generic;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellTradeView.Handle
{
    /// <summary>
    /// This class is not declared abstract, so it can be instantiated directly, and every virtual
    /// method has a body that subclasses may keep.
    /// </summary>
    class QueryDataAbstract
    {
         /// <summary>
         /// Assigned once by the constructor. Subclass callbacks reach the form's synchronization
         /// context and its query window collections through this field.
         /// </summary>
         internal DirectsellTrade mainForm;

        /// <summary>
        /// This dictionary is created empty for each instance. It is internal, so other types in
        /// the assembly can read and fill it.
        /// </summary>
        internal Dictionary<string, CommodityResultCollectionVO> commodityData = new Dictionary<string, CommodityResultCollectionVO>();
        
        /// <summary>
        /// Every service field is created by its initializer before the constructor body runs, so
        /// all of them exist by the time ListenStart is called.
        /// </summary>
        protected CommodityInfoQueryService commodityInfoQueryService = new CommodityInfoQueryService();
       
        protected DirectfirmCommodityQueryService directfirmCommodityQueryService = new DirectfirmCommodityQueryService();
        
        protected MarketInfoQueryService marketInfoQueryService = new MarketInfoQueryService();
       
        protected FirmInfoQueryService firmInfoQueryService = new FirmInfoQueryService();
       
        /// <summary>
        /// Declared protected internal, unlike the other service fields, so code elsewhere in the
        /// assembly can reach the trade-detail service directly and not only through
        /// TradeDetailQuery.
        /// </summary>
        protected internal TradeDetailQueryService tradeDetailQueryService = new TradeDetailQueryService();
       
        /// <summary>
        /// Every order-type query in QueryData uses this one instance, and it is the only service
        /// the constructor starts listening.
        /// </summary>
        protected OrderQueryService orderQueryService = new OrderQueryService();
       
        protected HoldSumQueryService holdSumQueryService = new HoldSumQueryService();
        
        protected HoldDetailQueryService holdDetailQueryService = new HoldDetailQueryService();

        protected CommDataQueryService commDataQueryService = new CommDataQueryService();
        
        protected TradeSumQueryService tradeSumQueryService = new TradeSumQueryService();
        
        protected TradeSumMaxQueryService tradeSumMaxQueryService = new TradeSumMaxQueryService();
        
        protected SysTimeQueryService sysTimeQueryService = new SysTimeQueryService();

        protected SystemStatusQueryService systemStatusQueryService = new SystemStatusQueryService();

        protected DeliveryCommDataQueryService deliveryCommDataQueryService = new DeliveryCommDataQueryService();

        protected DeliveryOrderQueryService deliveryOrderQueryService = new DeliveryOrderQueryService();
        /// <summary>
        /// 顶价包查询
        /// </summary>
        protected GageApplyQueryService gageApplyQueryService = new GageApplyQueryService();
        /// <summary>
        /// 交收确认查询
        /// </summary>
        protected DeliverySettleapplyQueryService DeliverySettleapplyQueryService = new DeliverySettleapplyQueryService();
        /// <summary>
        /// The bill list service takes a condition that carries a commodity id and a quantity,
        /// filled by DeliveryBilllistQuery in QueryData.
        /// </summary>
        protected DeliveryBilllistQueryService deliveryBilllistQueryService = new DeliveryBilllistQueryService();

        protected DeliveryHoldQueryService deliveryHoldQueryService = new DeliveryHoldQueryService();

        protected DeliveryStatusQueryService deliveryStatusQueryService = new DeliveryStatusQueryService();

        protected DeliveryNodeTimeQueryService deliveryNodeTimeQueryService = new DeliveryNodeTimeQueryService();

        protected GageBillQtyQueryService gageBillQtyQueryService = new GageBillQtyQueryService();
        protected DeliverySettlematchQueryService deliverySettlematchQueryService = new DeliverySettlematchQueryService();

        /// <summary>
        /// mainForm is assigned first; ListenStart then runs on every construction, including a
        /// simulated handler's.
        /// </summary>
        public QueryDataAbstract(DirectsellTrade mebsTrade)
        {
            mainForm = mebsTrade;
            orderQueryService.ListenStart();
        }
        
        /// <summary>
        /// 查询商品
        /// </summary>
        public virtual void CommodityQuery()
        { }

        /// <summary>
        /// QueryData does not override this method; it overrides DeliverySettlematchQuery for
        /// settlement matching.
        /// </summary>
        public virtual void DeliveryMatchQuery()
        { }

        /// <summary>
        /// 查询常用商品
        /// </summary>
        public virtual void CommDataQuery()
        { }
        /// <summary>
        /// 条件单查询
        /// </summary>
        public virtual void ConditionOrderQuery()
        { }
               
        /// <summary>
        /// 客户信息查询
        /// </summary>
        public virtual void FirmInfoQuery()
        { }
        /// <summary>
        /// 持仓明细
        /// </summary>
        public virtual void HoldDetailQuery()
        { }

        /// <summary>
        /// 持仓明细查询
        /// </summary>
        public virtual void TryHoldDetailQuery()
        { }

        /// <summary>
        /// 持仓汇总
        /// </summary>
        public virtual void HoldSumQuery()
        { }

        /// <summary>
        /// 试探性的持仓汇总
        /// </summary>
        public virtual void TryHoldSumQuery()
        { }
        
        /// <summary>
        /// 成交明细查询（大宗商品查询）
        /// </summary>
        public virtual void TradeDetailQuery()
        { }
        /// <summary>
        /// 成交统计-商品维度-常规成交
        /// </summary>
        public virtual void TradeSumQuery()
        { }
        /// <summary>
        /// 成交统计-商品维度-常规成交(当前合约)
        /// </summary>
        public virtual void TradeSumMaxQuery()
        { }

        /// <summary>
        /// Tentative variant of TradeSumQuery; QueryData overrides it to call the Try entry point
        /// of the trade summary service.
        /// </summary>
        public virtual void TryTradeSumQuery()
        { }

        /// <summary>
        /// Tentative variant of TradeSumMaxQuery; QueryData overrides it with the same service call
        /// that TradeSumMaxQuery uses.
        /// </summary>
        public virtual void TryTradeSumMaxQuery()
        { }
        
        /// <summary>
        /// 已撤销的挂单
        /// </summary>
        public virtual void RevokedQuery()
        { }
        /// <summary>
        /// 未成交的挂单
        /// </summary>
        public virtual void UntradeQuery()
        { }
        /// <summary>
        /// 已成交的挂单
        /// </summary>
        public virtual void OrderTradeQuery()
        { }
        /// <summary>
        /// 委托备查
        /// </summary>
        public virtual void OrderQuery()
        { }
        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns></returns>
        public virtual SysTimeQueryResponseVO SysTimeQuerySync()
        {
            // Null is the default answer, so callers of SysTimeQuerySync must handle null whenever
            // the handler in use does not override it, as with QueryDataSimulate.
            return null;
        }
        /// <summary>
        /// 查询系统时间
        /// </summary>
        public virtual void SysTimeQuery()
        { }
        /// <summary>
        /// 查询系统状态,包括开闭市状态
        /// </summary>
        public virtual void SysStatusQuery()
        { }        
       

        /// <summary>
        /// 经纪信息
        /// </summary>
        public virtual void DirectfirmCommodityQuery()
        { }

        /// <summary>
        /// 市场信息
        /// </summary>
        public virtual void MarketInfoQuery()
        { }

        /// <summary>
        /// 对手方成交数据
        /// </summary>
        public virtual void PendingTradeDetailQuery()
        { }
        /// <summary>
        /// 大宗查询挂单-抢单备查
        /// </summary>
        public virtual void PendingQuery()
        { }
        /// <summary>
        /// 大宗交易界面商品交收资料查询
        /// </summary>
        public virtual void DeliveryCommDataQuery()
        { }
        /// <summary>
        /// 大宗商品委托查询
        /// </summary>
        public virtual void DeliveryOrderQuery()
        { }
        /// <summary>
        /// 注销顶价包查询
        /// </summary>
        public virtual void TopRecordQuery()
        { }
        /// <summary>
        /// 查询商品交收状态
        /// </summary>
        public virtual void DeliveryStatusQuery()
        { }
        /// <summary>
        ///  查询商品预估顶价包数量
        /// </summary>
        public virtual void GageBillQtyQuery()
        { }
        /// <summary>
        /// 查询交收节点
        /// </summary>
        public virtual void DeliveryNodeTimeQuery()
        { }

        /// <summary>
        /// 交收确认查询
        /// </summary>
        public virtual void DeliverySettleapplyQuery()
        { }
        /// <summary>
        /// 增加一笔交收交易申请后查询交收确认、持仓、委托未成交列表数据
        /// </summary>
        public virtual void DeliverySettleapplyAddQuery()
        { }
        /// <summary>
        /// 添加商品查询
        /// </summary>
        /// <param name="commodityId"></param>
        /// <param name="quantity"></param>
        public virtual void DeliveryBilllistQuery(string commodityId, long quantity)
        { }
        /// <summary>
        /// 查询持仓数据
        /// </summary>
        /// <param name="commodityId"></param>
        public virtual void DeliveryHoldQuery(string commodityId)
        { }
        /// <summary>
        /// 试探性的查询持仓-查询失败时不会提示
        /// </summary>
        public virtual void TryDeliveryBilllistQuery()
        { }

        /// <summary>
        /// 交收配对
        /// </summary>
        public virtual void DeliverySettlematchQuery()
        { }
    }

    /// <summary>
    /// 模拟查询类
    /// </summary>
    class QueryDataSimulate : QueryDataAbstract
    {
        /// <summary>
        /// This passes straight to the base constructor. A simulated handler therefore still
        /// creates every service and calls ListenStart, while each query method stays empty.
        /// </summary>
        public QueryDataSimulate(DirectsellTrade mebsTrade)
            : base(mebsTrade)
        { }
    }
}
