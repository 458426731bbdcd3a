using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DirectsellTradeView.DirectsellTradeControl;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// Lock (订金优化) and unlock (解锁) through the LockWarehouse panel that DirectsellTrade shows for
    /// the trade tree's LockWarehouse node, with the hold sum page beside it.
    /// </summary>
    [Collection("App")]
    public class LockWarehouseTests
    {
        private const string Commodity = "A001";
        private readonly AppFixture app;

        public LockWarehouseTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void LockShowsTheLockedQuantityInHoldSumAndUnlockReturnsIt()
        {
            OpenPanel();
            // The count is taken first because earlier tests may already have locked some; the
            // asserts are relative to it.
            long before = LockedInHoldSum();

            Assert.Equal(new[] { "您确定要订金优化吗？", "订金优化成功" }, Submit(true, 1));
            // HoldSum refreshes after the server's answer, so the new count is awaited rather than
            // read at once.
            Assert.True(AppFixture.WaitUntil(() => LockedInHoldSum() == before + 1), "HoldSum did not show the locked quantity");

            Assert.Equal(new[] { "您确定要解锁吗？", "解锁成功" }, Submit(false, 1));
            Assert.True(AppFixture.WaitUntil(() => LockedInHoldSum() == before), "HoldSum did not show the unlocked quantity");
        }

        [Fact]
        public void MoreThanIsFreeIsRefusedWithTheServersMessage()
        {
            OpenPanel();
            long before = LockedInHoldSum();

            // 999999 is beyond any free holding, and before + 1 is one more than is locked, so
            // both are refused by the server.
            Assert.Equal(new[] { "您确定要订金优化吗？", "可锁定的买卖持仓不足" }, Submit(true, 999999));
            Assert.Equal(new[] { "您确定要解锁吗？", "可解锁数量不足" }, Submit(false, before + 1));
            // Refusals must leave the locked count unchanged.
            Assert.Equal(before, LockedInHoldSum());
        }

        [Fact]
        public void PickingANameFromItsListPicksItsCode()
        {
            OpenPanel();
            LockWarehouse panel = Panel();
            string code = app.Invoke(() =>
            {
                ComboBox name = AppFixture.Field<ComboBox>(panel, "cboCommodityName");
                // The list is opened before the pick and closed after it, as a user picking from
                // it does.
                name.Focus();
                name.DroppedDown = true;
                name.SelectedIndex = name.Items.IndexOf("红木");
                name.DroppedDown = false;
                return AppFixture.Field<ComboBox>(panel, "cboCommodityID").Text;
            });
            Assert.Equal("A002", code);
        }

        [Fact]
        public void ACodeTypedKeyByKeyTakesItsNameWhenEnterClosesTheList()
        {
            OpenPanel();
            LockWarehouse panel = Panel();
            ComboBox code = app.Invoke(() => AppFixture.Field<ComboBox>(panel, "cboCommodityID"));
            app.Invoke(() => code.Focus());
            // Key down, character and key up for each key, as the keyboard delivers them; Enter picks from the open list.
            foreach (char key in "A002\r")
                app.Invoke(() =>
                {
                    // Enter gets only key down and up, with no character message. WndProc is
                    // called directly, so each message is handled before Invoke returns.
                    foreach (int msg in key == '\r' ? new[] { 0x100, 0x101 } : new[] { 0x100, 0x102, 0x101 })
                        AppFixture.Call(code, "WndProc", Message.Create(code.Handle, msg, (IntPtr)key, IntPtr.Zero));
                });
            Assert.Equal("A002", app.Invoke(() => code.Text));
            Assert.Equal("红木", app.Invoke(() => AppFixture.Field<ComboBox>(panel, "cboCommodityName").Text));
        }

        [Fact]
        public void ZeroQuantityGoesToTheStatusLineWithoutRequest()
        {
            OpenPanel();
            LockWarehouse panel = Panel();
            // The console is captured and restored in the finally, so a failing click does not
            // leave it redirected for other tests.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                app.Invoke(() =>
                {
                    AppFixture.Field<NumericUpDown>(panel, "numNum").Value = 0;
                    AppFixture.Call(panel, "btnOK_Click", null, EventArgs.Empty);
                });
            }
            finally
            {
                Console.SetOut(console);
            }
            // The zero quantity is refused with a type 1033 host message; it appears here on the
            // captured console.
            Assert.Contains("type 1033 String: 数量不符合要求", output.ToString());
            // No open message box means no confirmation was asked, so nothing was submitted.
            Assert.Null(OpenMessage());
        }

        private LockWarehouse Panel()
        {
            return AppFixture.Field<LockWarehouse>(app.Form, "lockWarehouse");
        }

        /// <summary>Clicks the LockWarehouse node with the hold sum page in front and A001 picked.</summary>
        private void OpenPanel()
        {
            LockWarehouse panel = Panel();
            // The commodity list and HoldSum data arrive after start; picking or reading before
            // they arrive would find nothing.
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => AppFixture.Field<ComboBox>(panel, "cboCommodityID").Items.Count > 0)), "the panel got no commodities");
            Assert.True(AppFixture.WaitUntil(() => HoldSumRows() != null), "HoldSum was not filled");
            app.Invoke(() =>
            {
                TreeView tree = AppFixture.Field<TreeView>(app.Form, "treeView");
                TreeNode node = tree.Nodes["LockWarehouse"];
                AppFixture.Call(app.Form, "treeView_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                // Index 0 brings the hold sum page to the front beside the panel.
                AppFixture.Field<TabControl>(app.Form.tabMain, "tabControl").SelectedIndex = 0;
                ComboBox code = AppFixture.Field<ComboBox>(panel, "cboCommodityID");
                // IndexOf gives -1 when A001 is missing, which clears the selection; the name
                // assert below then fails.
                code.SelectedIndex = code.Items.IndexOf(Commodity);
                Assert.True(panel.Visible);
                Assert.Equal("普洱茶", AppFixture.Field<ComboBox>(panel, "cboCommodityName").Text);
            });
        }

        /// <summary>Submits a lock or an unlock, confirms it and returns the texts of the two message boxes.</summary>
        private string[] Submit(bool lockUp, long quantity)
        {
            LockWarehouse panel = Panel();
            app.Invoke(() =>
            {
                // radioO locks and radioL unlocks, as the confirmation texts in the tests show.
                AppFixture.Field<RadioButton>(panel, lockUp ? "radioO" : "radioL").Checked = true;
                AppFixture.Field<NumericUpDown>(panel, "numNum").Value = quantity;
            });
            // btnOK_Click opens modal boxes, so it is posted; an Invoke would not return until
            // they were closed, and the test could not answer them.
            app.Form.BeginInvoke(new Action(() => AppFixture.Call(panel, "btnOK_Click", null, EventArgs.Empty)));
            // The first box is the confirmation and the second is the result; both are answered OK
            // in that order.
            return new[] { app.AnswerMessageBox(DialogResult.OK), app.AnswerMessageBox(DialogResult.OK) };
        }

        private Form OpenMessage()
        {
            // A box already answered but not yet closed has a DialogResult, so it is not counted
            // as open.
            return app.Invoke(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MyMessageBox" && f.Visible && f.DialogResult == DialogResult.None));
        }

        private DataRow[] HoldSumRows()
        {
            return app.Invoke(() =>
            {
                DataSet data = AppFixture.Field<DataSet>(app.Form.dataOrderQueryWindows["HoldSum"], "dataSet");
                return data == null ? null : data.Tables["HoldSumTable"].Select("CommodityID = '" + Commodity + "'");
            });
        }

        private long LockedInHoldSum()
        {
            // First throws when the commodity has no hold sum row.
            return Convert.ToInt64(HoldSumRows().First()["LockedWarehousesQty"]);
        }
    }
}
