// Stand-in for the trading server, delivery side: the exchange's delivery state (gage bills,
// gage applications, warehouse bills, delivery orders, settlement applications and matches,
// node times) and an answer to every delivery request of the stub services. The state starts
// from the <Delivery> element of seed.xml; every table may be empty.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using DirectsellProtocol.Zenvovel.VO.DirectsellCommandVO.DirectsellDeliveryCommandVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;

namespace DirectsellServer
{
    public partial class Exchange
    {
        // Delivery order states (ResourceFields.DeliveryOrderState): 1 waiting, 2 part traded,
        // 3 traded, 4 withdrawn, 5 part traded then withdrawn.
        private const short DlvWaiting = 1, DlvPartTraded = 2, DlvTraded = 3, DlvWithdrawn = 4, DlvPartWithdrawn = 5;
        // Settlement application status: 0 applied, 1 accepted, 2 refused. Match status (also per
        // side): 0 waiting, 1 confirmed, 2 rejected.
        private const short MatchWaiting = 0, MatchConfirmed = 1, MatchRejected = 2;

        private class DeliveryUser
        {
            public List<GageBillQtyResultCollectionVO> GageBills = new List<GageBillQtyResultCollectionVO>();
            public List<GageApplyQueryResultCollectionVO> GageApplies = new List<GageApplyQueryResultCollectionVO>();
            public List<DeliveryBilllistQueryResultCollectionVO> Bills = new List<DeliveryBilllistQueryResultCollectionVO>();
            public List<DeliverySettleapplyQueryResultCollectionVO> SettleApplies = new List<DeliverySettleapplyQueryResultCollectionVO>();
        }

        private class DeliveryOrder
        {
            public string UserID;
            public DeliveryOrderQueryResultCollectionVO Order;
            public List<OrderDeliveryPropResultCollectionVO> Props = new List<OrderDeliveryPropResultCollectionVO>();
        }

        /// <summary>A match of the older form, with its log and its bills.</summary>
        private class DeliveryMatch
        {
            public DeliveryMatchQueryResultCollectionVO Match;
            public List<DeliveryMatchLogQueryResultCollectionVO> Logs = new List<DeliveryMatchLogQueryResultCollectionVO>();
            public List<DeliveryMatchBillQueryResultCollectionVO> Bills = new List<DeliveryMatchBillQueryResultCollectionVO>();
        }

        /// <summary>A delivery property as the client sends it (JSON of DeliveryProperty).</summary>
        [DataContract]
        private class DeliveryPropertyJson
        {
            [DataMember] public string PI { get; set; }
            [DataMember] public string PN { get; set; }
            [DataMember] public string PV { get; set; }
            [DataMember] public string PTI { get; set; }
            [DataMember] public string IR { get; set; }
        }

        private readonly Dictionary<string, DeliveryUser> deliveryUsers = new Dictionary<string, DeliveryUser>();
        private readonly List<DeliveryOrder> deliveryOrders = new List<DeliveryOrder>();
        private readonly List<DeliverySettlematchQueryResultCollectionVO> settleMatches = new List<DeliverySettlematchQueryResultCollectionVO>();
        private readonly List<DeliveryMatch> deliveryMatches = new List<DeliveryMatch>();
        private readonly List<DeliveryNodeTimeResultCollectionVO> deliveryNodeTimes = new List<DeliveryNodeTimeResultCollectionVO>();
        private readonly Dictionary<string, List<BreedPropResultCollectionVO>> breedProps = new Dictionary<string, List<BreedPropResultCollectionVO>>();
        private short deliverySystemStatus;
        private long lastDeliveryNo;

