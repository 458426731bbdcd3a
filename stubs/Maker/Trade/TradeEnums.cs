// Stand-in for the maker's trade enums (DirectsellService.Enum, DirectsellService.Zenvovel.BLL and
// the protocol's BuySell/OrderOrTransfer): the values are the codes the trade pages index their
// ResourceFields text tables with.
namespace DirectsellService.Enum
{
    /// <summary>Order state as an index into ResourceFields.OrderStates (the server's status code minus 1:
    /// 1 new, 2 partly traded, 3 traded, 4 withdrawn, 5 partly traded then withdrawn).</summary>
    public enum EOrderStatus
    {
        NEW = 0,
        PART = 1
    }

    /// <summary>Order type: 1 an ordinary order, 2 a pending (proof) order that OrderQuery leaves out.</summary>
    public enum EOrderType
    {
        PROOF_OPERATE = 2
    }

    /// <summary>Side, as the padded ResourceFields.BuySell table is indexed: 1 buy, 2 sell.</summary>
    public enum EBuySellType
    {
        BUY = 1,
        SELL = 2
    }
}

namespace DirectsellService.Zenvovel.BLL
{
    /// <summary>Commodity status codes: 0 and 1 may be traded, 2 is halted.</summary>
    public enum ECommodityStatusCode
    {
        Normal = 0,
        UpdateAssetRatio = 1
    }
}

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    /// <summary>Side code of a trade: 1 buy, 2 sell.</summary>
    public enum BuySell
    {
        Buy = 1,
        Sell = 2
    }

    /// <summary>1 an opening (订立) trade, 2 a transfer (转让) that closes a holding.</summary>
    public enum OrderOrTransfer
    {
        Order = 1,
        Transfer = 2
    }
}
