namespace DirectsellTradeView.DirectsellTradeControl
{
    public class HoldDetail : DataQueryAbstract
    {
        public HoldDetail(DirectsellTrade mainForm)
        {
            mebsTrade = mainForm;
            Name = "HoldDetail";
        }
    }
}