        partial void RegisterDelivery()
        {
            LoadDelivery();
            Register<GageBillQtyQueryRequestVO>((user, req) => Rows<GageBillQtyQueryResponseVO, GageBillQtyResultCollectionVO>(DeliveryUserOf(user).GageBills));
            Register<GageApplyQueryRequestVO>((user, req) => Rows<GageApplyQueryResponseVO, GageApplyQueryResultCollectionVO>(DeliveryUserOf(user).GageApplies));
            Register<GageApplyCancelRequestVO>((user, req) => GageApplyCancel(user, req));
            Register<DeliveryCommDataQueryRequestVO>((user, req) => Rows<DeliveryCommDataQueryResponseVO, DeliveryCommDataResultCollectionVO>(
                deliveryOrders.Where(o => o.UserID != user && IsOpenDelivery(o.Order)).Select(o => new DeliveryCommDataResultCollectionVO
                {
                    OrderNO = o.Order.OrderNO,
                    CommodityID = o.Order.CommodityID,
                    BuySell = o.Order.BuySell,
                    ShenBaoQty = o.Order.OrderQty - o.Order.TradeQty,
                    PremValue = o.Order.PremValue,
                    OrderTime = o.Order.OrderTime
                })));
            Register<DeliveryOrderQueryRequestVO>((user, req) => Rows<DeliveryOrderQueryResponseVO, DeliveryOrderQueryResultCollectionVO>(
                deliveryOrders.Where(o => o.UserID == user).Select(o => o.Order)));
            Register<DeliveryStatusQueryRequestVO>((user, req) => new DeliveryStatusQueryResponseVO { Result = new DeliveryStatusQueryResultVO { SystemStatus = deliverySystemStatus } });
            Register<DeliveryNodeTimeQueryRequestVO>((user, req) => Rows<DeliveryNodeTimeQueryResponseVO, DeliveryNodeTimeResultCollectionVO>(deliveryNodeTimes));
            Register<DeliverySettleapplyQueryRequestVO>((user, req) => Rows<DeliverySettleapplyQueryResponseVO, DeliverySettleapplyQueryResultCollectionVO>(DeliveryUserOf(user).SettleApplies));
            Register<DeliverySettlematchQueryRequestVO>((user, req) => Rows<DeliverySettlematchQueryResponseVO, DeliverySettlematchQueryResultCollectionVO>(
                settleMatches.Where(m => m.Buyer == user || m.Seller == user)));
            Register<DeliveryBilllistQueryRequestVO>((user, req) => Rows<DeliveryBilllistQueryResponseVO, DeliveryBilllistQueryResultCollectionVO>(
                DeliveryUserOf(user).Bills.Where(b => string.IsNullOrEmpty(req.CommodityID) || b.CommodityID == req.CommodityID)));
            Register<DeliveryBillQueryRequestVO>((user, req) => DeliveryBillQuery(req));
            Register<DeliveryMatchQueryRequestVO>((user, req) => Rows<DeliveryMatchQueryResponseVO, DeliveryMatchQueryResultCollectionVO>(
                MatchesOf(user, req.MatchID).Select(m => m.Match)));
            Register<DeliveryMatchLogQueryRequestVO>((user, req) => Rows<DeliveryMatchLogQueryResponseVO, DeliveryMatchLogQueryResultCollectionVO>(
                MatchesOf(user, req.MatchID).SelectMany(m => m.Logs)));
            Register<DeliveryMatchBillQueryRequestVO>((user, req) => Rows<DeliveryMatchBillQueryResponseVO, DeliveryMatchBillQueryResultCollectionVO>(
                MatchesOf(user, req.MatchID).SelectMany(m => m.Bills)));
            Register<OrderDeliveryPropQueryRequestVO>((user, req) => OrderDeliveryPropQuery(req));
            Register<BreedPropQueryRequestVO>((user, req) => Rows<BreedPropQueryResponseVO, BreedPropResultCollectionVO>(
                breedProps.ContainsKey(req.BreedID ?? "") ? breedProps[req.BreedID] : new List<BreedPropResultCollectionVO>()));
            Register<OrderDeliveryRequestVO>((user, req) => OrderDelivery(user, req));
            Register<DelistOrderRequestVO>((user, req) => DelistOrder(user, req));
            Register<DeliveryWithDrawRequestVO>((user, req) => DeliveryWithDraw(user, req));
            Register<DeliverySettleappDelRequestVO>((user, req) => DeliverySettleappDel(user, req));
            Register<DeliverySettlematchOpRequestVO>((user, req) => DeliverySettlematchOp(user, req));
        }

        private static TResponse Rows<TResponse, T>(IEnumerable<T> rows) where TResponse : DeliveryListResponseVO<T>, new()
        {
            return new TResponse { Result = new DeliveryResultVO(), ResultList = new DeliveryResultListVO<T> { ResultCollection = rows.ToList() } };
        }

        private static TResult Failed<TResult>(string message) where TResult : DeliveryResultVO, new()
        {
            return new TResult { RetCode = -1, RetMessage = message };
        }

        private static bool IsOpenDelivery(DeliveryOrderQueryResultCollectionVO order)
        {
            return order.State == DlvWaiting || order.State == DlvPartTraded;
        }

