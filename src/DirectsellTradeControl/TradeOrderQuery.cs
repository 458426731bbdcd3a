namespace DirectsellTradeView.DirectsellTradeControl
{
    public class TradeOrderQuery : DataQueryAbstract
    {
        public TradeOrderQuery(DirectsellTrade mainForm)
        {
            mebsTrade = mainForm;
            Name = "TradeOrderQuery";
        }
    }
}
