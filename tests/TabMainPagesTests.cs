using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellTradeView.DirectsellTradeControl;
using DirectsellTradeView.Library;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// The four pages under the order panel (TabMain: HoldSum, TradeSum, OrderQuery, FirmInfo) as
    /// DirectsellTrade builds them, against the server stand-in; orders of both firms are placed
    /// straight at the exchange. Revokes use A001 prices that cross no resting order.
    /// </summary>
    [Collection("App")]
    public class TabMainPagesTests : IDisposable
    {
        private readonly AppFixture app;

        public TabMainPagesTests(AppFixture app)
        {
            this.app = app;
            // The pages sit under the order panel of the buy node.
            app.Invoke(() =>
            {
                TreeView tree = AppFixture.Field<TreeView>(app.Form, "treeView");
                TreeNode node = tree.Nodes["BuyCommodity"];
                AppFixture.Call(app.Form, "treeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            });
        }

        /// <summary>Back to the first tab (HoldSum), where the start leaves it for the other tests.</summary>
        public void Dispose()
        {
            app.Invoke(() => AppFixture.Field<TabControl>(app.Form.dataOrderQueryWindows["BuyCommodity"], "tabControl").SelectedIndex = 0);
        }

        #region helpers
        private short Status(long orderNo)
        {
            return app.ServerOrders().First(o => o.OrderNo == orderNo).Status;
        }

        private DataQueryAbstract Page(string name)
        {
            return app.Invoke(() => app.Form.dataOrderQueryWindows[name]);
        }

        /// <summary>Queries the page as a trade report does and waits for its FillData.</summary>
        private DataGridView Refresh(string name, string grid)
        {
            DataQueryAbstract page = Page(name);
            DataGridView dgv = app.Invoke(() => AppFixture.Field<DataGridView>(page, grid));
            object before = app.Invoke(() => dgv.DataSource);
            app.Invoke(() => page.RefreshData(Config.TabpageRefreshTime, true));
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => dgv.DataSource != before)), name + " was not filled");
            return dgv;
        }

        private DataGridView Orders()
        {
            return Refresh("OrderQuery", "dgvOrder");
        }

        private int RowOf(DataGridView dgv, long orderNo)
        {
            return app.Invoke(() =>
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.Cells["OrderNo"].Value.ToString() == orderNo.ToString())
                        return row.Index;
                }
                return -1;
            });
        }

        private string Cell(DataGridView dgv, int row, string column)
        {
            return app.Invoke(() => Convert.ToString(dgv.Rows[row].Cells[column].Value));
        }

        /// <summary>Runs action on the UI thread without waiting for it (it may open modal boxes).</summary>
        private void Post(Action action)
        {
            app.Form.BeginInvoke(action);
        }

        /// <summary>A key as the main window takes it (DirectsellTrade.ProcessCmdKey) while the tabs have focus.</summary>
        private void Key(Keys key)
        {
            Post(() =>
            {
                AppFixture.Field<Control>(app.Form.dataOrderQueryWindows["BuyCommodity"], "tabControl").Focus();
                Message msg = Message.Create(app.Form.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
                AppFixture.Call(app.Form, "ProcessCmdKey", msg, key);
            });
        }

        private void TabButton(string button)
        {
            Post(() =>
            {
                TabMain tabMain = (TabMain)app.Form.dataOrderQueryWindows["BuyCommodity"];
                AppFixture.Call(tabMain, "BtnRevokeAll_Click", AppFixture.Field<Control>(tabMain, button), EventArgs.Empty);
            });
        }
        #endregion

        #region pages
        [Fact]
        public void HoldSumShowsTheHoldingsTheServerHoldsAfterATrade()
        {
            app.Place("1002", "A002", 2, 2700, 1);
            app.Place(AppFixture.UserID, "A002", 1, 2700, 1);
            Key(Keys.A);
            DataGridView dgv = Refresh("HoldSum", "dgvHold");
            List<HoldSumResultCollectionVO> held = app.Ask<HoldSumQueryResponseVO>(AppFixture.UserID, new HoldSumQueryRequestVO()).ResultList;
            List<string> shown = app.Invoke(() => dgv.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["CommodityID"].Value + "|" + r.Cells["BuySellText"].Value + "|" + r.Cells["DirectsellHoldQty"].Value).ToList());
            foreach (HoldSumResultCollectionVO hold in held)
                Assert.Contains(hold.CommodityID + "|" + ResourceFields.BuySell[hold.BuySell] + "|" + hold.HoldQty, shown);
            Assert.Equal(held.Count + 1, shown.Count);
            Assert.StartsWith(ResourceFields.Totalize + "|", shown.Last());
            Assert.Equal(0, app.Invoke(() => AppFixture.Field<TabControl>(app.Form.dataOrderQueryWindows["BuyCommodity"], "tabControl").SelectedIndex));
        }

        [Fact]
        public void HoldSumCodeFilterShowsThatCommodityOnlyAndATryRefreshQueriesAtOnce()
        {
            DataGridView dgv = Refresh("HoldSum", "dgvHold");
            DataQueryAbstract page = Page("HoldSum");
            ComboBox code = app.Invoke(() => AppFixture.Field<ComboBox>(page, "cboCommodityID"));
            ComboBox name = app.Invoke(() => AppFixture.Field<ComboBox>(page, "cboCommodityName"));
            try
            {
                app.Invoke(() => code.SelectedIndex = code.Items.IndexOf("A001"));
                Assert.Equal("普洱茶", app.Invoke(() => name.Text));
                List<string> shown = app.Invoke(() => dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CommodityID"].Value)).ToList());
                Assert.Equal(new[] { "A001", "A001", ResourceFields.Totalize }, shown);
                // an order or a lock marks the page for a try query, which runs inside the refresh interval
                object before = app.Invoke(() => dgv.DataSource);
                app.Invoke(() => { page.isTryDataQuery = true; page.RefreshData(Config.TabpageRefreshTime, false); });
                Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => dgv.DataSource != before)));
                Assert.All(app.Invoke(() => dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CommodityID"].Value)).ToList()),
                    id => Assert.Contains(id, new[] { "A001", ResourceFields.Totalize }));
            }
            finally
            {
                app.Invoke(() => code.SelectedIndex = 0);
            }
        }

        [Fact]
        public void TradeSumShowsTheTradeSumsTheServerComputed()
        {
            app.Place("1002", "A002", 2, 2700, 2);
            app.Place(AppFixture.UserID, "A002", 1, 2700, 2);
            Key(Keys.E);
            DataGridView dgv = Refresh("TradeSum", "dgvTrade");
            List<TradeSumMaxResultCollectionVO> sums = app.Ask<TradeSumQueryResponseVO>(AppFixture.UserID, new TradeSumMaxQueryRequestVO()).ResultList;
            Assert.NotEmpty(sums);
            List<string> shown = app.Invoke(() => dgv.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["CommodityID"].Value + "|" + r.Cells["OrderDirection"].Value + "|" + r.Cells["OrderQty"].Value).ToList());
            foreach (TradeSumMaxResultCollectionVO sum in sums)
                Assert.Contains(sum.CommodityID + "|" + (sum.OrderDirection == "1" ? "买订立" : "卖订立") + "|" + sum.OrderQty, shown);
            Assert.Equal(1, app.Invoke(() => AppFixture.Field<TabControl>(app.Form.dataOrderQueryWindows["BuyCommodity"], "tabControl").SelectedIndex));
        }

        [Fact]
        public void OrderQueryShowsTheOrdersWithTheirStateTexts()
        {
            long resting = app.Place(AppFixture.UserID, "A001", 1, 91, 3);
            Key(Keys.R);
            DataGridView dgv = Orders();
            int row = RowOf(dgv, resting);
            Assert.True(row >= 0);
            Assert.Equal(ResourceFields.OrderStates[0], Cell(dgv, row, "Status"));
            Assert.Equal("3", Cell(dgv, row, "OrderQuantity"));
            Assert.Equal("A001", Cell(dgv, row, "CommodityID"));
            foreach (OrderResultCollectionVO order in app.ServerOrders().Where(o => o.OrderType != 2))
                Assert.Equal(ResourceFields.OrderStates[order.Status - 1], Cell(dgv, RowOf(dgv, order.OrderNo), "Status"));
            Assert.Equal(2, app.Invoke(() => AppFixture.Field<TabControl>(app.Form.dataOrderQueryWindows["BuyCommodity"], "tabControl").SelectedIndex));
        }

        [Fact]
        public void OrderQueryKeepsItsRowsWhenAReportedOrderHasAStateItHasNoTextFor()
        {
            DataGridView dgv = Orders();
            DataQueryAbstract page = Page("OrderQuery");
            object before = app.Invoke(() => dgv.DataSource);
            // OrderStates holds the texts of states 1 to 5; the table for this list is not built.
            List<OrderResultCollectionVO> orders = new List<OrderResultCollectionVO> { new OrderResultCollectionVO { OrderNo = 1, CommodityID = "A001", BuySell = 1, OrderTransfer = 1, OrderType = 1, Status = 6 } };
            app.Invoke(() => page.FillData(orders));
            Assert.Same(before, app.Invoke(() => dgv.DataSource));
        }

        [Fact]
        public void MovingOffTheTotalsRowKeepsOneGridRowPerViewRow()
        {
            app.Place(AppFixture.UserID, "A001", 1, 91, 1);
            app.Place(AppFixture.UserID, "A001", 1, 91, 1);
            Key(Keys.R);
            DataGridView dgv = Orders();
            app.Invoke(() =>
            {
                dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["CommodityID"];
                Assert.Equal(ResourceFields.Totalize, dgv.CurrentCell.Value);
                dgv.CurrentCell = dgv.Rows[0].Cells["CommodityID"];
                dgv.Refresh();
            });
            Assert.Equal(app.Invoke(() => ((System.Data.DataView)dgv.DataSource).Count), app.Invoke(() => dgv.Rows.Count));
            Assert.Equal(ResourceFields.Totalize, Cell(dgv, app.Invoke(() => dgv.Rows.Count) - 1, "CommodityID"));
        }

        [Fact]
        public void FirmInfoShowsTheFundsTheServerComputedAndRefreshesOnRightClick()
        {
            Key(Keys.W);
            Refresh("FirmInfo", "myDgFirmInfo");
            app.Place(AppFixture.UserID, "A001", 1, 92, 1);
            DataQueryAbstract page = Page("FirmInfo");
            DataGridView dgv = app.Invoke(() => AppFixture.Field<DataGridView>(page, "myDgFirmInfo"));
            object before = app.Invoke(() => dgv.DataSource);
            app.Invoke(() => AppFixture.Call(page, "toolStripMenuItemRefresh_Click", null, EventArgs.Empty));
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => dgv.DataSource != before)));
            var funds = app.Ask<FirmInfoQueryResponseVO>(AppFixture.UserID, new FirmInfoQueryRequestVO()).Result;
            Dictionary<string, string> shown = app.Invoke(() =>
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    foreach (string side in new[] { "L", "R", "T" })
                        values[Convert.ToString(row.Cells["Project" + side].Value)] = Convert.ToString(row.Cells["ProjectVal" + side].Value);
                }
                return values;
            });
            var text = DirectsellMemoryData.GetInstance().DirectsellResourceManager;
            Assert.Equal(funds.OrderFrozenFund.ToString(), shown[text.GetString("OrderFrozenFund")]);
            Assert.Equal(funds.CurRealFund.ToString(), shown[text.GetString("CurRealFund")]);
            Assert.Equal(funds.InitBalanceFunds.ToString(), shown[text.GetString("InitBalanceFunds")]);
            Assert.NotEqual("0", funds.OrderFrozenFund.ToString());
            Assert.Equal(funds.DrawFund.ToString(), shown[text.GetString("DrawFund")]);
            Assert.NotEqual(0, funds.DrawFund);
            // As 1001's seed entry has them.
            Assert.Equal("20000", shown[text.GetString("ClassifiedFund")]);
            Assert.Equal("50000", shown[text.GetString("ImpawnFund")]);
            Assert.Equal(3, app.Invoke(() => AppFixture.Field<TabControl>(app.Form.dataOrderQueryWindows["BuyCommodity"], "tabControl").SelectedIndex));
        }
        #endregion

        #region revoke
        [Fact]
        public void RevokeTickedRowsWithdrawsThemAfterConfirmation()
        {
            long ticked = app.Place(AppFixture.UserID, "A001", 1, 90.5, 1);
            long kept = app.Place(AppFixture.UserID, "A001", 1, 90.5, 1);
            DataGridView dgv = Orders();
            app.Invoke(() => dgv.Rows[RowOf(dgv, ticked)].Cells[0].Value = true);
            Post(() => AppFixture.Call(Page("OrderQuery"), "BtnRevoke_Click", null, EventArgs.Empty));
            Assert.Contains(ticked.ToString(), app.AnswerMessageBox(DialogResult.OK));
            Assert.Equal(ticked + "\r\n撤单申请成功", app.AnswerMessageBox(DialogResult.OK));
            Assert.Equal(4, Status(ticked));
            Assert.Equal(1, Status(kept));
            dgv = Orders();
            Assert.Equal(ResourceFields.OrderStates[3], Cell(dgv, RowOf(dgv, ticked), "Status"));
            Assert.Equal(ResourceFields.OrderStates[0], Cell(dgv, RowOf(dgv, kept), "Status"));
        }

        [Fact]
        public void CancelledConfirmationSendsNothing()
        {
            long order = app.Place(AppFixture.UserID, "A001", 1, 90.5, 1);
            DataGridView dgv = Orders();
            int row = RowOf(dgv, order);
            Post(() => AppFixture.Call(Page("OrderQuery"), "dgvOrder_CellMouseDoubleClick", dgv, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));
            app.AnswerMessageBox(DialogResult.Cancel);
            Assert.Equal(1, Status(order));
            Assert.True(AppFixture.WaitUntil(() => Equals(false, app.Invoke(() => dgv.Rows[row].Cells[0].Value))), "the tick was not cleared");
        }

        [Fact]
        public void DoubleClickRevokesThatRowOnly()
        {
            // the clicked order is partly traded: the second state the revoke allows
            app.Place("1002", "A001", 2, 95, 1);
            long clicked = app.Place(AppFixture.UserID, "A001", 1, 95, 3);
            long other = app.Place(AppFixture.UserID, "A001", 1, 91.5, 1);
            DataGridView dgv = Orders();
            Assert.Equal(ResourceFields.OrderStates[1], Cell(dgv, RowOf(dgv, clicked), "Status"));
            app.Invoke(() => dgv.Rows[RowOf(dgv, other)].Cells[0].Value = true);
            int row = RowOf(dgv, clicked);
            Post(() => AppFixture.Call(Page("OrderQuery"), "dgvOrder_CellMouseDoubleClick", dgv, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));
            Assert.Contains(clicked.ToString(), app.AnswerMessageBox(DialogResult.OK));
            Assert.Equal(clicked + "\r\n撤单申请成功", app.AnswerMessageBox(DialogResult.OK));
            Assert.Equal(5, Status(clicked));
            Assert.Equal(1, Status(other));
            dgv = Orders();
            Assert.Equal(ResourceFields.OrderStates[4], Cell(dgv, RowOf(dgv, clicked), "Status"));
        }

        [Fact]
        public void DoubleClickOnARowThatCannotBeRevokedShowsTheCodesMessage()
        {
            long order = app.Place(AppFixture.UserID, "A001", 1, 91.5, 1);
            app.Ask<OrderWithDrawResponseVO>(AppFixture.UserID, new OrderWithDrawRequestVO { OrderNo = order.ToString() });
            DataGridView dgv = Orders();
            int row = RowOf(dgv, order);
            Post(() => AppFixture.Call(Page("OrderQuery"), "dgvOrder_CellMouseDoubleClick", dgv, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));
            Assert.Equal(string.Format("挂单号：{0}不属于可撤挂单", order), app.AnswerMessageBox(DialogResult.OK));
        }

        [Fact]
        public void ARevokeTheServerRefusesIsListedWithItsReason()
        {
            long order = app.Place(AppFixture.UserID, "A001", 1, 91.5, 1);
            DataGridView dgv = Orders();
            // withdrawn elsewhere after the list was shown
            app.Ask<OrderWithDrawResponseVO>(AppFixture.UserID, new OrderWithDrawRequestVO { OrderNo = order.ToString() });
            int row = RowOf(dgv, order);
            Post(() => AppFixture.Call(Page("OrderQuery"), "dgvOrder_CellMouseDoubleClick", dgv, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));
            app.AnswerMessageBox(DialogResult.OK);
            Assert.Equal(order + "撤单失败\r\n失败原因：" + SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode("-2") + "\r\n", app.AnswerMessageBox(DialogResult.OK));
        }

        [Fact]
        public void RevokeAllWithdrawsEveryOpenOrder()
        {
            long buy = app.Place(AppFixture.UserID, "A001", 1, 92.5, 1);
            long sell = app.Place(AppFixture.UserID, "A001", 2, 108, 1);
            Orders();
            Key(Keys.Z);
            string confirm = app.AnswerMessageBox(DialogResult.OK);
            Assert.Contains(buy.ToString(), confirm);
            Assert.Contains(sell.ToString(), confirm);
            Assert.EndsWith("撤单申请成功", app.AnswerMessageBox(DialogResult.OK));
            // the page lists ordinary orders only (OrderType 2 orders are pending ones)
            Assert.DoesNotContain(app.ServerOrders(), o => o.OrderType != 2 && (o.Status == 1 || o.Status == 2));
            DataGridView dgv = Orders();
            Assert.Equal(ResourceFields.OrderStates[3], Cell(dgv, RowOf(dgv, buy), "Status"));
            Assert.Equal(ResourceFields.OrderStates[3], Cell(dgv, RowOf(dgv, sell), "Status"));
        }

        [Fact]
        public void RevokeBuysWithdrawsTheOpenBuysOnly()
        {
            long buy = app.Place(AppFixture.UserID, "A001", 1, 93, 1);
            long sell = app.Place(AppFixture.UserID, "A001", 2, 108.5, 1);
            Orders();
            TabButton("BtnRevokeBuy");
            app.AnswerMessageBox(DialogResult.OK);
            app.AnswerMessageBox(DialogResult.OK);
            Assert.Equal(4, Status(buy));
            Assert.Equal(1, Status(sell));
            Assert.DoesNotContain(app.ServerOrders(), o => o.OrderType != 2 && o.BuySell == 1 && (o.Status == 1 || o.Status == 2));
        }

        [Fact]
        public void RevokeSellsWithdrawsTheOpenSellsOnly()
        {
            long buy = app.Place(AppFixture.UserID, "A001", 1, 93.5, 1);
            long sell = app.Place(AppFixture.UserID, "A001", 2, 109, 1);
            Orders();
            Key(Keys.C);
            app.AnswerMessageBox(DialogResult.OK);
            app.AnswerMessageBox(DialogResult.OK);
            Assert.Equal(1, Status(buy));
            Assert.Equal(4, Status(sell));
            Assert.DoesNotContain(app.ServerOrders(), o => o.OrderType != 2 && o.BuySell == 2 && (o.Status == 1 || o.Status == 2));
        }

        [Fact]
        public void RevokeLastWithdrawsTheNewestOpenOrder()
        {
            long first = app.Place(AppFixture.UserID, "A001", 1, 94, 1);
            long last = app.Place(AppFixture.UserID, "A001", 1, 94, 1);
            Orders();
            Key(Keys.V);
            Assert.Contains(last.ToString(), app.AnswerMessageBox(DialogResult.OK));
            Assert.Equal(last + "\r\n撤单申请成功", app.AnswerMessageBox(DialogResult.OK));
            Assert.Equal(1, Status(first));
            Assert.Equal(4, Status(last));
        }

        #endregion

        #region grid menu
        [Fact]
        public void AColumnHiddenAndSavedStaysHiddenInTheNextPage()
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DirectsellModule/Config/DirectsellItems/DirectsellOrderQuery.ini");
            string saved = File.ReadAllText(ini);
            try
            {
                OrderQuery page = (OrderQuery)Page("OrderQuery");
                ContextMenuStrip menu = app.Invoke(() => AppFixture.Field<ContextMenuStrip>(page, "contextMenuStripOrder"));
                app.Invoke(() =>
                {
                    ToolStripMenuItem show = (ToolStripMenuItem)menu.Items[0];
                    show.DropDownItems["FrozenFund"].PerformClick();
                    Assert.False(AppFixture.Field<DataGridView>(page, "dgvOrder").Columns["FrozenFund"].Visible);
                    menu.Items[1].PerformClick();
                });
                bool visible = app.Invoke(() =>
                {
                    using (OrderQuery next = new OrderQuery(app.Form))
                        return AppFixture.Field<DataGridView>(next, "dgvOrder").Columns["FrozenFund"].Visible;
                });
                Assert.False(visible);
                app.Invoke(() => ((ToolStripMenuItem)menu.Items[0]).DropDownItems["FrozenFund"].PerformClick());
            }
            finally
            {
                File.WriteAllText(ini, saved);
            }
        }
        #endregion
    }
}
