/*
 * A plain data holder with public fields and no behavior; every field except buySellType is a
 * string.
 */
namespace DirectsellTradeView.VO
{
    public class ExpressTransferVO
    {
        public string commodityID;
        public string commodityName;
        public short buySellType;
        public string makePrice;
        public string stockQty;
        public string stockNumber;
        public string makeTime;
    }
}
