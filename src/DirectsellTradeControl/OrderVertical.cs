namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// The order panel at the left of the trade tab: the order form of OrderSubElf, docked in the
    /// main window, which it asks through DirectsellTradeCallbacks to switch pages.
    /// </summary>
    public class OrderVertical : OrderSubElf
    {
        public delegate void DirectsellTradeCallback(int index);

        public DirectsellTradeCallback DirectsellTradeCallbacks;

        public OrderVertical()
        {
            Name = "OrderVertical";
        }
    }
}
