namespace DirectsellTradeView.DirectsellTradeControl
{
    public class UnTradeOrderQuery : DataQueryAbstract
    {
        public UnTradeOrderQuery(DirectsellTrade mainForm)
        {
            mebsTrade = mainForm;
            Name = "UnTradeOrderQuery";
        }

        internal void ChangeIndex(System.Windows.Forms.Keys keyData)
        {
        }
    }
}