        private DeliveryUser DeliveryUserOf(string userID)
        {
            DeliveryUser user;
            if (!deliveryUsers.TryGetValue(userID ?? "", out user))
            {
                user = new DeliveryUser();
                deliveryUsers[userID ?? ""] = user;
            }
            return user;
        }

        private bool DeliveryCommodityExists(string commodityID)
        {
            return commodityID != null && Commodities.ContainsKey(commodityID);
        }

        private string DeliveryCommodityName(string commodityID)
        {
            return DeliveryCommodityExists(commodityID) ? Commodities[commodityID].VO.CommodityName : "--";
        }

        private IEnumerable<DeliveryMatch> MatchesOf(string userID, string matchID)
        {
            return deliveryMatches.Where(m => m.Match.MatchID == matchID && (m.Match.Belonger_B == userID || m.Match.Belonger_S == userID));
        }

        /// <summary>Gage bills that are neither being cancelled nor frozen for a delivery.</summary>
        private static long FreeGage(GageBillQtyResultCollectionVO gage)
        {
            return gage.BillQty - gage.GoFrozenQty - gage.DeliveryFrozenQty;
        }

        /// <summary>抵顶撤销: gives back gaged quantity of a commodity and records the application.</summary>
        private GageApplyCancelResponseVO GageApplyCancel(string userID, GageApplyCancelRequestVO req)
        {
            DeliveryUser user = DeliveryUserOf(userID);
            GageBillQtyResultCollectionVO gage = user.GageBills.FirstOrDefault(g => g.CommodityID == req.CommodityID);
            if (gage == null)
                return new GageApplyCancelResponseVO { Result = Failed<DeliveryResultVO>("商品" + req.CommodityID + "没有抵顶仓单") };
            if (req.ApplicationQty <= 0 || req.ApplicationQty > FreeGage(gage))
                return new GageApplyCancelResponseVO { Result = Failed<DeliveryResultVO>("撤销数量超过可撤销的抵顶数量" + FreeGage(gage)) };
            gage.BillQty -= req.ApplicationQty;
            GageApplyQueryResultCollectionVO apply = new GageApplyQueryResultCollectionVO
            {
                ApplicationID = ++lastDeliveryNo,
                CommodityID = gage.CommodityID,
                CommodityName = gage.CommodityName,
                ApplicationQty = req.ApplicationQty,
                Type = 2,
                ApplicationTime = Now()
            };
            user.GageApplies.Add(apply);
            return new GageApplyCancelResponseVO { Result = new DeliveryResultVO { RetCode = apply.ApplicationID } };
        }

        /// <summary>交收申报: a new delivery order; a sell order freezes the gage bills it offers.</summary>
        private OrderDeliveryResponseVO OrderDelivery(string userID, OrderDeliveryRequestVO req)
        {
            GageBillQtyResultCollectionVO gage = DeliveryUserOf(userID).GageBills.FirstOrDefault(g => g.CommodityID == req.CommodityID);
            string error = null;
            if (!DeliveryCommodityExists(req.CommodityID))
                error = "商品代码不存在";
            else if (req.BuySell != 1 && req.BuySell != 2)
                error = "买卖方向错误";
            else if (req.ApplyQuantity <= 0)
                error = "申报数量必须大于0";
            else if (req.DidingQty < 0 || req.DidingQty > req.ApplyQuantity || (req.BuySell == 1 && req.DidingQty > 0))
                error = "抵顶数量错误";
            else if (req.DidingQty > 0 && (gage == null || req.DidingQty > FreeGage(gage)))
                error = "可用抵顶仓单不足";
            if (error != null)
                return new OrderDeliveryResponseVO { Result = Failed<DeliveryResultVO>(error) };
            if (req.DidingQty > 0)
                gage.DeliveryFrozenQty += req.DidingQty;
            DeliveryOrder order = new DeliveryOrder
            {
                UserID = userID,
                Order = new DeliveryOrderQueryResultCollectionVO
                {
                    OrderNO = ++lastDeliveryNo,
                    CommodityID = req.CommodityID,
                    DeliveryDeclareType = 1,
                    BuySell = req.BuySell,
                    OrderQty = req.ApplyQuantity,
                    GOOrderQTY = req.DidingQty,
                    PremValue = req.PremValue,
                    OrderTime = Now(),
                    State = DlvWaiting,
                    IsMatch = req.IsMatch
                }
            };
            foreach (DeliveryPropertyJson p in ParseDeliveryProperties(req.DeliveryProperty))
            {
                order.Props.Add(new OrderDeliveryPropResultCollectionVO
                {
                    PropertyID = p.PI,
                    PropertyName = p.PN,
                    PropertyValue = p.PV,
                    ClassifyPropertyID = p.PTI,
                    IsMustRead = (short)(p.IR == "1" ? 1 : 2)
                });
            }
            deliveryOrders.Add(order);
            return new OrderDeliveryResponseVO { Result = new DeliveryResultVO { RetCode = order.Order.OrderNO } };
        }

