using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// Helpers that several test classes share: requests straight at the server stand-in's
    /// exchange, and the module's message box.
    /// </summary>
    internal static class TestHelpers
    {
        /// <summary>Sends request to the exchange as user, as the wire carries it, and gives the answer.</summary>
        public static T Ask<T>(this AppFixture app, string user, object request) where T : class
        {
            int status;
            string answer = app.Server.Exchange.Handle(user, Wire.Serialize(request), out status);
            Assert.Equal(200, status);
            return (T)Wire.Deserialize(answer, typeof(T));
        }

        /// <summary>Places an order at the exchange as user; its order number.</summary>
        public static long Place(this AppFixture app, string user, string commodity, short buySell, double price, long qty, short orderTransfer = 1, short orderType = 1)
        {
            OrderResponseVO response = app.Ask<OrderResponseVO>(user, new OrderRequestVO { CommodityID = commodity, BuySell = buySell, OrderTransfer = orderTransfer, Price = price, Quantity = qty, OrderType = orderType });
            Assert.True(response.Result.RetCode > 0, response.Result.RetMessage);
            return response.Result.RetCode;
        }

        /// <summary>The user's orders as the exchange answers an order query.</summary>
        public static List<OrderResultCollectionVO> ServerOrders(this AppFixture app)
        {
            return app.Ask<OrderQueryResponseVO>(AppFixture.UserID, new OrderQueryRequestVO()).ResultList;
        }

        /// <summary>Waits for the module's message box to show.</summary>
        public static MyMessageBox WaitForMessageBox(this AppFixture app, string failure = "no message box")
        {
            MyMessageBox box = null;
            Assert.True(AppFixture.WaitUntil(() => (box = app.Invoke(() => Application.OpenForms.OfType<MyMessageBox>().FirstOrDefault(f => f.Visible))) != null), failure);
            return box;
        }

        /// <summary>Waits for the module's message box (or takes the one given), answers it as the given button does and waits until it is gone; its text.</summary>
        public static string AnswerMessageBox(this AppFixture app, DialogResult result, MyMessageBox box = null)
        {
            if (box == null)
                box = app.WaitForMessageBox();
            string text = app.Invoke(() => AppFixture.Field<Label>(box, "lblText").Text);
            app.Invoke(() => box.DialogResult = result);
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => !Application.OpenForms.OfType<MyMessageBox>().Contains(box))));
            return text;
        }
    }
}
