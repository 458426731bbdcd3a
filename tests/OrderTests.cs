/*
 * Drives the order panel (OrderVertical) like a user: it fills the panel's controls by reflection,
 * calls its handlers, answers the OrderMessageFrm confirmation and the message boxes, then checks
 * the server's Orders list, the HoldSum and OrderQuery pages and the funds label. Order clicks are
 * posted with BeginInvoke because they open modal dialogs that the test thread must answer; all
 * other reads and writes go through app.Invoke. The tests rely on the seeded commodities A001 and
 * A002 (named 红木), the counterparty's resting sell of A002 at 2510 and resting buy of A001 at
 * 99.5, and a bought A001 holding of at least 2. The fixture is shared and its holdings and orders
 * change, so quantities and counts are compared with values read during the same test.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellTradeView.DirectsellTradeControl;
using DirectsellTradeView.OperateDialogForm;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// Orders from the order panel (BuyCommodity / SellCommodity): the panel's checks, the
    /// confirmation, the server stand-in's rules and the pages refreshed after an order.
    /// </summary>
    [Collection("App")]
    public class OrderTests
    {
        private readonly AppFixture app;

        public OrderTests(AppFixture app)
        {
            this.app = app;
            // The commodity list and the holdings arrive after the start, through
            // DirectsellTrade.FillCommodityData and HoldSum.FillData.
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboCommodityID").Items.Count > 0)), "the order panel has no commodities");
            // xUnit builds a new instance for each test, so both waits run before every test. They
            // return at once when the data is already loaded.
            Assert.True(AppFixture.WaitUntil(() => Rows("HoldSum", "dgvHold").Length > 0), "the hold sum is empty");
        }

        private OrderVertical Panel
        {
            // Read afresh on the UI thread on each access rather than cached.
            get { return app.Invoke(() => AppFixture.Field<OrderVertical>(app.Form, "orderV")); }
        }

        private void ClickNode(string name)
        {
            app.Invoke(() =>
            {
                // The trade tree is the field "treeView", and its nodes are looked up by their
                // Name key. Invoke returns only after the handler finishes, which suits nodes that
                // just show the panel.
                TreeView tree = AppFixture.Field<TreeView>(app.Form, "treeView");
                AppFixture.Call(app.Form, "treeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[name], MouseButtons.Left, 1, 0, 0));
            });
        }

        /// <summary>Types the commodity code, chooses open or transfer, price and quantity.</summary>
        private void Fill(string commodityID, bool transfer, decimal price, decimal qty)
        {
            OrderVertical panel = Panel;
            app.Invoke(() =>
            {
                // Setting the code text is what makes the panel look up the commodity; the name
                // combo's value is checked after this in some tests.
                AppFixture.Field<ComboBox>(panel, "cboCommodityID").Text = commodityID;
                AppFixture.Field<RadioButton>(panel, transfer ? "radioL" : "radioO").Checked = true;
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's
                // Minimum and Maximum, so every price and quantity used here must fit the panel's
                // ranges.
                AppFixture.Field<NumericUpDown>(panel, "numPrice").Value = price;
                AppFixture.Field<NumericUpDown>(panel, "numNum").Value = qty;
            });
        }

        /// <summary>Clicks the panel's order button; it may open modal dialogs, so it is posted.</summary>
        private void ClickOrder()
        {
            OrderVertical panel = Panel;
            app.Form.BeginInvoke(new Action(() => AppFixture.Call(panel, "btnOrder_Click", null, EventArgs.Empty)));
        }

        private T WaitForForm<T>() where T : Form
        {
            T form = null;
            // The assignment inside the condition keeps the form that satisfied the wait, so that
            // same instance is returned.
            Assert.True(AppFixture.WaitUntil(() => (form = app.Invoke(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null), typeof(T).Name + " did not open");
            return form;
        }

        /// <summary>Answers the confirmation with Yes or No.</summary>
        private void Confirm(bool yes)
        {
            OrderMessageFrm confirm = WaitForForm<OrderMessageFrm>();
            // PerformClick presses btnYes or btnNo as a user would.
            app.Invoke(() => AppFixture.Field<Button>(confirm, yes ? "btnYes" : "btnNo").PerformClick());
            // Waiting for the confirmation to close keeps the next step from finding this one
            // still open.
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => !Application.OpenForms.OfType<OrderMessageFrm>().Any())));
        }

        private string Info()
        {
            OrderVertical panel = Panel;
            return app.Invoke(() => AppFixture.Field<Label>(panel, "lbInfo").Text);
        }

        /// <summary>The panel's message with what was entered, for a failure's text.</summary>
        private string State()
        {
            OrderVertical panel = Panel;
            // Joins the message, code, name, price and quantity with "|", e.g.
            // "价格不符合要求|A002|红木|2800|1".
            return app.Invoke(() => string.Join("|", Info(), AppFixture.Field<ComboBox>(panel, "cboCommodityID").Text, AppFixture.Field<ComboBox>(panel, "cboCommodityName").Text,
                AppFixture.Field<NumericUpDown>(panel, "numPrice").Value, AppFixture.Field<NumericUpDown>(panel, "numNum").Value));
        }

        private IList ServerOrders
        {
            // Read by reflection and cast to the non-generic IList, since the element type is only
            // reached through its "VO" field.
            get { return (IList)AppFixture.Field<object>(app.Server.Exchange, "Orders"); }
        }

        private OrderResultCollectionVO LastOrder()
        {
            // Callers use this only after an order has been accepted, and they take the last entry
            // of the server's list as that order.
            IList orders = ServerOrders;
            return AppFixture.Field<OrderResultCollectionVO>(orders[orders.Count - 1], "VO");
        }

        /// <summary>The rows of a page's grid, as the page bound them.</summary>
        private DataRow[] Rows(string page, string grid)
        {
            // An unbound grid yields an empty array rather than null, so the callers' conditions
            // can test Length or Any directly.
            return app.Invoke(() =>
            {
                DataView view = AppFixture.Field<DataGridView>(app.Form.dataOrderQueryWindows[page], grid).DataSource as DataView;
                return view == null ? new DataRow[0] : view.Cast<DataRowView>().Select(r => r.Row).ToArray();
            });
        }

        private long HeldQty(string commodityID, string buySellText)
        {
            // Matches on the code and on the side's display text, e.g. "买入" for the bought side.
            // No matching row counts as a holding of 0.
            DataRow row = Rows("HoldSum", "dgvHold").FirstOrDefault(r => r["CommodityID"].ToString() == commodityID && r["BuySellText"].ToString() == buySellText);
            return row == null ? 0 : Convert.ToInt64(row["DirectsellHoldQty"]);
        }

        private string Funds()
        {
            // Only the label's text is compared, so any change in the displayed funds passes.
            return app.Invoke(() => AppFixture.Field<Label>(app.Form, "lbkyzjValue").Text);
        }

        [Fact]
        public void BuyFromThePanelIsConfirmedListedAndTradedAgainstTheRestingSell()
        {
            ClickNode("BuyCommodity");
            // The BuyCommodity node must show the panel with its side set to buying.
            Assert.True(app.Invoke(() => Panel.Visible));
            Assert.Equal("买入", app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboBuySell").Text));

            // Inside the range, under the counterparty's resting sell of A002 at 2510: listed, not traded.
            Fill("A002", false, 2500m, 1m);
            // Typing the code alone fills in the commodity's name.
            Assert.Equal("红木", app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboCommodityName").Text));
            ClickOrder();
            Confirm(true);
            // The success box's text must be "下单成功", and OK closes it.
            Assert.Equal("下单成功", app.AnswerMessageBox(DialogResult.OK));
            OrderResultCollectionVO listed = LastOrder();
            Assert.Equal("A002", listed.CommodityID);
            Assert.Equal(2500d, listed.OrderPrice);
            // The order has to appear in the OrderQuery page's grid by its order number. The
            // failure message lists the numbers the grid held.
            Assert.True(AppFixture.WaitUntil(() => Rows("OrderQuery", "dgvOrder").Any(r => r["OrderNo"].ToString() == listed.OrderNo.ToString())), "the order query does not list the order " + listed.OrderNo + ": " + string.Join(",", Rows("OrderQuery", "dgvOrder").Select(r => r["OrderNo"].ToString())));
            DataRow row = Rows("OrderQuery", "dgvOrder").First(r => r["OrderNo"].ToString() == listed.OrderNo.ToString());
            // A resting order is shown with the status text "已委托".
            Assert.Equal("已委托", row["Status"].ToString());

            // At the resting sell's price: traded, the holding grows and the funds change.
            long held = HeldQty("A002", "买入");
            string funds = Funds();
            // 2510 equals the resting sell's price, so the order trades.
            Fill("A002", false, 2510m, 1m);
            ClickOrder();
            Confirm(true);
            Assert.Equal("下单成功", app.AnswerMessageBox(DialogResult.OK));
            OrderResultCollectionVO traded = LastOrder();
            // 3 is the status the query-page tests treat as traded.
            Assert.Equal(3, traded.Status);
            // Exactly one lot more, e.g. a holding of 5 before must read 6.
            Assert.True(AppFixture.WaitUntil(() => HeldQty("A002", "买入") == held + 1), "the hold sum does not show the bought lot");
            Assert.True(AppFixture.WaitUntil(() => Funds() != funds), "the funds did not change");
        }

        [Fact]
        public void SellCommoditySellsPartOfAHolding()
        {
            ClickNode("SellCommodity");
            // The SellCommodity node sets the panel's side to selling.
            Assert.Equal("卖出", app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboBuySell").Text));
            long held = HeldQty("A001", "买入");
            // At least 2 are needed because 2 are sold below.
            Assert.True(held >= 2);

            // A transfer of the bought A001 at the counterparty's resting buy price.
            Fill("A001", true, 99.5m, 2m);
            // Entering the quantity asks the stand-in for the reference quantity: the free holding.
            app.Invoke(() =>
            {
                // Blanking the label first means the wait below only passes on a fresh answer, not
                // on one left from an earlier test.
                AppFixture.Field<Label>(Panel, "lbMaxNum").Text = "";
                // Focusing the price box and then the quantity box moves the focus into the
                // quantity box, which is what makes the panel ask for the reference quantity.
                AppFixture.Field<NumericUpDown>(Panel, "numPrice").Focus();
                AppFixture.Field<NumericUpDown>(Panel, "numNum").Focus();
            });
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => AppFixture.Field<Label>(Panel, "lbMaxNum").Text).StartsWith("参考数量：")));
            // "参考数量：" is five characters, so Substring(5) leaves the number; "参考数量：7" gives 7.
            long reference = long.Parse(app.Invoke(() => AppFixture.Field<Label>(Panel, "lbMaxNum").Text).Substring(5));
            // The reference quantity must cover the 2 being sold and cannot exceed the holding.
            Assert.True(reference >= 2 && reference <= held);

            ClickOrder();
            Confirm(true);
            Assert.Equal("下单成功", app.AnswerMessageBox(DialogResult.OK));
            OrderResultCollectionVO order = LastOrder();
            // A sell (BuySell 2) that is a transfer (OrderTransfer 2).
            Assert.Equal(2, order.BuySell);
            Assert.Equal(2, order.OrderTransfer);
            // The bought A001 holding drops by the 2 sold.
            Assert.True(AppFixture.WaitUntil(() => HeldQty("A001", "买入") == held - 2), "the hold sum does not show the sold part");
        }

        [Fact]
        public void ThePanelRefusesWhatItChecksAndSendsNothing()
        {
            ClickNode("BuyCommodity");
            // The server's order count is read first so the end of the test can prove nothing was
            // sent.
            int before = ServerOrders.Count;

            // Z999 is not among the panel's commodities, so the code check refuses it.
            Fill("Z999", false, 100m, 1m);
            ClickOrder();
            Assert.True(AppFixture.WaitUntil(() => Info() == "商品代码不存在"), State());

            // 2800 is outside what the panel accepts for A002.
            Fill("A002", false, 2800m, 1m);
            ClickOrder();
            Assert.True(AppFixture.WaitUntil(() => Info() == "价格不符合要求"), State());

            // For A001, 100.2 is refused while 100 passes the price check further down and fails
            // only on quantity.
            Fill("A001", false, 100.2m, 1m);
            ClickOrder();
            Assert.True(AppFixture.WaitUntil(() => Info() == "价格不符合要求"), State());

            // The label is blanked before the quantity refusal so the later wait sees the answer
            // that refusal triggers.
            app.Invoke(() => AppFixture.Field<Label>(Panel, "lbMaxNum").Text = "");
            // A quantity of 0 is refused by the quantity check.
            Fill("A001", false, 100m, 0m);
            ClickOrder();
            Assert.True(AppFixture.WaitUntil(() => Info() == "数量不符合要求"), State());
            // The refusal puts the focus in the quantity box, which asks for the reference quantity;
            // its answer moves the focus again, so it is awaited here.
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => AppFixture.Field<Label>(Panel, "lbMaxNum").Text).StartsWith("参考数量：")));

            // No refusal gets as far as the confirmation dialog, and the server's count is
            // unchanged.
            Assert.False(app.Invoke(() => Application.OpenForms.OfType<OrderMessageFrm>().Any()));
            Assert.Equal(before, ServerOrders.Count);
        }

        [Fact]
        public void ACodeTypedKeyByKeyStaysAsTypedAndTheCommodityIsTaken()
        {
            ClickNode("BuyCommodity");
            ComboBox code = app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboCommodityID"));
            app.Invoke(() =>
            {
                // Starts from a different valid code with no item selected, so the typed keys must
                // replace the text rather than pick an item.
                code.Text = "A001";
                code.Focus();
                code.SelectedIndex = -1;
            });
            // Key down, character and key up for each key, as the keyboard delivers them.
            foreach (char key in "A002")
                app.Invoke(() =>
                {
                    // 0x100, 0x102 and 0x101 are the Win32 WM_KEYDOWN, WM_CHAR and WM_KEYUP
                    // messages, with the character code as wParam. Calling the protected WndProc
                    // directly delivers them to the combo box without the message queue.
                    foreach (int msg in new[] { 0x100, 0x102, 0x101 })
                        AppFixture.Call(code, "WndProc", Message.Create(code.Handle, msg, (IntPtr)key, IntPtr.Zero));
                });
            // The text must end as exactly what was typed, and the name must follow it to A002's
            // "红木".
            Assert.Equal("A002", app.Invoke(() => code.Text));
            Assert.Equal("红木", app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboCommodityName").Text));
        }

        [Fact]
        public void NoInTheConfirmationSendsNothing()
        {
            ClickNode("BuyCommodity");
            int before = ServerOrders.Count;
            Fill("A002", false, 2500m, 1m);
            ClickOrder();
            Confirm(false);
            // With nothing observable to wait for after No, a fixed half-second pause gives any
            // send time to happen before the count is checked.
            System.Threading.Thread.Sleep(500);
            Assert.Equal(before, ServerOrders.Count);
            // No result box may appear either.
            Assert.False(app.Invoke(() => Application.OpenForms.OfType<MyMessageBox>().Any()));
        }

        [Fact]
        public void DoubleClickOnAHoldingFillsThePanelsCommodity()
        {
            ClickNode("BuyCommodity");
            // Setting A001 first makes the check at the end show that the double click changed the
            // code.
            app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboCommodityID").Text = "A001");
            // The grid must already list an A002 holding before its row can be double-clicked.
            Assert.True(AppFixture.WaitUntil(() => Rows("HoldSum", "dgvHold").Any(r => r["CommodityID"].ToString() == "A002")));
            app.Invoke(() =>
            {
                HoldSum holdSum = (HoldSum)app.Form.dataOrderQueryWindows["HoldSum"];
                DataGridView grid = AppFixture.Field<DataGridView>(holdSum, "dgvHold");
                // The row index is found by the CommodityID cell value, not by position.
                int index = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CommodityID"].Value.ToString() == "A002").Index;
                // The handler is called with column 0, the found row and a left-button event with
                // a click count of 2.
                AppFixture.Call(holdSum, "dgvHold_CellMouseDoubleClick", grid, new DataGridViewCellMouseEventArgs(0, index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            });
            Assert.Equal("A002", app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboCommodityID").Text));
            Assert.Equal("红木", app.Invoke(() => AppFixture.Field<ComboBox>(Panel, "cboCommodityName").Text));
        }
    }
}
