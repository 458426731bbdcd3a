// Stand-in for the trading server's exchange: firms, commodities, holdings, orders and trades in
// memory, seeded from seed.xml. Answers each trade request for the user of the header UserID:
// orders are checked and matched against the other firm's resting orders (price-time priority, at
// the resting price), withdrawals release frozen funds, lock/unlock move held quantity into and out
// of its locked part, and every query is computed from this state. The delivery side is added by
// Exchange.Delivery.cs through RegisterDelivery and Register.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using DirectsellService;
using SYSCommon.VO.ProtocolVO.CommonRequestVO;
using SYSCommon.VO.ProtocolVO.CommonResponseVO;

namespace DirectsellServer
{
    public partial class Exchange
    {
        internal class Firm
        {
            public string ID, Password;
            public double InitBalance;
            /// <summary>Cash: the initial balance plus realized profit or loss, less fees.</summary>
            public double Balance;
            public double YesterdayMargin;
            public double ClassifiedFund, ImpawnFund;
            public List<string> DirectfirmCommodities = new List<string>();
        }

        internal class Commodity
        {
            public CommodityResultCollectionVO VO;
            public double LastPrice;
            /// <summary>Quantity units per lot (VO.TradeUnit as a number).</summary>
            public double Unit;
        }

        /// <summary>A holding (lot) opened by one trade.</summary>
        internal class Hold
        {
            public string HoldID, FirmID, CommodityID, Time, TradeDay;
            public short BuySell;
            public long Qty;
            public double Price;
        }

        internal class Order
        {
            public string FirmID;
            public OrderResultCollectionVO VO;
            public double FrozenPerUnit;
        }

        internal class Trade
        {
            public string FirmID;
            public TradeDetailResultCollectionVO VO;
        }

        private class Handler
        {
            public Type Type;
            public Func<string, object, object> Call;
        }

        private readonly Dictionary<string, Handler> handlers = new Dictionary<string, Handler>();
        internal readonly Dictionary<string, Firm> Firms = new Dictionary<string, Firm>();
        internal readonly Dictionary<string, Commodity> Commodities = new Dictionary<string, Commodity>();
        internal readonly List<Hold> Holds = new List<Hold>();
        internal readonly List<Order> Orders = new List<Order>();
        internal readonly List<Trade> Trades = new List<Trade>();
        /// <summary>Locked quantity by firm|commodity: that much of both the buy and the sell holding.</summary>
        internal readonly Dictionary<string, long> Locked = new Dictionary<string, long>();
        internal string MarketID;
        internal short SystemStatus;
        private long nextOrderNo = 100001, nextTradeNo = 500001, nextHoldNo = 200001;

        /// <summary>The seed file, for the parts that read their own elements from it.</summary>
        internal XDocument Seed { get; private set; }

        public Exchange(string seedPath)
        {
            Seed = XDocument.Load(seedPath);
            LoadSeed();
            RegisterTrade();
            RegisterDelivery();
        }

        partial void RegisterDelivery();

        /// <summary>Answers requests of type TReq (by its class name, the request XML's root element).</summary>
        internal void Register<TReq>(Func<string /*userID*/, TReq, object /*response*/> handler)
        {
            handlers[typeof(TReq).Name] = new Handler { Type = typeof(TReq), Call = (user, request) => handler(user, (TReq)request) };
        }

        /// <summary>Answers one request XML for userID: the response XML and the HTTP status.</summary>
        public string Handle(string userID, string requestXml, out int status)
        {
            string name;
            Handler handler;
            try
            {
                name = Wire.RequestName(requestXml);
            }
            catch (Exception e)
            {
                status = 400;
                return e.Message;
            }
            if (!handlers.TryGetValue(name, out handler))
            {
                status = 400;
                Console.WriteLine("[Exchange] unknown request " + name);
                return "unknown request " + name;
            }
            if (handler.Type != typeof(LogonRequestVO) && (userID == null || !Firms.ContainsKey(userID)))
            {
                status = 403;
                Console.WriteLine("[Exchange] {0} from unknown user '{1}'", name, userID);
                return "not logged on";
            }
            object response;
            lock (this)
                response = handler.Call(userID, Wire.Deserialize(requestXml, handler.Type));
            status = 200;
            Console.WriteLine("[Exchange] {0} {1}", userID, name);
            return Wire.Serialize(response);
        }

        #region seed
        private static double Num(XElement e, string name, double otherwise = 0)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? otherwise : double.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        private static string Text(XElement e, string name)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? null : a.Value;
        }

