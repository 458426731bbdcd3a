// Stand-in for the maker's trade result VOs (DirectsellProtocol...DirectsellTradeResultVO): the
// Result part of a trade response; RetCode < 0 is a failure, RetMessage says why.
namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    public class TradeResultVO
    {
        public long RetCode { get; set; }
        public string RetMessage { get; set; }
    }

    public class SysTimeQueryResultVO : TradeResultVO
    {
        /// <summary>yyyyMMdd.</summary>
        public string TradeDate { get; set; }
        /// <summary>HH:mm:ss.</summary>
        public string CurrentTime { get; set; }
    }

    public class SystemStatusQueryResultVO : TradeResultVO
    {
        /// <summary>Index into ResourceFields.SysStatus (0-10).</summary>
        public short SystemStatus { get; set; }
    }

    public class MarketInfoQueryResultVO : TradeResultVO
    {
        public string MarketID { get; set; }
    }

    public class OrderWithDrawResultVO : TradeResultVO
    {
        /// <summary>"orderNo:code,..." per order asked for; a code below 0 is a failure.</summary>
        public string ErrorOrderNO { get; set; }
    }

    public class OrderBuySellQtyQueryResultVO : TradeResultVO
    {
        public long Quantity { get; set; }
    }

    /// <summary>Funds line of the firm bar.</summary>
    public class FirmSumInfoResultVO : TradeResultVO
    {
        /// <summary>Free funds.</summary>
        public double RealFund { get; set; }
        /// <summary>Funds that may be drawn.</summary>
        public double AdvisableFund { get; set; }
        /// <summary>Balance plus the holdings' floating profit or loss.</summary>
        public double BalanceFunds { get; set; }
        /// <summary>Floating profit or loss of the holdings at the latest price.</summary>
        public double HoldPL { get; set; }
    }

    /// <summary>The firm's funds as the FirmInfo page lists them.</summary>
    public class FirmInfoResultVO : TradeResultVO
    {
        public double InitBalanceFunds { get; set; }
        public double InitCapital { get; set; }
        public double CurrentBalanceFunds { get; set; }
        public double CurrentCapital { get; set; }
        public double CurRealFund { get; set; }
        public double ClassifiedFund { get; set; }
        public double DrawFund { get; set; }
        public double ImpawnFund { get; set; }
        public double OrderFrozenFund { get; set; }
        public double CurDayMargin { get; set; }
        public double YesterdayMargin { get; set; }
        public double CurDayFL { get; set; }
        public double YesterdayFL { get; set; }
        public double CurDayTradeFee { get; set; }
        public double CurDayTransferPL { get; set; }
        public double CurDayAddTax { get; set; }
        public double CurDayHoldFL { get; set; }
        public double CurDayDeliveryMargin { get; set; }
        public double YesterdayDeliveryMargin { get; set; }
        public double CurDayDeliveryFL { get; set; }
        public double CurDayDeliveryFee { get; set; }
        public double DeliveryDeclareFrozenFund { get; set; }
        public double DeliveryLoanIn { get; set; }
        public double DeliveryLoanOut { get; set; }
        public double CurDayLateFee { get; set; }
        public double CurDayDelayFee { get; set; }
        public double CurDayStorageFee { get; set; }
    }
}
