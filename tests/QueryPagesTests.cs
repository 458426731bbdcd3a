/*
 * Checks each trade-tree query page against the server's own answers. Fill unbinds a page's grid,
 * runs its query on the UI thread and waits for a new binding. Rows keys the bound rows by one
 * column, leaving out the totals row, and Same compares key sets regardless of order. The user's
 * orders are placed once and kept in static fields, because xUnit creates a new instance per test
 * and the constructor uses pending == 0 to spot the first one. Each filter check selects a combo
 * index, compares the narrowed rows and restores index 0 in a finally block, so later tests see
 * the full list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellTradeView.DirectsellTradeControl;
using DirectsellTradeView.Library;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// The trade tree's query pages as DirectsellTrade registers them, against the server
    /// stand-in. Once per run the user gets orders in every state on A002 (the counterparty's buy
    /// is placed first, between the seeded orders and the user's resting sells, and the user's
    /// sell takes it), a transfer and a pending order (OrderType 2) that trades. Each page must show
    /// exactly the user's matching rows as the server has them, and its filter must narrow them.
    /// </summary>
    [Collection("App")]
    public class QueryPagesTests
    {
        /// <summary>
        /// The counterparty's user ID. Every trade of the user's pending orders is expected to name
        /// it as TradeUserID.
        /// </summary>
        private const string Other = "1002";
        /// <summary>
        /// Order numbers of the user's orders placed in PlaceOrders. pending is assigned last, so a
        /// nonzero value means all of them are set.
        /// </summary>
        private static long traded, part, partWithdrawn, withdrawn, open, transfer, pending;
        private readonly AppFixture app;

        public QueryPagesTests(AppFixture app)
        {
            this.app = app;
            // The pages' filters are filled once the start's commodities have come (all in one go).
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => AppFixture.Field<ComboBox>(Page("PendingTradeDetailQuery"), "cboOL").Items.Count > 0)), "the filters were not filled");
            if (pending == 0)
                PlaceOrders();
        }

        #region helpers
        private void Withdraw(long orderNo)
        {
            // The withdrawal must answer with exactly "<orderNo>:0" in ErrorOrderNO; for order 42
            // that is "42:0".
            Assert.Equal(orderNo + ":0", app.Ask<OrderWithDrawResponseVO>(AppFixture.UserID, new OrderWithDrawRequestVO { OrderNo = orderNo.ToString() }).Result.ErrorOrderNO);
        }

        private void PlaceOrders()
        {
            // The tests expect these states. Other buys 3 at 2745 and the user's sell of 3 takes
            // all of it (3, traded). A buy of 2 against a sell of 5 at 2744 leaves 3 open (2, part
            // traded). A buy of 1 against a sell of 3 at 2743, then withdrawn, gives 5. The sell
            // at 2749 with no buyer, withdrawn, gives 4. The sell at 2750 rests (1). Each
            // counterparty buy is placed just before the sell meant to take it, at a price below
            // the user's earlier resting sells, so it meets only that sell.
            app.Place(Other, "A002", 1, 2745, 3);
            traded = app.Place(AppFixture.UserID, "A002", 2, 2745, 3);
            app.Place(Other, "A002", 1, 2744, 2);
            part = app.Place(AppFixture.UserID, "A002", 2, 2744, 5);
            app.Place(Other, "A002", 1, 2743, 1);
            partWithdrawn = app.Place(AppFixture.UserID, "A002", 2, 2743, 3);
            Withdraw(partWithdrawn);
            withdrawn = app.Place(AppFixture.UserID, "A002", 2, 2749, 1);
            Withdraw(withdrawn);
            open = app.Place(AppFixture.UserID, "A002", 2, 2750, 1);
            app.Place(Other, "A002", 1, 2742, 1);
            // The sixth argument 2 makes this a transfer, traded against Other's buy at 2742.
            transfer = app.Place(AppFixture.UserID, "A002", 2, 2742, 1, 2);
            app.Place(Other, "A002", 1, 2741, 1);
            // The seventh argument 2 makes this a pending order (OrderType 2) of 4, one of which
            // Other's buy at 2741 takes.
            pending = app.Place(AppFixture.UserID, "A002", 2, 2741, 4, 1, 2);
        }

        private List<TradeDetailResultCollectionVO> ServerTrades()
        {
            // An empty request asks for all of the user's trades.
            return app.Ask<TradeDetailQueryResponseVO>(AppFixture.UserID, new TradeDetailQueryRequestVO()).ResultList;
        }

        private DataQueryAbstract Page(string name)
        {
            return app.Invoke(() => app.Form.dataOrderQueryWindows[name]);
        }

        private DataGridView Grid(DataQueryAbstract page)
        {
            // "currentDgv" is the grid the page is showing at the moment.
            return app.Invoke(() => AppFixture.Field<DataGridView>(page, "currentDgv"));
        }

        /// <summary>Runs a query of the page (its DataQuery, or another as given) and waits for its FillData.</summary>
        private DataQueryAbstract Fill(string name, Action<DataQueryAbstract> query = null)
        {
            DataQueryAbstract page = Page(name);
            DataGridView grid = Grid(page);
            app.Invoke(() =>
            {
                // Unbinding first means the wait below only ends once this query's FillData has
                // bound a new DataSource.
                grid.DataSource = null;
                if (query == null)
                    page.DataQuery();
                else
                    query(page);
            });
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => grid.DataSource != null)), name + " was not filled");
            return page;
        }

        /// <summary>The page's rows (without the totals row) by their key column.</summary>
        private Dictionary<string, DataRow> Rows(DataQueryAbstract page, string key)
        {
            DataGridView grid = Grid(page);
            // ToDictionary throws on a duplicate key, so a page that lists one order, hold or
            // trade twice fails here.
            return app.Invoke(() => ((DataView)grid.DataSource).Cast<DataRowView>().Select(v => v.Row)
                .Where(r => r["CommodityID"].ToString() != ResourceFields.Totalize)
                .ToDictionary(r => r[key].ToString()));
        }

        private static void Same(IEnumerable<long> expected, Dictionary<string, DataRow> rows)
        {
            // Both sides are compared as sorted strings, so {12, 3} matches the keys "3" and "12"
            // because both sort to "12", "3".
            Assert.Equal(expected.Select(n => n.ToString()).OrderBy(n => n), rows.Keys.OrderBy(n => n));
        }

        private void Select(DataQueryAbstract page, string combo, int index)
        {
            // The pages are expected to apply the filter on the rows they already hold, without a
            // new query.
            app.Invoke(() => AppFixture.Field<ComboBox>(page, combo).SelectedIndex = index);
        }
        #endregion

        private void OrderPage(string name, short[] states, int stateIndex)
        {
            DataQueryAbstract page = Fill(name);
            // Pending orders (OrderType 2) are left out; only orders whose status is one of the
            // page's states are expected.
            List<OrderResultCollectionVO> orders = app.ServerOrders().Where(o => o.OrderType != 2 && states.Contains(o.Status)).ToList();
            Dictionary<string, DataRow> rows = Rows(page, "OrderNo");
            Same(orders.Select(o => o.OrderNo), rows);
            foreach (OrderResultCollectionVO order in orders)
                Assert.Equal(ResourceFields.OrderStates[order.Status - 1], rows[order.OrderNo.ToString()]["Status"]);
            // The state filter lists the page's states only; the chosen one narrows the rows.
            Assert.Equal(states.Length + 1, app.Invoke(() => AppFixture.Field<ComboBox>(page, "cboState").Items.Count));
            Select(page, "cboState", stateIndex);
            try
            {
                Same(orders.Where(o => o.Status == states[stateIndex - 1]).Select(o => o.OrderNo), Rows(page, "OrderNo"));
            }
            finally
            {
                Select(page, "cboState", 0);
            }
        }

        [Fact]
        public void UnTradeOrderQueryShowsTheOpenOrdersAndItsKeysRevoke()
        {
            OrderPage("UnTradeOrderQuery", new short[] { 1, 2 }, 2);
            // The seeded part-traded and open orders must be in the states the page lists.
            Assert.Contains(app.ServerOrders(), o => o.OrderNo == part && o.Status == 2);
            Assert.Contains(app.ServerOrders(), o => o.OrderNo == open && o.Status == 1);

            // V on the focused page withdraws its last open order (the one placed now) once confirmed.
            long last = app.Place(AppFixture.UserID, "A002", 2, 2748, 1);
            UnTradeOrderQuery page = (UnTradeOrderQuery)Fill("UnTradeOrderQuery");
            // revokeShowDialog is a static setting shared by the whole app, so it is set to 0 only
            // for this check and put back in finally.
            short showDialog = DirectsellSetInfo.revokeShowDialog;
            DirectsellSetInfo.revokeShowDialog = 0;
            try
            {
                // Posted because the withdrawal opens modal message boxes that the test thread
                // answers below.
                app.Form.BeginInvoke(new Action(() =>
                {
                    // The page is brought to front and its grid focused before ChangeIndex
                    // receives the V key.
                    page.BringToFront();
                    Grid(page).Select();
                    page.ChangeIndex(Keys.V);
                }));
                Assert.Equal(string.Format("确定申请撤销挂单号为：\r\n{0}的挂单吗？", last), app.AnswerMessageBox(DialogResult.OK));
                Assert.Equal(last + "\r\n撤单申请成功", app.AnswerMessageBox(DialogResult.OK));
            }
            finally
            {
                DirectsellSetInfo.revokeShowDialog = showDialog;
            }
            // The chosen order is now withdrawn (4), while the other open order is untouched (1).
            Assert.Equal(4, app.ServerOrders().First(o => o.OrderNo == last).Status);
            Assert.Equal(1, app.ServerOrders().First(o => o.OrderNo == open).Status);
        }

        [Fact]
        public void TradeOrderQueryShowsTheTradedOrders()
        {
            OrderPage("TradeOrderQuery", new short[] { 3 }, 1);
            Assert.Contains(app.ServerOrders(), o => o.OrderNo == traded && o.Status == 3);
            Assert.Contains(app.ServerOrders(), o => o.OrderNo == transfer && o.Status == 3);
        }

        [Fact]
        public void RevokedShowsTheWithdrawnOrders()
        {
            OrderPage("Revoked", new short[] { 4, 5 }, 2);
            Assert.Contains(app.ServerOrders(), o => o.OrderNo == withdrawn && o.Status == 4);
            Assert.Contains(app.ServerOrders(), o => o.OrderNo == partWithdrawn && o.Status == 5);
        }

        [Fact]
        public void PendingQueryShowsThePendingOrdersAndFillsUnderAFilter()
        {
            DataQueryAbstract page = Page("PendingQuery");
            // Every order that is not OrderType 1 is expected on this page.
            List<OrderResultCollectionVO> orders = app.ServerOrders().Where(o => o.OrderType != 1).ToList();
            Assert.Contains(orders, o => o.OrderNo == pending);
            // A filter chosen before the query is applied by FillData itself.
            Select(page, "cboBuySell", 2);
            try
            {
                Fill("PendingQuery");
                // Index 2 of the side filter keeps the sells (BuySell 2) only.
                Same(orders.Where(o => o.BuySell == 2).Select(o => o.OrderNo), Rows(page, "PendingNo"));
            }
            finally
            {
                Select(page, "cboBuySell", 0);
            }
            // After index 0 is restored, the same binding must list every pending order again.
            Dictionary<string, DataRow> rows = Rows(page, "PendingNo");
            Same(orders.Select(o => o.OrderNo), rows);
            foreach (OrderResultCollectionVO order in orders)
            {
                DataRow row = rows[order.OrderNo.ToString()];
                // Assert.Equal boxes both sides, so each column must hold the same CLR type as the
                // server field, e.g. a long column for the 6L below.
                Assert.Equal(order.OrderPrice, row["PendingPrice"]);
                Assert.Equal(order.OrderQuantity, row["PendingQuantity"]);
                Assert.Equal(order.BalanceQty, row["BalanceQty"]);
                Assert.Equal(ResourceFields.OrderStates[order.Status - 1], row["Status"]);
            }
            // The seed's pending orders of A001: a buy of 10 that rests, a sell of 10 that 1002's seeded buy took 4 of.
            Assert.Equal(ResourceFields.OrderStates[0], rows[orders.Single(o => o.CommodityID == "A001" && o.BuySell == 1).OrderNo.ToString()]["Status"]);
            DataRow taken = rows[orders.Single(o => o.CommodityID == "A001" && o.BuySell == 2).OrderNo.ToString()];
            Assert.Equal(ResourceFields.OrderStates[1], taken["Status"]);
            Assert.Equal(6L, taken["BalanceQty"]);
        }

        [Fact]
        public void HoldDetailShowsEachHoldingFromTheQueryAndTheTryQuery()
        {
            // The server's hold details are the expected rows, keyed by HoldID.
            List<HoldDetailResultCollectionVO> holds = app.Ask<HoldDetailQueryResponseVO>(AppFixture.UserID, new HoldDetailQueryRequestVO()).ResultList;
            DataQueryAbstract page = Fill("HoldDetail");
            Dictionary<string, DataRow> rows = Rows(page, "DirectsellHoldID");
            Assert.Equal(holds.Select(h => h.HoldID).OrderBy(h => h), rows.Keys.OrderBy(h => h));
            foreach (HoldDetailResultCollectionVO hold in holds)
            {
                Assert.Equal(hold.HoldQty, rows[hold.HoldID]["DirectsellHoldQty"]);
                Assert.Equal(hold.HoldPrice, rows[hold.HoldID]["DirectsellHoldPrice"]);
                // The side's text comes from ResourceFields.BuySell indexed by the hold's BuySell
                // value.
                Assert.Equal(ResourceFields.BuySell[hold.BuySell], rows[hold.HoldID]["BuySellText"]);
            }
            // The lot that the traded sell opened.
            Assert.Contains(holds, h => h.CommodityID == "A002" && h.BuySell == 2 && h.HoldPrice == 2745 && h.HoldQty == 3);

            // The filter is set to the position of "A002" in the combo's items, so it works
            // whatever the items' order.
            int a002 = app.Invoke(() => AppFixture.Field<ComboBox>(page, "cboCommodityID").Items.IndexOf("A002"));
            Select(page, "cboCommodityID", a002);
            try
            {
                Assert.Equal(holds.Where(h => h.CommodityID == "A002").Select(h => h.HoldID).OrderBy(h => h), Rows(page, "DirectsellHoldID").Keys.OrderBy(h => h));
            }
            finally
            {
                Select(page, "cboCommodityID", 0);
            }

            // TryDataQuery must bind as many holdings as the plain query did.
            Fill("HoldDetail", p => p.TryDataQuery());
            Assert.Equal(holds.Count, Rows(page, "DirectsellHoldID").Count);
        }

        [Fact]
        public void TradeDetailQueryShowsTheOrdersTradesFromTheQueryAndFromMemory()
        {
            // Trades of pending orders (OrderType 2) belong to the other page and are excluded.
            List<TradeDetailResultCollectionVO> trades = ServerTrades().Where(t => t.OrderType != 2).ToList();
            DataQueryAbstract page = Fill("TradeDetailQuery");
            Dictionary<string, DataRow> rows = Rows(page, "TradeNo");
            Same(trades.Select(t => t.TradeNo), rows);
            // The trade of the transfer order, whose TransferPL and TradeQty must match the
            // server's.
            TradeDetailResultCollectionVO closing = trades.First(t => t.OrderNo == transfer);
            Assert.Equal(closing.TransferPL, rows[closing.TradeNo.ToString()]["TransferPL"]);
            Assert.Equal(closing.TradeQty, rows[closing.TradeNo.ToString()]["TradeQty"]);

            // Index 2 of cboOL keeps the transfer trades (OrderTransfer 2) only.
            Select(page, "cboOL", 2);
            try
            {
                Same(trades.Where(t => t.OrderTransfer == 2).Select(t => t.TradeNo), Rows(page, "TradeNo"));
            }
            finally
            {
                Select(page, "cboOL", 0);
            }

            // A trade report refreshes the page from the trades the query kept in memory.
            Fill("TradeDetailQuery", p => p.MemoryDataQuery());
            Same(trades.Select(t => t.TradeNo), Rows(page, "TradeNo"));
        }

        [Fact]
        public void PendingTradeDetailQueryShowsThePendingOrdersTrades()
        {
            // The program's trade query (as at its start) keeps the trades in memory; the page's own
            // query fetches the latest one.
            Fill("TradeDetailQuery");
            // Only trades of orders that are not OrderType 1 are expected on this page.
            List<TradeDetailResultCollectionVO> trades = ServerTrades().Where(t => t.OrderType != 1).ToList();
            DataQueryAbstract page = Fill("PendingTradeDetailQuery");
            Dictionary<string, DataRow> rows = Rows(page, "TradeNo");
            Same(trades.Select(t => t.TradeNo), rows);
            Assert.Contains(trades, t => t.OrderNo == pending);
            foreach (TradeDetailResultCollectionVO trade in trades)
            {
                DataRow row = rows[trade.TradeNo.ToString()];
                // The columns are crossed: PendingNo holds the trade's OrderNo and OrderNo holds
                // its PendingOrderNo.
                Assert.Equal(trade.OrderNo, row["PendingNo"]);
                Assert.Equal(trade.PendingOrderNo, row["OrderNo"]);
                Assert.Equal(Other, row["TradeUserID"]);
                Assert.Equal(trade.TradeQty, row["TradeQuantity"]);
            }
            // The seed's trade: 1002's buy took 4 of the user's pending sell of A001 at 100.
            DataRow seeded = rows[trades.Single(t => t.CommodityID == "A001").TradeNo.ToString()];
            Assert.Equal(app.ServerOrders().Single(o => o.OrderType == 2 && o.CommodityID == "A001" && o.BuySell == 2).OrderNo, seeded["PendingNo"]);
            // The literals are a long and a double so that they box to the same types as the
            // columns.
            Assert.Equal(4L, seeded["TradeQuantity"]);
            Assert.Equal(100d, seeded["TradePrice"]);

            Select(page, "cboOL", 2);
            try
            {
                // The same transfer filter as on the trade detail page, restored in finally.
                Same(trades.Where(t => t.OrderTransfer == 2).Select(t => t.TradeNo), Rows(page, "TradeNo"));
            }
            finally
            {
                Select(page, "cboOL", 0);
            }
        }
    }
}
