// Stand-in for the maker's trade services (DirectsellService.Service.DirectsellTradeService): each
// builds its request VO, sends it to the trading server (Wire) and hands the answer on — the rows
// of a query (the list the pages cast to), the result VO, or the whole response, as each caller
// reads it; null when the server could not be reached or refused the query.
using System.Collections.Generic;
using System.Threading;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using DirectsellService.Enum;
using DirectsellService.VO;
using DirectsellService.VO.DirectsellTradeVO;
using SYSCommon;

namespace DirectsellService.Service.DirectsellTradeService
{
    internal static class TradeCall
    {
        /// <summary>The rows of a list answer; null (and a log line) when there is no answer or it failed.</summary>
        internal static List<T> Rows<T>(TradeListResponseVO<T> response)
        {
            if (response == null || !Succeeded(response.Result))
                return null;
            return response.ResultList ?? new List<T>();
        }

        internal static bool Succeeded(TradeResultVO result)
        {
            if (result == null)
                return false;
            if (result.RetCode < 0)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询失败：" + result.RetMessage);
                return false;
            }
            return true;
        }

        /// <summary>Sends on the thread pool and passes the rows of the answer to callback.</summary>
        internal static void RowsAsync<TResponse, T>(object request, WaitCallback callback)
            where TResponse : TradeListResponseVO<T>
        {
            Wire.SendAsync<TResponse>(request, o => callback(Rows((TResponse)o)));
        }