        private static List<DeliveryPropertyJson> ParseDeliveryProperties(string json)
        {
            if (string.IsNullOrEmpty(json))
                return new List<DeliveryPropertyJson>();
            try
            {
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                    return (List<DeliveryPropertyJson>)new DataContractJsonSerializer(typeof(List<DeliveryPropertyJson>)).ReadObject(stream);
            }
            catch (Exception)
            {
                return new List<DeliveryPropertyJson>();
            }
        }

        /// <summary>交收属性 of any delivery order (the market list shows other firms' orders too).</summary>
        private OrderDeliveryPropQueryResponseVO OrderDeliveryPropQuery(OrderDeliveryPropQueryRequestVO req)
        {
            DeliveryOrder order = deliveryOrders.FirstOrDefault(o => o.Order.OrderNO.ToString() == (req.OrderNO ?? "").Trim());
            if (order == null)
                return new OrderDeliveryPropQueryResponseVO { Result = Failed<DeliveryResultVO>("交收挂单" + req.OrderNO + "不存在") };
            return Rows<OrderDeliveryPropQueryResponseVO, OrderDeliveryPropResultCollectionVO>(order.Props);
        }

        /// <summary>摘牌: takes quantity of another firm's open delivery order; the taker gets a traded order of the other side.</summary>
        private DelistOrderResponseVO DelistOrder(string userID, DelistOrderRequestVO req)
        {
            DeliveryOrder target = deliveryOrders.FirstOrDefault(o => o.Order.OrderNO.ToString() == (req.DidingNO ?? "").Trim());
            string error = null;
            if (target == null || !IsOpenDelivery(target.Order))
                error = "被摘挂单" + req.DidingNO + "不存在或不可摘";
            else if (target.UserID == userID)
                error = "不能摘自己的挂单";
            else if (req.DelistType != 1 && req.DelistType != 2)
                error = "摘牌类型错误";
            else if (req.DidingQuantity <= 0 || req.DidingQuantity > target.Order.OrderQty - target.Order.TradeQty)
                error = "摘牌数量超过可摘数量" + (target.Order.OrderQty - target.Order.TradeQty);
            if (error != null)
                return new DelistOrderResponseVO { Result = Failed<DeliveryResultVO>(error) };
            target.Order.TradeQty += req.DidingQuantity;
            target.Order.State = target.Order.TradeQty == target.Order.OrderQty ? DlvTraded : DlvPartTraded;
            DeliveryOrder taken = new DeliveryOrder
            {
                UserID = userID,
                Order = new DeliveryOrderQueryResultCollectionVO
                {
                    OrderNO = ++lastDeliveryNo,
                    CommodityID = target.Order.CommodityID,
                    DeliveryDeclareType = req.DelistType,
                    BuySell = (short)(target.Order.BuySell == 1 ? 2 : 1),
                    OrderQty = req.DidingQuantity,
                    TradeQty = req.DidingQuantity,
                    PremValue = target.Order.PremValue,
                    OrderTime = Now(),
                    State = DlvTraded,
                    PluckOrderNO = target.Order.OrderNO,
                    IsMatch = target.Order.IsMatch
                },
                Props = target.Props
            };
            deliveryOrders.Add(taken);
            return new DelistOrderResponseVO { Result = new DeliveryResultVO { RetCode = taken.Order.OrderNO } };
        }