        private void LoadSeed()
        {
            XElement root = Seed.Root;
            XElement market = root.Element("Market");
            MarketID = Text(market, "ID");
            SystemStatus = (short)Num(market, "SystemStatus");
            foreach (XElement e in root.Elements("Firm"))
            {
                Firm firm = new Firm { ID = Text(e, "ID"), Password = Text(e, "Password"), InitBalance = Num(e, "Funds"),
                    ClassifiedFund = Num(e, "ClassifiedFund"), ImpawnFund = Num(e, "ImpawnFund") };
                firm.Balance = firm.InitBalance;
                string direct = Text(e, "DirectfirmCommodities");
                if (!string.IsNullOrEmpty(direct))
                    firm.DirectfirmCommodities.AddRange(direct.Split(','));
                Firms.Add(firm.ID, firm);
            }
            foreach (XElement e in root.Elements("Commodity"))
            {
                CommodityResultCollectionVO vo = new CommodityResultCollectionVO
                {
                    CommodityID = Text(e, "ID"),
                    CommodityName = Text(e, "Name"),
                    CommodityStatus = (short)Num(e, "Status"),
                    SpreadUpLmt = Num(e, "SpreadUpLmt"),
                    SpreadDownLmt = Num(e, "SpreadDownLmt"),
                    MinPriceMove = Num(e, "MinPriceMove"),
                    MinQuantityMove = (long)Num(e, "MinQuantityMove", 1),
                    TradeMode = (short)Num(e, "TradeMode"),
                    TradeBuyMargin = Num(e, "BuyMargin"),
                    TradeSellMargin = Num(e, "SellMargin"),
                    BuyOrderFee = Num(e, "FeeRate"),
                    DeliveryBuyFee = Num(e, "DeliveryBuyFee"),
                    TradeUnit = Text(e, "TradeUnit"),
                    LastTradeDay = Text(e, "LastTradeDay"),
                    VarietyID = Text(e, "VarietyID"),
                    MinDeliveryUnit = Num(e, "MinDeliveryUnit"),
                    MinDeliveryQty = Num(e, "MinDeliveryQty"),
                    DeferralMinPremValue = Num(e, "DeferralMinPremValue"),
                    DeferralMaxPremValue = Num(e, "DeferralMaxPremValue")
                };
                double unit;
                if (!double.TryParse(vo.TradeUnit, NumberStyles.Float, CultureInfo.InvariantCulture, out unit) || unit <= 0)
                    unit = 1;
                Commodities.Add(vo.CommodityID, new Commodity { VO = vo, LastPrice = Num(e, "LastPrice"), Unit = unit });
            }
            foreach (XElement e in root.Elements("Hold"))
            {
                Holds.Add(new Hold
                {
                    HoldID = (nextHoldNo++).ToString(),
                    FirmID = Text(e, "Firm"),
                    CommodityID = Text(e, "Commodity"),
                    BuySell = (short)Num(e, "BuySell"),
                    Qty = (long)Num(e, "Qty"),
                    Price = Num(e, "Price"),
                    TradeDay = Text(e, "TradeDay"),
                    Time = Text(e, "TradeDay")
                });
            }
            foreach (Firm firm in Firms.Values)
                firm.YesterdayMargin = Margin(firm.ID);
            foreach (XElement e in root.Elements("Order"))
            {
                OrderResponseVO placed = PlaceOrder(Text(e, "Firm"), new OrderRequestVO
                {
                    CommodityID = Text(e, "Commodity"),
                    BuySell = (short)Num(e, "BuySell"),
                    OrderTransfer = (short)Num(e, "OrderTransfer", 1),
                    Price = Num(e, "Price"),
                    Quantity = (long)Num(e, "Qty"),
                    OrderType = (short)Num(e, "OrderType", 1)
                });
                if (placed.Result.RetCode < 0)
                    Console.WriteLine("[Exchange] seed order refused: " + placed.Result.RetMessage);
            }
        }
        #endregion

