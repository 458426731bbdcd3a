namespace DirectsellTradeView.DirectsellTradeControl
{
    public class Revoked : DataQueryAbstract
    {
        public Revoked(DirectsellTrade mainForm)
        {
            mebsTrade = mainForm;
            Name = "Revoked";
        }
    }
}