        /// <summary>撤交收挂单: each of the user's open orders named is withdrawn and its frozen gage released.</summary>
        private DeliveryWithDrawResponseVO DeliveryWithDraw(string userID, DeliveryWithDrawRequestVO req)
        {
            List<string> codes = new List<string>();
            int withdrawn = 0;
            foreach (string no in (req.OrderNo ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()))
            {
                DeliveryOrder order = deliveryOrders.FirstOrDefault(o => o.UserID == userID && o.Order.OrderNO.ToString() == no);
                if (order == null || !IsOpenDelivery(order.Order))
                {
                    codes.Add(no + (order == null ? ":-1" : ":-2"));
                    continue;
                }
                DeliveryOrderQueryResultCollectionVO row = order.Order;
                row.State = row.TradeQty > 0 ? DlvPartWithdrawn : DlvWithdrawn;
                row.WithDrawType = 1;
                row.WithDrawTime = Now();
                GageBillQtyResultCollectionVO gage = DeliveryUserOf(userID).GageBills.FirstOrDefault(g => g.CommodityID == row.CommodityID);
                if (gage != null)
                    gage.DeliveryFrozenQty = Math.Max(0, gage.DeliveryFrozenQty - (row.GOOrderQTY - row.GOTradeQTY));
                codes.Add(no + ":0");
                withdrawn++;
            }
            DeliveryWithDrawResultVO result = withdrawn > 0 ? new DeliveryWithDrawResultVO() : Failed<DeliveryWithDrawResultVO>("交收挂单不存在或不可撤销");
            result.ErrorOrderNO = string.Join(",", codes);
            return new DeliveryWithDrawResponseVO { Result = result };
        }

        /// <summary>取消交收申请: an application still in status 0 is taken back (deleted).</summary>
        private DeliverySettleappDelResponseVO DeliverySettleappDel(string userID, DeliverySettleappDelRequestVO req)
        {
            List<DeliverySettleapplyQueryResultCollectionVO> applies = DeliveryUserOf(userID).SettleApplies;
            DeliverySettleapplyQueryResultCollectionVO apply = applies.FirstOrDefault(a => a.ApplyID.ToString() == (req.ApplyID ?? "").Trim());
            if (apply == null)
                return new DeliverySettleappDelResponseVO { Result = Failed<DeliverySettleappDelResultVO>("交收申请" + req.ApplyID + "不存在") };
            if (apply.SettleappStatus != 0)
                return new DeliverySettleappDelResponseVO { Result = Failed<DeliverySettleappDelResultVO>("交收申请" + req.ApplyID + "不可取消") };
            applies.Remove(apply);
            return new DeliverySettleappDelResponseVO { Result = new DeliverySettleappDelResultVO() };
        }

        /// <summary>确认/拒绝交收配对: the user's side answers a waiting match; both confirmed or one rejected settles it.</summary>
        private DeliverySettlematchOpResponseVO DeliverySettlematchOp(string userID, DeliverySettlematchOpRequestVO req)
        {
            DeliverySettlematchQueryResultCollectionVO match = settleMatches.FirstOrDefault(m => m.MatchID == req.PairID);
            bool buyer = req.BuyOrSell == "B";
            string error = null;
            if (match == null || (buyer ? match.Buyer : match.Seller) != userID)
                error = "配对" + req.PairID + "不存在";
            else if (req.Operate != "1" && req.Operate != "0")
                error = "操作类型错误";
            else if (match.MatchStatus != MatchWaiting || (buyer ? match.MatchStatusBuy : match.MatchStatusSell) != MatchWaiting)
                error = "配对" + req.PairID + "已处理";
            if (error != null)
                return new DeliverySettlematchOpResponseVO { Result = Failed<DeliveryResultVO>(error) };
            short answer = req.Operate == "1" ? MatchConfirmed : MatchRejected;
            if (buyer)
                match.MatchStatusBuy = answer;
            else
                match.MatchStatusSell = answer;
            if (match.MatchStatusBuy == MatchRejected || match.MatchStatusSell == MatchRejected)
                match.MatchStatus = MatchRejected;
            else if (match.MatchStatusBuy == MatchConfirmed && match.MatchStatusSell == MatchConfirmed)
                match.MatchStatus = MatchConfirmed;
            match.ModifyTime = Now();
            return new DeliverySettlematchOpResponseVO { Result = new DeliveryResultVO() };
        }

        /// <summary>仓单详情 of any warehouse bill (a match shows the other firm's bills too).</summary>
        private DeliveryBillQueryResponseVO DeliveryBillQuery(DeliveryBillQueryRequestVO req)
        {
            DeliveryBilllistQueryResultCollectionVO bill = deliveryUsers.Values.SelectMany(u => u.Bills).FirstOrDefault(b => b.BillID == (req.BillID ?? "").Trim());
            if (bill == null)
                return new DeliveryBillQueryResponseVO { Result = Failed<DeliveryBillQueryResultVO>("仓单" + req.BillID + "不存在") };
            List<B_PROVO> properties = bill.BillPropertyList == null ? null : bill.BillPropertyList.KeyValueVOList;
            return new DeliveryBillQueryResponseVO
            {
                Result = new DeliveryBillQueryResultVO
                {
                    billID = bill.BillID,
                    commodityID = bill.CommodityID,
                    commodityName = DeliveryCommodityName(bill.CommodityID),
                    quantity = bill.BillQuantity,
                    warehouseID = bill.WareHouseID,
                    warehouseName = bill.WareHouseName,
                    BillPropertyList = new DeliveryKeyValueListVO<PROVO>
                    {
                        KeyValueVOList = (properties ?? new List<B_PROVO>()).Select(p => new PROVO { propertyName = p.propertyKey, propertyValue = p.propertyValue }).ToList()
                    }
                }
            };
        }