        private void RegisterTrade()
        {
            Register<LogonRequestVO>((user, r) => Logon(r));
            Register<CommodityQueryRequestVO>((user, r) => new CommodityQueryResponseVO
            {
                Result = Ok(),
                ResultList = Commodities.Values.Select(c => c.VO).Where(c => string.IsNullOrEmpty(r.CommodityID) || c.CommodityID == r.CommodityID).ToList()
            });
            Register<DirectfirmCommodityQueryRequestVO>((user, r) => new DirectfirmCommodityQueryResponseVO
            {
                Result = Ok(),
                ResultList = Firms[user].DirectfirmCommodities.Select(id => new DirectfirmCommodityResultCollectionVO { CommodityID = id }).ToList()
            });
            Register<MarketInfoQueryRequestVO>((user, r) => new MarketInfoQueryResponseVO
            {
                Result = new MarketInfoQueryResultVO { RetCode = 1, MarketID = MarketID }
            });
            Register<FirmInfoQueryRequestVO>((user, r) => new FirmInfoQueryResponseVO { Result = FirmInfo(user) });
            Register<FirmSumInfoQueryRequestVO>((user, r) => new FirmSumInfoQueryResponseVO
            {
                Result = new FirmSumInfoResultVO
                {
                    RetCode = 1,
                    RealFund = RealFund(user),
                    AdvisableFund = RealFund(user),
                    BalanceFunds = Firms[user].Balance + HoldPL(user, null),
                    HoldPL = HoldPL(user, null)
                }
            });
            Register<HoldSumQueryRequestVO>((user, r) => new HoldSumQueryResponseVO { Result = Ok(), ResultList = HoldSum(user, r.CommodityID) });
            Register<HoldDetailQueryRequestVO>((user, r) => new HoldDetailQueryResponseVO { Result = Ok(), ResultList = HoldDetail(user, r.CommodityID) });
            Register<OrderQueryRequestVO>((user, r) => new OrderQueryResponseVO
            {
                Result = Ok(),
                ResultList = Orders.Where(o => o.FirmID == user).Select(o => o.VO).ToList()
            });
            Register<TradeDetailQueryRequestVO>((user, r) =>
            {
                IEnumerable<TradeDetailResultCollectionVO> trades = Trades.Where(t => t.FirmID == user).Select(t => t.VO).Reverse();
                if (r.RecordCount > 0)
                    trades = trades.Take(r.RecordCount);
                return new TradeDetailQueryResponseVO { Result = Ok(), ResultList = trades.ToList() };
            });
            Register<TradeSumQueryRequestVO>((user, r) => new TradeSumQueryResponseVO { Result = Ok(), ResultList = TradeSum(user) });
            Register<TradeSumMaxQueryRequestVO>((user, r) => new TradeSumQueryResponseVO { Result = Ok(), ResultList = TradeSum(user) });
            Register<SysTimeQueryRequestVO>((user, r) => new SysTimeQueryResponseVO
            {
                Result = new SysTimeQueryResultVO { RetCode = 1, TradeDate = DateTime.Now.ToString("yyyyMMdd"), CurrentTime = DateTime.Now.ToString("HH:mm:ss") }
            });
            Register<SystemStatusQueryRequestVO>((user, r) => new SystemStatusQueryResponseVO
            {
                Result = new SystemStatusQueryResultVO { RetCode = 1, SystemStatus = SystemStatus }
            });
            Register<CommDataQueryRequestVO>((user, r) => new CommDataQueryResponseVO
            {
                Result = Ok(),
                ResultList = Commodities.Keys.Where(id => string.IsNullOrEmpty(r.CommodityID) || id == r.CommodityID).Select(Quote).ToList()
            });
            Register<OrderRequestVO>((user, r) => PlaceOrder(user, r));
            Register<OrderWithDrawRequestVO>((user, r) => Withdraw(user, r.OrderNo));
            Register<OrderBuySellQtyQueryRequestVO>((user, r) => new OrderBuySellQtyQueryResponseVO
            {
                Result = new OrderBuySellQtyQueryResultVO { RetCode = 1, Quantity = ReferenceQty(user, r) }
            });
            Register<LockHoldRecordRequestVO>((user, r) => new LockHoldRecordResponseVO { Result = Lock(user, r.CommodityID, r.Quantity, false) });
            Register<UnlockHoldRecordRequestVO>((user, r) => new UnlockHoldRecordResponseVO { Result = Lock(user, r.CommodityID, r.Quantity, true) });
        }

        private static TradeResultVO Ok()
        {
            return new TradeResultVO { RetCode = 1, RetMessage = string.Empty };
        }

