/*
 * Tests the operation tab's pages on the running main form through the shared "App" fixture,
 * reading private fields and calling private handlers by reflection. Every touch of a control goes
 * through app.Invoke or app.Form.BeginInvoke, so it runs on the form's thread. Expected values
 * come from the server object itself: the user's gage bills and its delivery status. They are
 * compared with what a page's grid or label shows once AppFixture.WaitUntil sees the asynchronous
 * fill arrive. Console redirects standard output around an action so a test can assert that the
 * module logged no "ERROR" meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellTradeView.DirectsellOperateControl;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// The operation tab: the gage bill page, the settle-apply notice, and the delivery parts
    /// that run at start and on the SysTimeRefresh timer, through the pages as DirectsellTrade
    /// registers them.
    /// </summary>
    [Collection("App")]
    public class OperationTabTests
    {
        /// <summary>
        /// Shared by every class in the "App" collection, so the form, the server and whatever
        /// earlier tests changed carry over into these tests.
        /// </summary>
        private readonly AppFixture app;

        public OperationTabTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>The gage bills the server stand-in keeps for the user, as the page lists them.</summary>
        private string[] ServerGageBills(Func<GageBillQtyResultCollectionVO, bool> where)
        {
            // Fetches the server's record for the fixture's user through its DeliveryUserOf
            // method, then reads that record's private GageBills list.
            object user = AppFixture.Call(app.Server.Exchange, "DeliveryUserOf", AppFixture.UserID);
            List<GageBillQtyResultCollectionVO> bills = AppFixture.Field<List<GageBillQtyResultCollectionVO>>(user, "GageBills");
            // The list is filtered and copied while holding the lock on Exchange, so it does not
            // interleave with code that locks the same object while changing the list. Each bill
            // becomes "code|name|BillQty|GoFrozenQty|DeliveryFrozenQty" and the array is sorted,
            // so it compares directly with GridRows' output whatever order the grid uses.
            lock (app.Server.Exchange)
                return bills.Where(where).Select(b => b.CommodityID + "|" + b.CommodityName + "|" + b.BillQty + "|" + b.GoFrozenQty + "|" + b.DeliveryFrozenQty).OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Returns null while the grid has no DataView bound, which callers treat as "not filled
        /// yet". Otherwise it returns the rows in the same pipe-joined, sorted shape as
        /// ServerGageBills.
        /// </summary>
        private string[] GridRows(DirectsellDataQueryAbstract page)
        {
            return app.Invoke(() =>
            {
                DataView view = AppFixture.Field<DataGridView>(page, "dgvGageBillQtyQuery").DataSource as DataView;
                return view == null ? null : view.Cast<DataRowView>().Select(r => r["CommodityID"] + "|" + r["CommodityName"] + "|" + r["BillQty"] + "|" + r["GoFrozenQty"] + "|" + r["DeliveryFrozenQty"]).OrderBy(s => s).ToArray();
            });
        }

        /// <summary>Runs action on the UI thread and returns what the module wrote to the console meanwhile.</summary>
        private string Console(Action action, Func<bool> until = null)
        {
            // The current writer is kept so the finally block can put it back.
            TextWriter console = System.Console.Out;
            StringWriter captured = new StringWriter();
            // Wrapped with TextWriter.Synchronized because writes can arrive from other threads
            // while the capture is active, not only from the UI-thread action.
            System.Console.SetOut(TextWriter.Synchronized(captured));
            try
            {
                app.Invoke(action);
                // The optional condition is awaited while output is still redirected, so messages
                // written by asynchronous completions of the action are captured too.
                if (until != null)
                    Assert.True(AppFixture.WaitUntil(until));
            }
            finally
            {
                // Restored even when the wait's assertion fails, so later tests do not keep
                // writing into this capture.
                System.Console.SetOut(console);
            }
            return captured.ToString();
        }

        [Fact]
        public void GageBillPageListsTheServersBillsAndItsFiltersNarrowThem()
        {
            // The page is looked up under the key the form registered it with, and must be of type
            // GageBillQtyQuery.
            DirectsellDataQueryAbstract page = app.Form.dataOperatorQueryWindows["DirectsellGageBillQtyQuery"];
            Assert.IsType<GageBillQtyQuery>(page);
            string[] all = ServerGageBills(b => true);
            // At least one bill is needed because the filter steps below take a code and a name
            // from the first and last rows.
            Assert.NotEmpty(all);
            app.Invoke(() =>
            {
                // Both filter boxes are emptied and the grid is unbound, so the wait below only
                // passes once DataQuery's own fill binds a new view listing every bill.
                AppFixture.Field<TextBox>(page, "tbCommodityID").Text = "";
                AppFixture.Field<TextBox>(page, "tbCommodityName").Text = "";
                AppFixture.Field<DataGridView>(page, "dgvGageBillQtyQuery").DataSource = null;
                page.DataQuery();
            });
            Assert.True(AppFixture.WaitUntil(() => GridRows(page) != null));
            Assert.Equal(all, GridRows(page));

            // The code filter, then the name filter, through the page's search button.
            string code = all.Last().Split('|')[0];
            app.Invoke(() =>
            {
                AppFixture.Field<TextBox>(page, "tbCommodityID").Text = code;
                AppFixture.Call(page, "btnSearch_Click", null, EventArgs.Empty);
            });
            string[] byCode = ServerGageBills(b => b.CommodityID == code);
            // The failure message lists what the grid showed instead.
            Assert.True(AppFixture.WaitUntil(() => byCode.SequenceEqual(GridRows(page))), string.Join(", ", GridRows(page)));
            Assert.True(byCode.Length < all.Length);

            string name = all.First().Split('|')[1];
            app.Invoke(() =>
            {
                // The code box is cleared first so only the name filter applies.
                AppFixture.Field<TextBox>(page, "tbCommodityID").Text = "";
                AppFixture.Field<TextBox>(page, "tbCommodityName").Text = name;
                AppFixture.Call(page, "btnSearch_Click", null, EventArgs.Empty);
            });
            string[] byName = ServerGageBills(b => b.CommodityName == name);
            Assert.True(AppFixture.WaitUntil(() => byName.SequenceEqual(GridRows(page))), string.Join(", ", GridRows(page)));

            // Reset empties both boxes and lists every bill again.
            app.Invoke(() => AppFixture.Call(page, "btnReset_Click", null, EventArgs.Empty));
            Assert.True(AppFixture.WaitUntil(() => all.SequenceEqual(GridRows(page))), string.Join(", ", GridRows(page)));
            // Only the name box is read back here, since it was the last one filled before the
            // reset.
            Assert.Equal("", app.Invoke(() => AppFixture.Field<TextBox>(page, "tbCommodityName").Text));
        }

        [Fact]
        public void SettleApplyNodeOnlyShowsTheNotice()
        {
            // The tree's selection and the front control of pnlDataQuery (Controls[0], the topmost
            // in z-order) are saved, so the click's effect can be compared and the selection
            // restored.
            TreeView tree = app.Invoke(() => AppFixture.Field<TreeView>(app.Form, "trvOperation"));
            TreeNode selected = app.Invoke(() => tree.SelectedNode);
            Control front = app.Invoke(() => AppFixture.Field<Control>(app.Form, "pnlDataQuery").Controls[0]);
            try
            {
                // Posted with BeginInvoke because the handler opens a modal message box; a
                // blocking Invoke would not return until the box closed, so the test thread could
                // never answer it.
                app.Form.BeginInvoke(new Action(() => AppFixture.Call(app.Form, "trvOperation_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes["DirectsellDeliverySettleapplyQuery"], MouseButtons.Left, 1, 0, 0))));
                MyMessageBox box = app.WaitForMessageBox("no notice");
                Assert.Equal("提示", app.Invoke(() => box.Text));
                // AnswerMessageBox clicks OK on the box and returns its text, which must be
                // exactly the settle-apply notice.
                Assert.Equal("提前交收，请联系平台客服进行申请！", app.AnswerMessageBox(DialogResult.OK, box));
                // Waits until no MyMessageBox is open, so the checks below see the form after the
                // handler has returned.
                Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => !Application.OpenForms.OfType<MyMessageBox>().Any())));
                // No page is brought forward and neither side panel is shown.
                Assert.Same(front, app.Invoke(() => AppFixture.Field<Control>(app.Form, "pnlDataQuery").Controls[0]));
                Assert.False(app.Invoke(() => AppFixture.Field<Control>(app.Form, "orderAddV").Visible || AppFixture.Field<Control>(app.Form, "cancellationCeiling").Visible));
            }
            finally
            {
                // A later switch to the operation tab clicks the selected node again.
                app.Invoke(() => tree.SelectedNode = selected);
            }
        }

        [Fact]
        public void EveryOperationPageBuildsItsFiltersWithoutError()
        {
            // As DirectsellTrade.FillCommodityData does after each commodity load.
            string output = Console(() =>
            {
                // Calls InitFilter on every page in dataOperatorQueryWindows; the test passes only
                // if none of them writes "ERROR" to the console.
                foreach (DirectsellDataQueryAbstract window in app.Form.dataOperatorQueryWindows.Values)
                    window.InitFilter();
            });
            Assert.DoesNotContain("ERROR", output);
        }

        [Fact]
        public void TimerDeliveryQueriesFillTheDeliveryPageWithoutError()
        {
            DirectsellDataQueryAbstract page = app.Form.dataOperatorQueryWindows["DirectsellDeliveryCommDataQuery"];
            Label state = AppFixture.Field<Label>(page, "labDeliveryState");
            // The expected label text is built from the server's current deliverySystemStatus
            // mapped through ResourceFields.DeliveryState, so it follows whatever status the
            // server holds.
            short status = AppFixture.Field<short>(app.Server.Exchange, "deliverySystemStatus");
            string expected = "交收状态：" + ResourceFields.DeliveryState[status];
            DataGridView grid = AppFixture.Field<DataGridView>(page, "dgvDirectsellCommodityQuery");
            app.Invoke(() =>
            {
                // Blanking the label and unbinding the grid means the wait below only succeeds
                // after the tick's queries have refilled both.
                state.Text = "";
                grid.DataSource = null;
            });
            // The tick handler is called directly instead of waiting for the timer. Output is
            // captured until the label shows the expected state and the grid holds a DataView.
            string output = Console(() => AppFixture.Call(app.Form, "SysTimeRefresh_Tick", null, EventArgs.Empty),
                () => app.Invoke(() => state.Text == expected && grid.DataSource is DataView));
            Assert.DoesNotContain("ERROR", output);
        }
    }
}