        private static T SeedRow<T>(XElement element)
        {
            using (var reader = element.CreateReader())
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        /// <summary>
        /// Reads the seed's &lt;Delivery SystemStatus=".."&gt;: node times, breeds' properties,
        /// settlement matches and (older) matches for the market, and per &lt;User ID=".."&gt; gage
        /// bills, gage applications, warehouse bills, settlement applications and delivery
        /// orders, each row in the XmlSerializer form of its result VO.
        /// </summary>
        private void LoadDelivery()
        {
            XElement delivery = Seed == null || Seed.Root == null ? null : Seed.Root.Element("Delivery");
            if (delivery == null)
                return;
            deliverySystemStatus = (short?)delivery.Attribute("SystemStatus") ?? 0;
            foreach (XElement e in delivery.Elements("DeliveryNodeTimeResultCollectionVO"))
                deliveryNodeTimes.Add(SeedRow<DeliveryNodeTimeResultCollectionVO>(e));
            foreach (XElement e in delivery.Elements("DeliverySettlematchQueryResultCollectionVO"))
                settleMatches.Add(SeedRow<DeliverySettlematchQueryResultCollectionVO>(e));
            foreach (XElement breed in delivery.Elements("Breed"))
                breedProps[(string)breed.Attribute("ID")] = breed.Elements("BreedPropResultCollectionVO").Select(SeedRow<BreedPropResultCollectionVO>).ToList();
            foreach (XElement match in delivery.Elements("Match"))
            {
                deliveryMatches.Add(new DeliveryMatch
                {
                    Match = SeedRow<DeliveryMatchQueryResultCollectionVO>(match.Element("DeliveryMatchQueryResultCollectionVO")),
                    Logs = match.Elements("DeliveryMatchLogQueryResultCollectionVO").Select(SeedRow<DeliveryMatchLogQueryResultCollectionVO>).ToList(),
                    Bills = match.Elements("DeliveryMatchBillQueryResultCollectionVO").Select(SeedRow<DeliveryMatchBillQueryResultCollectionVO>).ToList()
                });
            }
            foreach (XElement u in delivery.Elements("User"))
            {
                string userID = (string)u.Attribute("ID");
                DeliveryUser user = DeliveryUserOf(userID);
                user.GageBills.AddRange(u.Elements("GageBillQtyResultCollectionVO").Select(SeedRow<GageBillQtyResultCollectionVO>));
                user.GageApplies.AddRange(u.Elements("GageApplyQueryResultCollectionVO").Select(SeedRow<GageApplyQueryResultCollectionVO>));
                user.Bills.AddRange(u.Elements("DeliveryBilllistQueryResultCollectionVO").Select(SeedRow<DeliveryBilllistQueryResultCollectionVO>));
                user.SettleApplies.AddRange(u.Elements("DeliverySettleapplyQueryResultCollectionVO").Select(SeedRow<DeliverySettleapplyQueryResultCollectionVO>));
                foreach (XElement e in u.Elements("DeliveryOrderQueryResultCollectionVO"))
                    deliveryOrders.Add(new DeliveryOrder { UserID = userID, Order = SeedRow<DeliveryOrderQueryResultCollectionVO>(e) });
                foreach (GageBillQtyResultCollectionVO gage in user.GageBills.Where(g => string.IsNullOrEmpty(g.CommodityName)))
                    gage.CommodityName = DeliveryCommodityName(gage.CommodityID);
                foreach (GageApplyQueryResultCollectionVO apply in user.GageApplies.Where(a => string.IsNullOrEmpty(a.CommodityName)))
                    apply.CommodityName = DeliveryCommodityName(apply.CommodityID);
            }
            lastDeliveryNo = new[] { 0L }
                .Concat(deliveryOrders.Select(o => o.Order.OrderNO))
                .Concat(deliveryUsers.Values.SelectMany(u => u.GageApplies).Select(a => a.ApplicationID))
                .Max();
        }
    }
}