        private static TradeResultVO Fail(long code, string message)
        {
            return new TradeResultVO { RetCode = code, RetMessage = message };
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private LogonResponseVO Logon(LogonRequestVO r)
        {
            Firm firm;
            if (r.UserID == null || !Firms.TryGetValue(r.UserID, out firm))
                return new LogonResponseVO { RetCode = -1, RetMessage = "用户不存在" };
            if (firm.Password != r.Password)
                return new LogonResponseVO { RetCode = -2, RetMessage = "密码错误" };
            return new LogonResponseVO { RetCode = 1, RetMessage = "登录成功", MarketID = MarketID };
        }

        #region funds and holdings
        private static bool IsOpen(Order o)
        {
            return o.VO.Status == 1 || o.VO.Status == 2;
        }

        private double Amount(string commodityID, double price, long qty)
        {
            return price * qty * Commodities[commodityID].Unit;
        }

        /// <summary>Profit or loss of qty held on side buySell at price, valued at toPrice.</summary>
        private double PL(string commodityID, short buySell, double price, double toPrice, long qty)
        {
            return Amount(commodityID, toPrice - price, qty) * (buySell == 1 ? 1 : -1);
        }

        private double MarginRate(string commodityID, short buySell)
        {
            CommodityResultCollectionVO c = Commodities[commodityID].VO;
            return buySell == 1 ? c.TradeBuyMargin : c.TradeSellMargin;
        }

        private long LockedQty(string firmID, string commodityID)
        {
            long qty;
            return Locked.TryGetValue(firmID + "|" + commodityID, out qty) ? qty : 0;
        }

        /// <summary>Margin of one side of a firm's holding; a locked pair pays only on its dearer side.</summary>
        private double SideMargin(string firmID, string commodityID, short buySell)
        {
            double[] margin = new double[3];
            long[] qty = new long[3];
            foreach (Hold h in Holds.Where(h => h.FirmID == firmID && h.CommodityID == commodityID))
            {
                margin[h.BuySell] += Amount(commodityID, h.Price, h.Qty) * MarginRate(commodityID, h.BuySell);
                qty[h.BuySell] += h.Qty;
            }
            long locked = LockedQty(firmID, commodityID);
            if (locked > 0 && qty[1] > 0 && qty[2] > 0)
            {
                short cheaper = margin[1] / qty[1] <= margin[2] / qty[2] ? (short)1 : (short)2;
                if (cheaper == buySell)
                    margin[buySell] -= margin[buySell] / qty[buySell] * locked;
            }
            return margin[buySell];
        }

        private double Margin(string firmID)
        {
            return Holds.Where(h => h.FirmID == firmID).Select(h => h.CommodityID).Distinct().ToList()
                .Sum(c => SideMargin(firmID, c, 1) + SideMargin(firmID, c, 2));
        }

        private double Frozen(string firmID)
        {
            return Orders.Where(o => o.FirmID == firmID && IsOpen(o)).Sum(o => o.VO.FrozenFund);
        }

        /// <summary>Free funds: cash less margin and the funds frozen by open orders.</summary>
        private double RealFund(string firmID)
        {
            return Firms[firmID].Balance - Margin(firmID) - Frozen(firmID);
        }

        private double HoldPL(string firmID, string commodityID)
        {
            return Holds.Where(h => h.FirmID == firmID && (commodityID == null || h.CommodityID == commodityID))
                .Sum(h => PL(h.CommodityID, h.BuySell, h.Price, Commodities[h.CommodityID].LastPrice, h.Qty));
        }

        /// <summary>Held quantity of one side that open transfer orders have frozen.</summary>
        private long TransferFrozen(string firmID, string commodityID, short side)
        {
            return Orders.Where(o => o.FirmID == firmID && IsOpen(o) && o.VO.OrderTransfer == 2 && o.VO.CommodityID == commodityID && 3 - o.VO.BuySell == side)
                .Sum(o => o.VO.BalanceQty);
        }

        /// <summary>Quantity of one side that may still be transferred or locked: not locked, not frozen.</summary>
        private long FreeQty(string firmID, string commodityID, short side)
        {
            return Holds.Where(h => h.FirmID == firmID && h.CommodityID == commodityID && h.BuySell == side).Sum(h => h.Qty)
                - LockedQty(firmID, commodityID) - TransferFrozen(firmID, commodityID, side);
        }

        private FirmInfoResultVO FirmInfo(string firmID)
        {
            Firm firm = Firms[firmID];
            string today = DateTime.Now.ToString("yyyyMMdd");
            List<TradeDetailResultCollectionVO> trades = Trades.Where(t => t.FirmID == firmID && t.VO.TradeTime.Replace("-", "").StartsWith(today)).Select(t => t.VO).ToList();
            double holdPL = HoldPL(firmID, null);
            return new FirmInfoResultVO
            {
                RetCode = 1,
                InitBalanceFunds = firm.InitBalance,
                InitCapital = firm.InitBalance,
                CurrentBalanceFunds = firm.Balance,
                CurrentCapital = firm.Balance + holdPL,
                CurRealFund = RealFund(firmID),
                ClassifiedFund = firm.ClassifiedFund,
                // What may be drawn: the cash, or the equity when holdings lose, less margin and frozen funds.
                DrawFund = Math.Min(firm.Balance, firm.Balance + holdPL) - Margin(firmID) - Frozen(firmID),
                ImpawnFund = firm.ImpawnFund,
                OrderFrozenFund = Frozen(firmID),
                CurDayMargin = Margin(firmID),
                YesterdayMargin = firm.YesterdayMargin,
                CurDayFL = holdPL,
                CurDayHoldFL = holdPL,
                CurDayTradeFee = trades.Sum(t => t.TradeFee),
                CurDayTransferPL = trades.Sum(t => t.TransferPL)
            };
        }

        private List<HoldSumResultCollectionVO> HoldSum(string firmID, string commodityID)
        {
            List<HoldSumResultCollectionVO> rows = new List<HoldSumResultCollectionVO>();
            foreach (var side in Holds.Where(h => h.FirmID == firmID && (string.IsNullOrEmpty(commodityID) || h.CommodityID == commodityID))
                .GroupBy(h => new { h.CommodityID, h.BuySell }).OrderBy(g => g.Key.CommodityID).ThenBy(g => g.Key.BuySell))
            {
                string id = side.Key.CommodityID;
                long qty = side.Sum(h => h.Qty);
                if (qty == 0)
                    continue;
                double average = side.Sum(h => h.Price * h.Qty) / qty;
                double pl = PL(id, side.Key.BuySell, average, Commodities[id].LastPrice, qty);
                rows.Add(new HoldSumResultCollectionVO
                {
                    CommodityID = id,
                    BuySell = side.Key.BuySell,
                    HoldQty = qty,
                    HoldAveragePrice = average,
                    OrderAveragePrice = average,
                    OrderFrozenQty = TransferFrozen(firmID, id, side.Key.BuySell),
                    HoldFunds = Amount(id, average, qty),
                    Margin = SideMargin(firmID, id, side.Key.BuySell),
                    HoldProfitLoss = pl,
                    NewPricePL = pl,
                    LockedWarehousesQty = LockedQty(firmID, id)
                });
            }
            return rows;
        }

        private List<HoldDetailResultCollectionVO> HoldDetail(string firmID, string commodityID)
        {
            return Holds.Where(h => h.FirmID == firmID && (string.IsNullOrEmpty(commodityID) || h.CommodityID == commodityID)).Select(h => new HoldDetailResultCollectionVO
            {
                HoldID = h.HoldID,
                CommodityID = h.CommodityID,
                BuySell = h.BuySell,
                HoldQty = h.Qty,
                FrozenQty = Orders.Where(o => o.FirmID == firmID && IsOpen(o) && o.VO.TransferHoldID == h.HoldID).Sum(o => o.VO.BalanceQty),
                HoldPrice = h.Price,
                HoldTime = h.Time,
                TradeDay = h.TradeDay,
                Margin = Amount(h.CommodityID, h.Price, h.Qty) * MarginRate(h.CommodityID, h.BuySell),
                HoldProfitLoss = PL(h.CommodityID, h.BuySell, h.Price, Commodities[h.CommodityID].LastPrice, h.Qty)
            }).ToList();
        }

        private List<TradeSumMaxResultCollectionVO> TradeSum(string firmID)
        {
            List<TradeSumMaxResultCollectionVO> rows = new List<TradeSumMaxResultCollectionVO>();
            foreach (var group in Trades.Where(t => t.FirmID == firmID).Select(t => t.VO).GroupBy(t => new { t.CommodityID, t.BuySell })
                .OrderBy(g => g.Key.CommodityID).ThenBy(g => g.Key.BuySell))
            {
                List<TradeDetailResultCollectionVO> open = group.Where(t => t.OrderTransfer == 1).ToList();
                List<TradeDetailResultCollectionVO> transfer = group.Where(t => t.OrderTransfer == 2).ToList();
                long openQty = open.Sum(t => t.TradeQty), transferQty = transfer.Sum(t => t.TradeQty);
                rows.Add(new TradeSumMaxResultCollectionVO
                {
                    CommodityID = group.Key.CommodityID,
                    OrderDirection = group.Key.BuySell.ToString(),
                    OrderQty = openQty,
                    OrderFee = open.Sum(t => t.TradeFee),
                    OrderAverage = openQty == 0 ? 0 : open.Sum(t => t.TradePrice * t.TradeQty) / openQty,
                    TransferDirection = group.Key.BuySell.ToString(),
                    TransferQty = transferQty,
                    TransferFee = transfer.Sum(t => t.TradeFee),
                    TransferAverage = transferQty == 0 ? 0 : transfer.Sum(t => t.TradePrice * t.TradeQty) / transferQty,
                    TransferPL = transfer.Sum(t => t.TransferPL),
                    TransferAddTax = transfer.Sum(t => t.TransferAddedTax)
                });
            }
            return rows;
        }

        /// <summary>The book of one commodity: best buy and sell prices, level by level (0 where a side has none).</summary>
        private CommDataResultCollectionVO Quote(string commodityID)
        {
            List<double> buys = Orders.Where(o => IsOpen(o) && o.VO.CommodityID == commodityID && o.VO.BuySell == 1).Select(o => o.VO.OrderPrice).Distinct().OrderByDescending(p => p).Take(5).ToList();
            List<double> sells = Orders.Where(o => IsOpen(o) && o.VO.CommodityID == commodityID && o.VO.BuySell == 2).Select(o => o.VO.OrderPrice).Distinct().OrderBy(p => p).Take(5).ToList();
            List<BuySellPriceQtyVO> levels = new List<BuySellPriceQtyVO>();
            for (int i = 0; i < Math.Max(1, Math.Max(buys.Count, sells.Count)); i++)
                levels.Add(new BuySellPriceQtyVO { BuyPrice = i < buys.Count ? buys[i] : 0, SellPrice = i < sells.Count ? sells[i] : 0 });
            return new CommDataResultCollectionVO { CommodityID = commodityID, BSPQ = new BuySellPriceQtyCollectionVO { BuySellPriceQtyVOList = levels } };
        }

        private long ReferenceQty(string firmID, OrderBuySellQtyQueryRequestVO r)
        {
            Commodity c;
            if (r.CommodityID == null || !Commodities.TryGetValue(r.CommodityID, out c) || (r.BuySell != 1 && r.BuySell != 2))
                return 0;
            if (r.OrderTransfer == 2)
                return Math.Max(0, FreeQty(firmID, r.CommodityID, (short)(3 - r.BuySell)));
            double perUnit = Amount(r.CommodityID, r.Price, 1) * (MarginRate(r.CommodityID, r.BuySell) + c.VO.BuyOrderFee);
            if (perUnit <= 0)
                return 0;
            long qty = (long)Math.Floor(RealFund(firmID) / perUnit + 1e-9);
            long tick = Math.Max(1, c.VO.MinQuantityMove);
            return Math.Max(0, qty / tick * tick);
        }

        /// <summary>Moves quantity from both sides' free holding into their locked part, or (unlock) back.</summary>
        private TradeResultVO Lock(string firmID, string commodityID, long quantity, bool unlock)
        {
            if (commodityID == null || !Commodities.ContainsKey(commodityID))
                return Fail(-1, "商品代码不存在");
            if (quantity <= 0)
                return Fail(-2, "数量不符合要求");
            if (unlock)
                quantity = -quantity;
            long locked = LockedQty(firmID, commodityID);
            if (quantity > 0 && (FreeQty(firmID, commodityID, 1) < quantity || FreeQty(firmID, commodityID, 2) < quantity))
                return Fail(-3, "可锁定的买卖持仓不足");
            if (quantity < 0 && locked < -quantity)
                return Fail(-4, "可解锁数量不足");
            Locked[firmID + "|" + commodityID] = locked + quantity;
            return new TradeResultVO { RetCode = 1, RetMessage = quantity > 0 ? "订金优化成功" : "解锁成功" };
        }
        #endregion

        #region orders
        private OrderResponseVO Refuse(long code, string message)
        {
            return new OrderResponseVO { Result = Fail(code, message) };
        }

        /// <summary>Checks an order, freezes its funds, matches it and answers its number in RetCode.</summary>
        internal OrderResponseVO PlaceOrder(string firmID, OrderRequestVO r)
        {
            Commodity c;
            if (r.CommodityID == null || !Commodities.TryGetValue(r.CommodityID, out c))
                return Refuse(-1, "商品代码不存在");
            if (c.VO.CommodityStatus != 0 && c.VO.CommodityStatus != 1)
                return Refuse(-2, "商品暂停交易");
            if ((r.BuySell != 1 && r.BuySell != 2) || (r.OrderTransfer != 1 && r.OrderTransfer != 2))
                return Refuse(-3, "买卖方向或订立转让类型不正确");
            if (r.Price < c.VO.SpreadDownLmt - 1e-9 || r.Price > c.VO.SpreadUpLmt + 1e-9)
                return Refuse(-4, "价格不在价格区间");
            if (c.VO.MinPriceMove > 0 && Math.Abs(Math.Round(r.Price / c.VO.MinPriceMove) * c.VO.MinPriceMove - r.Price) > 1e-6)
                return Refuse(-5, "价格不符合最小变动价位");
            short closes = (short)(3 - r.BuySell);
            long quantity = r.Quantity;
            string holdID = r.OrderTransfer == 2 && r.TransferMode == 4 ? r.TransferHoldNO : null;
            if (holdID != null)
            {
                Hold hold = Holds.FirstOrDefault(h => h.HoldID == holdID && h.FirmID == firmID && h.CommodityID == r.CommodityID && h.BuySell == closes);
                if (hold == null)
                    return Refuse(-9, "指定的持仓不存在");
                long heldFree = hold.Qty - Orders.Where(o => o.FirmID == firmID && IsOpen(o) && o.VO.TransferHoldID == holdID).Sum(o => o.VO.BalanceQty);
                if (quantity <= 0)
                    quantity = heldFree;
                if (quantity > heldFree)
                    return Refuse(-8, "可转让持仓不足");
            }
            long tick = Math.Max(1, c.VO.MinQuantityMove);
            if (quantity <= 0 || (holdID == null && quantity % tick != 0))
                return Refuse(-6, "数量不符合要求");
            double perUnit;
            if (r.OrderTransfer == 1)
            {
                perUnit = Amount(r.CommodityID, r.Price, 1) * (MarginRate(r.CommodityID, r.BuySell) + c.VO.BuyOrderFee);
                if (perUnit * quantity > RealFund(firmID) + 1e-6)
                    return Refuse(-7, "可用资金不足");
            }
            else
            {
                if (quantity > FreeQty(firmID, r.CommodityID, closes))
                    return Refuse(-8, "可转让持仓不足");
                perUnit = Amount(r.CommodityID, r.Price, 1) * c.VO.BuyOrderFee;
                if (perUnit * quantity > RealFund(firmID) + 1e-6)
                    return Refuse(-7, "可用资金不足");
            }
            Order order = new Order
            {
                FirmID = firmID,
                FrozenPerUnit = perUnit,
                VO = new OrderResultCollectionVO
                {
                    OrderNo = nextOrderNo++,
                    OrderTime = Now(),
                    CommodityID = r.CommodityID,
                    BuySell = r.BuySell,
                    OrderTransfer = r.OrderTransfer,
                    TransferMode = r.TransferMode,
                    TimeTransferFlag = r.TimeTransferMode,
                    TransferPrice = r.TransferPrice,
                    TransferHoldID = holdID ?? r.TransferHoldNO,
                    OrderPrice = r.Price,
                    OrderQuantity = quantity,
                    BalanceQty = quantity,
                    FrozenFund = perUnit * quantity,
                    BillOrderType = r.BillOrderType,
                    Status = 1,
                    OrderType = r.OrderType == 0 ? (short)1 : r.OrderType
                }
            };
            Orders.Add(order);
            Match(order);
            return new OrderResponseVO { Result = new TradeResultVO { RetCode = order.VO.OrderNo, RetMessage = "委托成功" } };
        }

        /// <summary>Trades the new order against the other firms' resting orders that its price crosses.</summary>
        private void Match(Order order)
        {
            bool buy = order.VO.BuySell == 1;
            List<Order> resting = Orders.Where(o => o != order && IsOpen(o) && o.FirmID != order.FirmID && o.VO.CommodityID == order.VO.CommodityID
                    && o.VO.BuySell != order.VO.BuySell && (buy ? o.VO.OrderPrice <= order.VO.OrderPrice : o.VO.OrderPrice >= order.VO.OrderPrice))
                .OrderBy(o => buy ? o.VO.OrderPrice : -o.VO.OrderPrice).ThenBy(o => o.VO.OrderNo).ToList();
            foreach (Order other in resting)
            {
                if (order.VO.BalanceQty == 0)
                    break;
                long qty = Math.Min(order.VO.BalanceQty, other.VO.BalanceQty);
                double price = other.VO.OrderPrice;
                Fill(order, qty, price, other);
                Fill(other, qty, price, order);
                Commodities[order.VO.CommodityID].LastPrice = price;
            }
        }

        /// <summary>One side of a trade: the order's state, its holding (opened or transferred) and its funds.</summary>
        private void Fill(Order order, long qty, double price, Order other)
        {
            OrderResultCollectionVO o = order.VO;
            o.BalanceQty -= qty;
            o.Status = o.BalanceQty == 0 ? (short)3 : (short)2;
            o.FrozenFund = order.FrozenPerUnit * o.BalanceQty;
            Firm firm = Firms[order.FirmID];
            double feeRate = Commodities[o.CommodityID].VO.BuyOrderFee;
            string now = Now();
            if (o.OrderTransfer == 1)
            {
                Holds.Add(new Hold
                {
                    HoldID = (nextHoldNo++).ToString(),
                    FirmID = order.FirmID,
                    CommodityID = o.CommodityID,
                    BuySell = o.BuySell,
                    Qty = qty,
                    Price = price,
                    Time = now,
                    TradeDay = DateTime.Now.ToString("yyyyMMdd")
                });
                double fee = Amount(o.CommodityID, price, qty) * feeRate;
                firm.Balance -= fee;
                AddTrade(order, other, qty, price, fee, 0, null, now);
                return;
            }
            // A transfer closes the holding it names first, then the oldest of the other side.
            short closes = (short)(3 - o.BuySell);
            List<Hold> lots = Holds.Where(h => h.FirmID == order.FirmID && h.CommodityID == o.CommodityID && h.BuySell == closes)
                .OrderBy(h => h.HoldID == o.TransferHoldID ? 0 : 1).ThenBy(h => long.Parse(h.HoldID)).ToList();
            foreach (Hold lot in lots)
            {
                if (qty == 0)
                    break;
                long part = Math.Min(qty, lot.Qty);
                double pl = PL(o.CommodityID, lot.BuySell, lot.Price, price, part);
                double fee = Amount(o.CommodityID, price, part) * feeRate;
                firm.Balance += pl - fee;
                lot.Qty -= part;
                qty -= part;
                if (lot.Qty == 0)
                    Holds.Remove(lot);
                AddTrade(order, other, part, price, fee, pl, lot, now);
            }
        }

        private void AddTrade(Order order, Order other, long qty, double price, double fee, double pl, Hold closed, string now)
        {
            Trades.Add(new Trade
            {
                FirmID = order.FirmID,
                VO = new TradeDetailResultCollectionVO
                {
                    TradeNo = nextTradeNo++,
                    OrderNo = order.VO.OrderNo,
                    TradeTime = now,
                    BuySell = order.VO.BuySell,
                    CommodityID = order.VO.CommodityID,
                    TradePrice = price,
                    TradeQty = qty,
                    OrderTransfer = order.VO.OrderTransfer,
                    TradeAmount = Amount(order.VO.CommodityID, price, qty),
                    TransferPL = pl,
                    TransferHoldID = closed == null ? string.Empty : closed.HoldID,
                    TransferHoldPrice = closed == null ? 0 : closed.Price,
                    TransferTradeDay = closed == null ? string.Empty : closed.TradeDay,
                    TradeFee = fee,
                    TradeType = 1,
                    PendingUserID = other.FirmID,
                    OrderType = order.VO.OrderType,
                    PendingOrderNo = other.VO.OrderNo
                }
            });
        }

        /// <summary>Withdraws each listed order of the firm that is new or partly traded; "no:code" per order.</summary>
        private OrderWithDrawResponseVO Withdraw(string firmID, string orderNos)
        {
            List<string> answers = new List<string>();
            int withdrawn = 0;
            foreach (string text in (orderNos ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long no;
                Order order = long.TryParse(text.Trim(), out no) ? Orders.FirstOrDefault(o => o.FirmID == firmID && o.VO.OrderNo == no) : null;
                if (order == null)
                {
                    answers.Add(text.Trim() + ":-1");
                    continue;
                }
                if (!IsOpen(order))
                {
                    answers.Add(no + ":-2");
                    continue;
                }
                order.VO.Status = order.VO.Status == 1 ? (short)4 : (short)5;
                order.VO.WithdrawTime = Now();
                order.VO.FrozenFund = 0;
                withdrawn++;
                answers.Add(no + ":0");
            }
            return new OrderWithDrawResponseVO
            {
                Result = new OrderWithDrawResultVO
                {
                    RetCode = withdrawn > 0 ? withdrawn : -1,
                    RetMessage = withdrawn > 0 ? "撤单成功" : "没有可撤的委托",
                    ErrorOrderNO = string.Join(",", answers)
                }
            };
        }
        #endregion
    }
}
