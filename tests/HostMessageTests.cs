using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellTradeView.DirectsellTradeControl;
using UtilSendMessage.Enum;
using UtilSendMessage.SendMessage;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// Messages that the host client sends to the DirectsellTrade window through UtilSendMessage,
    /// sent here from the test's own thread (not the window's UI thread), as a host would.
    /// </summary>
    [Collection("App")]
    public class HostMessageTests
    {
        private readonly AppFixture app;

        public HostMessageTests(AppFixture app)
        {
            this.app = app;
        }

        private static void Send(int type, string content)
        {
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
            {
                SendFormName = EFormName.MainForm,
                FormName = EFormName.DirectsellTrade,
                MessageType = type,
                MessageFormat = EMessageFormat.String,
                MessageContent = content
            });
        }

        private DataQueryAbstract Page(string name)
        {
            // The dictionary is private to the window, so it is read by reflection on the UI
            // thread.
            return app.Invoke(() => AppFixture.Field<System.Collections.Generic.Dictionary<string, DataQueryAbstract>>(app.Form, "dataOrderQueryWindows")[name]);
        }

        /// <summary>Clicks the trade tree's node, as a user does.</summary>
        private void Click(string node)
        {
            app.Invoke(() =>
            {
                TreeView tree = AppFixture.Field<TreeView>(app.Form, "treeView");
                // Find with searchAllChildren set matches node names at any depth; First throws
                // when no node has that name.
                TreeNode found = tree.Nodes.Find(node, true).First();
                AppFixture.Call(app.Form, "treeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(found, MouseButtons.Left, 1, 0, 0));
            });
        }

        /// <summary>The value of column in the row of the page's grid whose key column holds key; null when there is no such row.</summary>
        private string Cell(DataQueryAbstract page, string grid, string keyColumn, string key, string column)
        {
            return app.Invoke(() =>
            {
                // A grid that is not yet bound, or is bound to something other than a DataView,
                // counts as having no row.
                DataView view = AppFixture.Field<DataGridView>(page, grid).DataSource as DataView;
                if (view == null)
                    return null;
                foreach (DataRowView row in view)
                {
                    // Keys compare as text, so a numeric TradeNo or OrderNo matches its
                    // ToString().
                    if (row[keyColumn].ToString() == key)
                        return row[column].ToString();
                }
                return null;
            });
        }

        [Fact]
        public void TradeReportShowsTheTradeInTradeDetailQuery()
        {
            // Ticks modulo 1000000 gives a number from 900000000 to 900999999, e.g. ticks ending
            // in 123456 give 900123456. A run is unlikely to match a trade that an earlier test
            // left in the window's memory.
            long tradeNo = 900000000L + DateTime.Now.Ticks % 1000000L;
            string trade = "TN," + tradeNo + ";ON,77;TI,2025-01-02 10:11:12;BS,1;COI,A002;TP,2500;TQ,3;OC,1;TFU,7500;CPL,0;CAT,0;HN,;OP,0;TF,11.25;ACF,0;TT,1;ATD,";
            // The host thread is joined, so SendMessage has returned before the page is opened and
            // read.
            Thread host = new Thread(() => Send(1029, trade + "|"));
            host.Start();
            host.Join();

            // The user opens the trade details: the page fills from memory, where the report went.
            DataQueryAbstract page = Page("TradeDetailQuery");
            string row = app.Invoke(() =>
            {
                Click("TradeDetailQuery");
                // TradeNo is passed as text because Cell compares ToString() values.
                return Cell(page, "dgvTradeDetail", "TradeNo", tradeNo.ToString(), "CommodityID") + " " + Cell(page, "dgvTradeDetail", "TradeNo", tradeNo.ToString(), "TradeQty");
            });
            // A missing row gives null for both cells, so the joined text is " " and the failure
            // shows nothing found.
            Assert.Equal("A002 3", row);
        }

        [Fact]
        public void RevokeReportMarksTheOrderWithdrawnInTheOrderPages()
        {
            // A resting buy of the user that nothing crosses, listed by OrderQuery from the server.
            OrderResponseVO placed = null;
            ManualResetEvent answered = new ManualResetEvent(false);
            // A buy at 2300 is meant to rest under any sell, so it stays in the untraded and order
            // pages until the revoke report.
            new OrderService().OrderByAsync(new OrderConditionVO { CommodityID = "A002", BuySell = 1, OrderTransfer = 1, Price = 2300, Quantity = 1 },
                o => { placed = o as OrderResponseVO; answered.Set(); });
            Assert.True(answered.WaitOne(15000));
            // A positive RetCode is used as the new order's number; the next line fails with the
            // server's message otherwise.
            string orderNo = placed.Result.RetCode.ToString();
            Assert.True(placed.Result.RetCode > 0, placed.Result.RetMessage);
            // The finally withdraws the order so it does not stay resting for later tests against
            // the same server.
            try
            {
                DataQueryAbstract orders = Page("OrderQuery");
                DataQueryAbstract untraded = Page("UnTradeOrderQuery");
                DataQueryAbstract revoked = Page("Revoked");
                Click("TradeDetailQuery");
                DataQueryAbstract[] pages = { orders, untraded, revoked };
                app.Invoke(() =>
                {
                    foreach (DataQueryAbstract page in pages)
                    {
                        // Unbinding first lets the wait below see only the answer of this
                        // DataQuery, not an earlier binding.
                        AppFixture.Field<DataGridView>(page, "dgvOrder").DataSource = null;
                        page.DataQuery();
                    }
                });
                // every page's answer is in before the report comes
                Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => pages.All(page => AppFixture.Field<DataGridView>(page, "dgvOrder").DataSource != null))), "the pages were not filled");
                Assert.True(Cell(orders, "dgvOrder", "OrderNo", orderNo, "Status") != null
                    && Cell(untraded, "dgvOrder", "OrderNo", orderNo, "Status") != null, "the order is not listed");
                Assert.NotEqual(Withdrawn(), Cell(orders, "dgvOrder", "OrderNo", orderNo, "Status"));
                Assert.Null(Cell(revoked, "dgvOrder", "OrderNo", orderNo, "Status"));

                Thread host = new Thread(() => Send(1040, "no," + orderNo + ";qty,1;flag,1;time,2025-01-02 10:20:30|"));
                host.Start();
                host.Join();

                // These reads do not wait, so the report must already be applied to all three
                // pages when the host thread's send returns.
                Assert.Equal(Withdrawn(), Cell(orders, "dgvOrder", "OrderNo", orderNo, "Status"));
                Assert.Equal("2025-01-02 10:20:30", Cell(orders, "dgvOrder", "OrderNo", orderNo, "WithdrawTime"));
                Assert.Null(Cell(untraded, "dgvOrder", "OrderNo", orderNo, "Status"));
                Assert.Equal(Withdrawn(), Cell(revoked, "dgvOrder", "OrderNo", orderNo, "Status"));
            }
            finally
            {
                // The event is reused for the withdraw answer; its result is not checked, so
                // cleanup never fails the test.
                answered.Reset();
                new OrderWithDrawService().OrderWithDrawByAsync(new OrderWithDrawConditionVO { OrderNo = orderNo }, o => answered.Set());
                answered.WaitOne(15000);
            }
        }

        private static string Withdrawn()
        {
            // The withdrawn status text comes from ResourceFields, so the asserts follow its
            // wording.
            return DirectsellTradeView.Library.ResourceFields.OrderStates[3];
        }

        [Fact]
        public void CommoditySelectionSetsAKnownCodeInTheOrderPanel()
        {
            OrderVertical panel = AppFixture.Field<OrderVertical>(app.Form, "orderV");
            Func<string> code = () => app.Invoke(() => AppFixture.Field<Control>(panel, "cboCommodityID").Text);
            // A code other than the current one makes the send below actually change the panel.
            string known = code() == "A001" ? "A002" : "A001";
            // The start's commodity list reaches the panel after the window shows.
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => panel.GetCommodityInfoByID(known) != null)), "the order panel has no commodities");
            Send(1025, known);
            Assert.Equal(known, code());
            Assert.Equal(known, app.Invoke(() => app.Form.curCommodityID));

            // An unknown code must leave both the combo box and curCommodityID as they were.
            Send(1025, "ZZ99");
            Assert.Equal(known, code());
            Assert.Equal(known, app.Invoke(() => app.Form.curCommodityID));
        }
    }
}
