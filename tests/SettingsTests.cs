/*
 * Drives the settings dialog through the main form and checks where its values end up: in the
 * static DirectsellSetInfo fields, in the user's INI file, and in how an order behaves afterwards.
 * Each test opens the dialog through OpenSetDialog, which posts the 设置 click handler and polls
 * until a visible Set form exists. ChangeInDialog then edits the UserSet held on app.Form.set and
 * clicks OK or Cancel on the UI thread. The constructor snapshots the user's INI text, and Dispose
 * restores or deletes it before reloading DirectsellSetInfo, so one test's saved settings do not
 * leak into the tests that follow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellTradeView.DialogForm;
using DirectsellTradeView.DirectsellTradeControl;
using DirectsellTradeView.Library;
using DirectsellTradeView.OperateDialogForm;
using UtilCommon;
using UtilFile.INI;
using Xunit;

namespace DirectsellTradeView.Tests
{
    /// <summary>
    /// The 设置 button, the Set dialog and UserSet. Each test puts the user's settings file back
    /// as it was (none, at the start), so the other tests see the defaults.
    /// </summary>
    [Collection("App")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// UI access goes through app.Invoke, or through app.Form.BeginInvoke where the call may
        /// block in a modal dialog.
        /// </summary>
        private readonly AppFixture app;
        /// <summary>
        /// The path is built from AppFixture.UserID, so this is the file the save writes and
        /// InitDirectsellSetInfo reads back, as the first test checks.
        /// </summary>
        private readonly string userIni = EnvironmentUtil.GetFullPath("DirectsellModule/Config/" + AppFixture.UserID + "_DirectsellTradeSet.ini");
        /// <summary>
        /// Null means the file did not exist before the test; Dispose then deletes it rather than
        /// rewriting it.
        /// </summary>
        private readonly string userIniBefore;

        public SettingsTests(AppFixture app)
        {
            this.app = app;
            // xUnit builds a new instance for each test, so each test takes its own snapshot
            // before its body runs.
            userIniBefore = File.Exists(userIni) ? File.ReadAllText(userIni) : null;
        }

        public void Dispose()
        {
            if (userIniBefore == null)
                File.Delete(userIni);
            else
                File.WriteAllText(userIni, userIniBefore);
            // Reloads after the file is restored so the static settings are read from disk again
            // and not left at the values a test saved.
            DirectsellSetInfo.InitDirectsellSetInfo();
        }

        [Fact]
        public void SavedSettingsAreWrittenToTheUsersIniAndReadBackAfterARestart()
        {
            // Index 1 is saved as "1" under SpeedyStrategy/OrderShowDialog, and 100 under
            // PriceQtyStrategy/QtyUpperLimit, as the asserts below read them.
            ChangeInDialog(set =>
            {
                ((ComboBox)set.Controls.Find("OrderShowDialog", true)[0]).SelectedIndex = 1;
                ((NumericUpDown)set.Controls.Find("QtyUpperLimit", true)[0]).Value = 100;
            }, "btnOK");

            Assert.Equal(1, DirectsellSetInfo.orderShowDialog);
            Assert.Equal(100, DirectsellSetInfo.qtyUpperLimit);
            IniFile ini = new IniFile(userIni);
            Assert.Equal("1", ini.IniReadValue("SpeedyStrategy", "OrderShowDialog"));
            Assert.Equal("100", ini.IniReadValue("PriceQtyStrategy", "QtyUpperLimit"));
            // OrderType is not touched by this test but is still found in the file, so OK writes
            // fields beyond the ones changed.
            Assert.Equal("1", ini.IniReadValue("SystemParameter", "OrderType"));

            // A restart starts from the field defaults and loads the user's file.
            DirectsellSetInfo.orderShowDialog = 0;
            // These values differ from the saved ones, so the asserts after InitDirectsellSetInfo
            // prove the values came from the file.
            DirectsellSetInfo.qtyUpperLimit = 1000000;
            DirectsellSetInfo.InitDirectsellSetInfo();
            Assert.Equal(1, DirectsellSetInfo.orderShowDialog);
            Assert.Equal(100, DirectsellSetInfo.qtyUpperLimit);
            // The dialog opened again shows what was saved.
            Set dialog = OpenSetDialog();
            // The combo is read through app.Form.set, the UserSet that the reopened dialog shows.
            Assert.Equal("1 否", app.Invoke(() => app.Form.set.Controls.Find("OrderShowDialog", true)[0].Text));
            app.Invoke(() => dialog.Close());
        }

        [Fact]
        public void CancelWritesNothingAndTheNextDialogShowsTheSettingsInForce()
        {
            // Captured before the dialog opens, so the test can show that Cancel left the limit in
            // force alone.
            long limit = DirectsellSetInfo.qtyUpperLimit;
            // 555 is only typed into the control; Cancel must discard it.
            ChangeInDialog(set => ((NumericUpDown)set.Controls.Find("QtyUpperLimit", true)[0]).Value = 555, "btnCancel");

            // Compares against the constructor's snapshot, including the null case, where the file
            // must still not exist.
            Assert.Equal(userIniBefore, File.Exists(userIni) ? File.ReadAllText(userIni) : null);
            Assert.Equal(limit, DirectsellSetInfo.qtyUpperLimit);
            Set dialog = OpenSetDialog();
            // The reopened dialog shows limit rather than 555, so the dialog loads the settings in
            // force each time it opens.
            Assert.Equal(limit, app.Invoke(() => ((NumericUpDown)app.Form.set.Controls.Find("QtyUpperLimit", true)[0]).Value));
            app.Invoke(() => dialog.Close());
        }

        [Fact]
        public void WithTheConfirmationOffAnOrderGoesWithoutOrderMessageFrm()
        {
            // Index 1 turns the order confirmation off.
            ChangeInDialog(set => ((ComboBox)set.Controls.Find("OrderShowDialog", true)[0]).SelectedIndex = 1, "btnOK");
            // Counts matching orders first, because earlier tests may already have placed A002 at
            // 2253; the assert then checks for exactly one more.
            int before = Orders().Count(o => o.CommodityID == "A002" && o.OrderPrice == 2253);

            OrderConditionVO order = new OrderConditionVO { CommodityID = "A002", Price = 2253, Quantity = 1, BuySell = 1, OrderTransfer = 1, TransferMode = 1 };
            // With the confirmation off, the order's answer goes to the status line (the console
            // while the host is absent) instead of a message box.
            TextWriter console = Console.Out;
            StringWriter captured = new StringWriter();
            // Synchronized because the answer is written from another thread while the test thread
            // polls ToString.
            Console.SetOut(TextWriter.Synchronized(captured));
            // Posted rather than invoked: if the confirmation were still on, Order would block in
            // ShowDialog, and an Invoke would hang the test thread.
            app.Form.BeginInvoke(new Action(() => AppFixture.Call(AppFixture.Field<OrderVertical>(app.Form, "orderV"), "Order", order)));
            try
            {
                // Waits until the expected answer text appears on the captured output.
                Assert.True(AppFixture.WaitUntil(() => captured.ToString().Contains("type 1033 String: 下单成功")), "no answer on the status line");
                // Orders() asks the server, so this counts the new order on the server side.
                Assert.Equal(before + 1, Orders().Count(o => o.CommodityID == "A002" && o.OrderPrice == 2253));
                // No visible OrderMessageFrm shows that the confirmation step was skipped.
                Assert.False(app.Invoke(() => Application.OpenForms.OfType<OrderMessageFrm>().Any(f => f.Visible)));
            }
            finally
            {
                // Restores the console even on failure, so other tests write to the real output
                // again.
                Console.SetOut(console);
                // With the confirmation on, Order would wait in OrderMessageFrm.ShowDialog.
                app.Invoke(() => Application.OpenForms.OfType<OrderMessageFrm>().ToList().ForEach(f => f.Close()));
            }
        }

        [Fact]
        public void AQuantityAboveTheUpperLimitIsStoppedWithTheCodesMessage()
        {
            // A limit of 100 means the 300 set below exceeds it.
            ChangeInDialog(set => ((NumericUpDown)set.Controls.Find("QtyUpperLimit", true)[0]).Value = 100, "btnOK");
            OrderVertical orderV = AppFixture.Field<OrderVertical>(app.Form, "orderV");
            NumericUpDown numNum = app.Invoke(() => AppFixture.Field<NumericUpDown>(orderV, "numNum"));

            // Posted because setting the value raises a modal message box, which would block an
            // Invoke.
            app.Form.BeginInvoke(new Action(() => numNum.Value = 300));
            // AnswerMessageBox returns the box's text and clicks OK, which lets the posted handler
            // go on.
            Assert.Equal("您已启动数量限制，下单数量已超过数量上限", app.AnswerMessageBox(DialogResult.OK));
            // Polled because the quantity goes back to 0 only after the box closes.
            Assert.True(AppFixture.WaitUntil(() => app.Invoke(() => numNum.Value) == 0));
        }

        /// <summary>Opens the dialog as a click on 设置 does; the dialog runs modal on the UI thread.</summary>
        private Set OpenSetDialog()
        {
            // BeginInvoke keeps the test thread free to find and drive the modal dialog;
            // AppFixture.Call runs the handler by name.
            app.Form.BeginInvoke(new Action(() => AppFixture.Call(app.Form, "btnSet_Click", app.Form, EventArgs.Empty)));
            Set dialog = null;
            // The assignment inside the lambda hands the found form out of the wait.
            Assert.True(AppFixture.WaitUntil(() => (dialog = app.Invoke(() => Application.OpenForms.OfType<Set>().FirstOrDefault(f => f.Visible))) != null));
            return dialog;
        }

        /// <summary>
        /// Applies the change and clicks the named button in one UI-thread call, so the edits land
        /// before the click; then waits until the dialog is hidden, which means its ShowDialog has
        /// returned.
        /// </summary>
        private void ChangeInDialog(Action<UserSet> change, string button)
        {
            Set dialog = OpenSetDialog();
            app.Invoke(() =>
            {
                change(app.Form.set);
                // button names a Button field on UserSet, such as btnOK or btnCancel.
                AppFixture.Field<Button>(app.Form.set, button).PerformClick();
            });
            Assert.True(AppFixture.WaitUntil(() => !app.Invoke(() => dialog.Visible)));
        }

        /// <summary>
        /// Queries the server's order list through OrderQueryService and blocks until the callback
        /// runs or 15 seconds pass.
        /// </summary>
        private static List<OrderResultCollectionVO> Orders()
        {
            List<OrderResultCollectionVO> orders = null;
            ManualResetEvent done = new ManualResetEvent(false);
            new OrderQueryService().QueryOrderAsync(o =>
            {
                // The as-cast gives null for any other result type, which ends in the empty list
                // below.
                orders = o as List<OrderResultCollectionVO>;
                done.Set();
            });
            done.WaitOne(15000);
            // An empty list on timeout makes the count asserts fail instead of throwing.
            return orders ?? new List<OrderResultCollectionVO>();
        }
    }
}