        /// <summary>The logged-on user's cached data, or null before anyone logged on.</summary>
        internal static UserDataVO UserData()
        {
            if (CommonMemoryData.GetInstance().CurUserID == null)
                return null;
            return DirectsellMemoryData.GetInstance().GetUserDataInfo();
        }
    }

    public class CommodityInfoQueryService
    {
        public void QueryCommodityInfoByAsync(CommodityInfoQueryConditionVO condition, WaitCallback callback)
        {
            CommodityQueryRequestVO request = new CommodityQueryRequestVO { CommodityID = condition == null ? null : condition.CommodityID };
            TradeCall.RowsAsync<CommodityQueryResponseVO, CommodityResultCollectionVO>(request, callback);
        }
    }

    public class DirectfirmCommodityQueryService
    {
        public void QueryDirectfirmCommodityInfoByAsync(WaitCallback callback)
        {
            TradeCall.RowsAsync<DirectfirmCommodityQueryResponseVO, DirectfirmCommodityResultCollectionVO>(new DirectfirmCommodityQueryRequestVO(), callback);
        }
    }

    public class MarketInfoQueryService
    {
        public void MarketInfoQueryByAsync(WaitCallback callback)
        {
            Wire.SendAsync<MarketInfoQueryResponseVO>(new MarketInfoQueryRequestVO(), callback);
        }
    }

    public class FirmInfoQueryService
    {
        /// <summary>Passes the FirmInfoResultVO (RetCode on it) to callback.</summary>
        public void QueryFirmInfoByAsync(WaitCallback callback)
        {
            Wire.SendAsync<FirmInfoQueryResponseVO>(new FirmInfoQueryRequestVO(), o =>
            {
                FirmInfoQueryResponseVO response = (FirmInfoQueryResponseVO)o;
                callback(response == null ? null : response.Result);
            });
        }
    }

    public class FirmSumInfoQueryService
    {
        /// <summary>Passes the FirmSumInfoResultVO to callback, null on failure.</summary>
        public void QueryFirmSumInfoByAsync(WaitCallback callback)
        {
            Wire.SendAsync<FirmSumInfoQueryResponseVO>(new FirmSumInfoQueryRequestVO(), o =>
            {
                FirmSumInfoQueryResponseVO response = (FirmSumInfoQueryResponseVO)o;
                callback(response != null && TradeCall.Succeeded(response.Result) ? response.Result : null);
            });
        }
    }

    public class HoldSumQueryService
    {
        public void QueryHoldByAsync(HoldSumQueryConditionVO condition, WaitCallback callback)
        {
            HoldSumQueryRequestVO request = new HoldSumQueryRequestVO { CommodityID = condition == null ? null : condition.CommodityID };
            TradeCall.RowsAsync<HoldSumQueryResponseVO, HoldSumResultCollectionVO>(request, callback);
        }

        public void TryQueryHoldByAsync(HoldSumQueryConditionVO condition, WaitCallback callback)
        {
            QueryHoldByAsync(condition, callback);
        }
    }

    public class HoldDetailQueryService
    {
        public void QueryHoldDetailByAsync(HoldDetailQueryConditionVO condition, WaitCallback callback)
        {
            HoldDetailQueryRequestVO request = new HoldDetailQueryRequestVO { CommodityID = condition == null ? null : condition.CommodityID };
            TradeCall.RowsAsync<HoldDetailQueryResponseVO, HoldDetailResultCollectionVO>(request, callback);
        }

        public void TryQueryHoldDetailByAsync(HoldDetailQueryConditionVO condition, WaitCallback callback)
        {
            QueryHoldDetailByAsync(condition, callback);
        }
    }

    public class TradeDetailQueryService
    {
        /// <summary>
        /// Fetches the latest RecordCount trades, merges them into the user's memory and passes the
        /// user's trades so known (the fetched ones when nobody is logged on) to callback.
        /// </summary>
        public void QueryTradeAsync(WaitCallback callback, TradeDetailQueryConditionVO condition)
        {
            TradeDetailQueryRequestVO request = new TradeDetailQueryRequestVO { RecordCount = condition == null ? 0 : condition.RecordCount };
            Wire.SendAsync<TradeDetailQueryResponseVO>(request, o =>
            {
                List<TradeDetailResultCollectionVO> trades = TradeCall.Rows((TradeDetailQueryResponseVO)o);
                UserDataVO userData = TradeCall.UserData();
                if (trades != null && userData != null)
                {
                    HandleTradeInfo(userData, trades);
                    trades = userData.HtDataInfo[EUserDataName.TradeDetailData.ToString()] as List<TradeDetailResultCollectionVO>;
                }
                callback(trades);
            });
        }

        /// <summary>
        /// Merges trades (pushed or queried) into the user's trade list, which TradeDetailQuery
        /// reads under TradeDetailData and PendingTradeDetailQuery under TradeRecord.
        /// </summary>
        public void HandleTradeInfo(UserDataVO userData, List<TradeDetailResultCollectionVO> trades)
        {
            if (userData == null || trades == null)
                return;
            lock (userData.HtDataInfo.SyncRoot)
            {
                string key = EUserDataName.TradeDetailData.ToString();
                List<TradeDetailResultCollectionVO> known = userData.HtDataInfo[key] as List<TradeDetailResultCollectionVO>;
                List<TradeDetailResultCollectionVO> merged = known == null ? new List<TradeDetailResultCollectionVO>() : new List<TradeDetailResultCollectionVO>(known);
                foreach (TradeDetailResultCollectionVO trade in trades)
                {
                    if (trade != null && !merged.Exists(t => t.TradeNo == trade.TradeNo && t.OrderNo == trade.OrderNo))
                        merged.Add(trade);
                }
                userData.HtDataInfo[key] = merged;
                userData.HtDataInfo[EUserDataName.TradeRecord.ToString()] = merged;
            }
        }
    }

    public class TradeSumQueryService
    {
        public void QueryTradeSumAsync(WaitCallback callback)
        {
            TradeCall.RowsAsync<TradeSumQueryResponseVO, TradeSumMaxResultCollectionVO>(new TradeSumQueryRequestVO(), callback);
        }

        public void TryQueryTradeSumAsync(WaitCallback callback)
        {
            QueryTradeSumAsync(callback);
        }
    }

    public class TradeSumMaxQueryService
    {
        public void QueryTradeSumMaxAsync(WaitCallback callback)
        {
            TradeCall.RowsAsync<TradeSumQueryResponseVO, TradeSumMaxResultCollectionVO>(new TradeSumMaxQueryRequestVO(), callback);
        }
    }

    public class OrderQueryService
    {
        /// <summary>
        /// Trade and withdraw reports reach the module as window messages from the host client
        /// (DirectsellTrade.DefWndProc), so there is no listener of its own to start here.
        /// </summary>
        public void ListenStart()
        {
        }

        /// <summary>
        /// Passes the user's orders to callback and keeps them in the user's memory under the names
        /// its readers use: OrderData (OrderQuery and the pages built on it; DirectsellTrade updates
        /// it on trade and revoke messages) and PendingQuery (PendingQuery): one list.
        /// </summary>
        public void QueryOrderAsync(WaitCallback callback)
        {
            Wire.SendAsync<OrderQueryResponseVO>(new OrderQueryRequestVO(), o =>
            {
                List<OrderResultCollectionVO> orders = TradeCall.Rows((OrderQueryResponseVO)o);
                UserDataVO userData = TradeCall.UserData();
                if (orders != null && userData != null)
                {
                    userData.HtDataInfo[EUserDataName.OrderData.ToString()] = orders;
                    userData.HtDataInfo[EUserDataName.PendingQuery.ToString()] = orders;
                }
                callback(orders);
            });
        }
    }

    public class SysTimeQueryService
    {
        public SysTimeQueryResponseVO QuerySysTimeBySync()
        {
            return Wire.Send<SysTimeQueryResponseVO>(new SysTimeQueryRequestVO());
        }

        public void QuerySysTimeByAsync(WaitCallback callback)
        {
            Wire.SendAsync<SysTimeQueryResponseVO>(new SysTimeQueryRequestVO(), callback);
        }
    }

    public class SystemStatusQueryService
    {
        public void SystemStatusQueryAsync(WaitCallback callback)
        {
            Wire.SendAsync<SystemStatusQueryResponseVO>(new SystemStatusQueryRequestVO(), callback);
        }
    }

    public class CommDataQueryService
    {
        /// <summary>Passes the quotes (one row per commodity, the book's best levels first) to callback.</summary>
        public void QueryCommodityDataByAsync(CommDataQueryConditionVO condition, WaitCallback callback)
        {
            CommDataQueryRequestVO request = new CommDataQueryRequestVO { CommodityID = condition == null ? null : condition.CommodityID };
            TradeCall.RowsAsync<CommDataQueryResponseVO, CommDataResultCollectionVO>(request, callback);
        }
    }

    public class OrderService
    {
        internal static OrderRequestVO ToRequest(OrderConditionVO c)
        {
            return new OrderRequestVO
            {
                CommodityID = c.CommodityID,
                Quantity = c.Quantity,
                Price = c.Price,
                BuySell = c.BuySell,
                BillOrderType = c.BillOrderType,
                OrderTransfer = c.OrderTransfer,
                TransferMode = c.TransferMode,
                TimeTransferMode = c.TimeTransferMode,
                TransferPrice = c.TransferPrice,
                TransferHoldNO = c.TransferHoldNO,
                OrderType = c.OrderType
            };
        }

        /// <summary>
        /// Passes the OrderResponseVO to callback; an accepted order first enters the user's orders
        /// in memory (as the order listener keeps them), which the order pages rebuild from.
        /// </summary>
        public void OrderByAsync(OrderConditionVO condition, WaitCallback callback)
        {
            Wire.SendAsync<OrderResponseVO>(ToRequest(condition), o =>
            {
                OrderResponseVO response = o as OrderResponseVO;
                if (response != null && response.Result != null && response.Result.RetCode > 0)
                    new OrderQueryService().QueryOrderAsync(orders => callback(o));
                else
                    callback(o);
            });
        }
    }

    public class OrderPreService
    {
        /// <summary>
        /// Sends the orders one by one and passes their responses, in the same order, as a
        /// List&lt;OrderResponseVO&gt; to callback; null when the server answered none of them.
        /// </summary>
        public void OrderByAsync(List<OrderConditionVO> conditions, WaitCallback callback)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                List<OrderResponseVO> responses = new List<OrderResponseVO>();
                bool answered = false;
                foreach (OrderConditionVO condition in conditions)
                {
                    OrderResponseVO response = Wire.Send<OrderResponseVO>(OrderService.ToRequest(condition));
                    answered |= response != null;
                    responses.Add(response);
                }
                callback(answered ? responses : null);
            });
        }
    }

    public class OrderWithDrawService
    {
        /// <summary>Passes the OrderWithDrawResponseVO (Result.ErrorOrderNO "no:code,...") to callback.</summary>
        public void OrderWithDrawByAsync(OrderWithDrawConditionVO condition, WaitCallback callback)
        {
            Wire.SendAsync<OrderWithDrawResponseVO>(new OrderWithDrawRequestVO { OrderNo = condition.OrderNo }, callback);
        }
    }

    public class OrderBuySellQtyQueryService
    {
        /// <summary>The quantity the free funds (opening) or the free holding (transfer) allow.</summary>
        public OrderBuySellQtyQueryResponseVO OrderBuySellQtyQuerySync(OrderBuySellQtyQueryConditionVO condition)
        {
            return Wire.Send<OrderBuySellQtyQueryResponseVO>(new OrderBuySellQtyQueryRequestVO
            {
                CommodityID = condition.CommodityID,
                BuySell = condition.BuySell,
                OrderTransfer = condition.OrderTransfer,
                Price = condition.Price
            });
        }
    }

    public class LockHoldRecordService
    {
        public void LockHoldRecordByAsync(LockHoldRecordRequestVO request, WaitCallback callback)
        {
            Wire.SendAsync<LockHoldRecordResponseVO>(request, callback);
        }
    }

    public class UnlockHoldRecordService
    {
        public void UnlockHoldRecordByAsync(UnlockHoldRecordRequestVO request, WaitCallback callback)
        {
            Wire.SendAsync<UnlockHoldRecordResponseVO>(request, callback);
        }
    }
}
