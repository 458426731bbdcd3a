/*
 * Shows a dialog that places a quick transfer order against one existing holding. The constructor
 * fills read-only labels from the passed ExpressTransferVO, looks the commodity up in the shared
 * commodity collection, and sets the price box's decimal places and the displayed price range from
 * it. On confirm, btnSure_Click checks the price against the commodity's limits and tick size (and
 * the quantity when type is 1), builds an OrderConditionVO and sends it asynchronously.
 * OrderCallback marshals the reply onto mebsTrade's synchronization context, where GetOrderData
 * reports it and refreshes the trade windows. Entering the quantity box starts a background query
 * for the largest allowed quantity, and SetNum marshals that result back to a label in the same
 * way.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using CommunicateInterface.Zenvovel;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellService;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using SYSCommon.Library;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyButton;

namespace DirectsellTradeView.DialogForm
{
    public partial class ExpressTransfer : MyForm
    {
        /// <summary>
        /// Created on the first confirmed order in btnSure_Click and reused for later orders from
        /// this dialog.
        /// </summary>
        internal OrderService orderService;
        /// <summary>
        /// 委托数量限制
        /// </summary>
        internal OrderBuySellQtyQueryService orderBuySellQtyQueryService = new OrderBuySellQtyQueryService();
 
        /// <summary>
        /// Commodity collection keyed by commodity ID, read once in the constructor and scanned by
        /// GetCommodityInfoByID.
        /// </summary>
        Dictionary<string, CommodityResultCollectionVO> commodityInfoList = null;

        /// <summary>
        /// Stays null when the holding's commodity is not found or its status is neither 0 nor 1;
        /// btnSure_Click then refuses to place the order.
        /// </summary>
        CommodityResultCollectionVO commodityInfo = null;

        ExpressTransferVO info = null;

        internal DirectsellTrade mebsTrade;
        /// <summary>
        /// 1 shows and validates the quantity box and sends its value with TransferMode 1; any
        /// other value hides it, sends quantity 0, and sends TransferMode 4 with the holding
        /// number.
        /// </summary>
        short type;

        public ExpressTransfer(DirectsellTrade mebsTrade, ExpressTransferVO info, short type)
        {
            InitializeComponent();
            this.info = info;
            this.mebsTrade = mebsTrade;
            SetColor();

            lbCommodityValue.Text = info.commodityID;
            lbCommodityNameValue.Text = info.commodityName;
            this.type = type;
            if (type == 1)//开平仓
            {
                lbInfoQty.Visible = lbThransQty.Visible = numQty.Visible = true;
            }
            else//现货
            {
                lbInfoQty.Visible = lbThransQty.Visible = numQty.Visible = false;
            }

            // The transfer goes the opposite way to the holding: a buy holding (1) is labelled as
            // a sell transfer, and anything else as a buy transfer.
            if (info.buySellType == 1)
            {
                lbBuySellTypeValue.Text = "买入";
                lbHoldTypeValue.Text = "买持仓";
                lbThransTypeValue.Text = "卖转让";
            }
            else
            {
                lbBuySellTypeValue.Text = "卖出";
                lbHoldTypeValue.Text = "卖持仓";
                lbThransTypeValue.Text = "买转让";
            }
            lbMakePriceValue.Text = info.makePrice;
            lbStockQtyValue.Text = info.stockQty;
            lbMakeTimeValue.Text = info.makeTime;
            lbStockNumberValue.Text = info.stockNumber;

            commodityInfoList = CommodityCollectionHandle.GetCommodityCollection();
            commodityInfo = GetCommodityInfoByID(info.commodityID);
            // Without commodity data, the price box keeps its default decimal places and lbInfo
            // keeps its designer text with no range.
            if (commodityInfo == null)
            {
                return;
            }

            SetDecimalPlace(numPrice, commodityInfo.MinPriceMove.ToString());

            // Limits with a fractional part are shown with two decimals and whole ones as they
            // are; e.g. 12.345 gives "12.35" because f2 rounds, and 20 gives "20".
            string strDownLmt = string.Empty;
            if (commodityInfo.SpreadDownLmt.ToString().Contains("."))
            {
                strDownLmt = commodityInfo.SpreadDownLmt.ToString("f2");
            }
            else
            {
                strDownLmt = commodityInfo.SpreadDownLmt.ToString();
            }
            string strUpLmt = string.Empty;
            if (commodityInfo.SpreadUpLmt.ToString().Contains("."))
            {
                strUpLmt = commodityInfo.SpreadUpLmt.ToString("f2");
            }
            else
            {
                strUpLmt = commodityInfo.SpreadUpLmt.ToString();
            }
            lbInfo.Text = "价格区间：" + strDownLmt + " - " + strUpLmt;
        }

        /// <summary>
        /// Counts the digits after the point in the tick text: "0.05" gives 2 decimal places, "1"
        /// gives 0.
        /// </summary>
        private void SetDecimalPlace(NumericUpDownEx control, string price)
        {
            if (price.Contains("."))
            {
                control.DecimalPlaces = price.Split('.')[1].Length;
            }
            else
            {
                control.DecimalPlaces = 0;
            }
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="commodityID"></param>
        /// <returns></returns> 
        protected internal CommodityResultCollectionVO GetCommodityInfoByID(string commodityID)
        {
            CommodityResultCollectionVO resultInfo = null;
            // Linear scan by key; a match is accepted only when its CommodityStatus is 0 or 1,
            // otherwise the result stays null.
            foreach (KeyValuePair<string, CommodityResultCollectionVO> kv in commodityInfoList)
            {
                if (kv.Key.Equals(commodityID))
                {
                    if (kv.Value.CommodityStatus == 0||kv.Value.CommodityStatus==1)
                    {
                        resultInfo = kv.Value;
                        break;
                    }
                }
            }
            return resultInfo;
        }

        #region 界面事件
        private void SetColor()
        {
            this.ForeColor = SysColors.ForeColor;
            this.BackColor = SysColors.ShowDialogTopColor;

            pnlContent.BackColor = SysColors.ShowDialogContentColor;

            this.TitleFontColor = SysColors.FormTopForColor;

            btnSure.IsSpecialBackColor = true;
            btnSure.FilletBackColor = SysColors.TabHeaderForeColor;

            ControlColorSet.SetColor(btnSure);
            ControlColorSet.SetCancelButtonColor(btnCancel);

            ControlColorSet.SetColor(numPrice);
            ControlColorSet.SetColor(numQty);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Text that cannot be parsed becomes 0, which the checks below reject for the price,
            // and for the quantity when type is 1.
            decimal price = ConvertType.StrToDecimal(numPrice.Text.ToString(), 0.00M);
            long qty = ConvertType.StrToLong(numQty.Text.ToString(), 0);

            if (commodityInfo == null)
            {
                MyMessageBox.Show("商品代码不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            //价格输入不正确
            if (price <= 0 || price > (decimal)commodityInfo.SpreadUpLmt || price < (decimal)commodityInfo.SpreadDownLmt || (price * 100 % ((decimal)commodityInfo.MinPriceMove * 100)) != 0)
            {
                // Reached when the price is not positive, lies outside the range shown in lbInfo,
                // or is not a whole multiple of MinPriceMove once both are scaled by 100. E.g.
                // with a tick of 0.05, 10.05 gives 1005 % 5 = 0 and passes, while 10.03 gives 1003
                // % 5 = 3 and fails.
                MyMessageBox.Show("价格不符合要求", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                numPrice.Focus();
                return;
            }
            //数量输入不正确
            if (type == 1)
            {
                // The quantity must be a positive multiple of MinQuantityMove; this error goes to
                // the main window's status line rather than a message box.
                if (qty <= 0 || qty % commodityInfo.MinQuantityMove != 0)
                {
                    mebsTrade.SetStateInfo("数量不符合要求", SysColors.ErrorColor);
                    numQty.Focus();
                    return;
                }
            }
            //下单委托
            OrderConditionVO condition = GetOrderConditionInfo();

            // The condition is built before asking, so cancelling here sends nothing and leaves
            // the dialog open.
            if (DialogResult.OK != MyMessageBox.Show("确定要挂单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, ResourceFields.IconLabel))
            {
                return;
            }
            // OrderCallback receives the service's reply, which GetOrderData expects to be an
            // OrderResponseVO.
            WaitCallback callBack = new WaitCallback(this.OrderCallback);//实例化回调类

            if (orderService == null)
            {
                orderService = new OrderService();
            }
            orderService.OrderByAsync(condition, callBack);//下单委托
        }

        private void OrderCallback(object o)
        {
            try
            {
                System.Threading.SendOrPostCallback method = new System.Threading.SendOrPostCallback(this.GetOrderData);
                // Send blocks the calling thread until GetOrderData has run on the context that
                // owns the controls, since GetOrderData shows message boxes and closes the form.
                mebsTrade.synchronizationContest.Send(method, o);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 委托报价操作
        /// </summary>
        /// <param name="o"></param>
        protected virtual void GetOrderData(object o)
        {

            OrderResponseVO result = o as OrderResponseVO;
            if (result == null)
            {
                // Any reply that is not an OrderResponseVO, including null, is reported as a
                // network timeout.
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            // A positive RetCode counts as success; zero or a negative code shows RetMessage and
            // keeps the dialog open for another try.
            if (result.Result.RetCode > 0)
            {
                MyMessageBox.Show("下单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
                //委托成功后刷新
                mebsTrade.dataOrderQueryWindows["UnTradeOrderQuery"].RefreshData(0, false);
                mebsTrade.dataOrderQueryWindows["FirmInfo"].RefreshData(0, false);
                mebsTrade.dataOrderQueryWindows["OrderQuery"].isRefreshMemoryData = true;//委托查询
                mebsTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;//标记持仓查询 可强平查询需要重查持仓强平查询
                mebsTrade.dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;//标记持仓查询 可强平查询需要重查持仓强平查询
                // The current tab is refreshed with Config.TabpageRefreshTime; OrderQuery gets an
                // immediate refresh only when it is not the current tab, so it is not refreshed
                // twice.
                mebsTrade.dataOrderQueryWindows[mebsTrade.GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
                if (mebsTrade.GetCurrentNodeName() != "OrderQuery")
                {
                    mebsTrade.dataOrderQueryWindows["OrderQuery"].RefreshData(0, false);
                }
                //挂单成功，重新获取最优价
                mebsTrade.isSetOpponentPrice = true;
                Close();
            }
            else
            {
                MyMessageBox.Show(result.Result.RetMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
            }
        }

        private OrderConditionVO GetOrderConditionInfo()
        {
            OrderConditionVO condition = new OrderConditionVO();
            //委托类型. 1:限价委托,2:市价委托,3:FAK委托,4:FOK委托,5:止损委托
            condition.OrderType = 1;
            //委托单号. 撤单时使用，委托时为空
            condition.PendingNO = string.Empty;
            //商品编码
            condition.CommodityID = info.commodityID;
            //委托数量
            if (type == 1)
            {
                condition.Quantity = ConvertType.StrToLong(numQty.Value.ToString());
            }
            else
            {
                condition.Quantity = 0;
            }
            //委托价格
            condition.Price = ConvertType.StrToDouble(numPrice.Text, 0);
            //开平仓. 1:联动开平,2:强制开转让
            condition.BillOrderType = 0;
            //买卖. 1:买,2:卖
            if (info.buySellType == 1)
            {
                // Reverses the holding side, as the constructor labels do; a buySellType other
                // than 1 or 2 leaves BuySell at its default.
                condition.BuySell = 2;
            }
            else if (info.buySellType == 2)
            {
                condition.BuySell = 1;
            }
            //委托的转让类型. 1:开平仓,2:远期,3:现货,4:快捷方式-持仓转让
            condition.OrderTransfer = 2;
            if (type ==1)
            {
                //可自定义的转让类型. 1:开转让,2:平转让,3:普通转让,4:等价转让
                condition.TransferMode = 1;
            }
            else
            {
                condition.TransferMode = 4;
                // Orders that are not type 1 transfer one specific holding, identified by the
                // trimmed stock number.
                condition.TransferHoldNO = info.stockNumber.Trim();
            }

            return condition;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void numQty_Enter(object sender, EventArgs e)
        {
            // Runs the quantity query off the UI thread; each entry into the box starts a fresh
            // query.
            System.Threading.ThreadPool.QueueUserWorkItem(GetQty, null);
        }

        private void GetQty(object o)
        {
            SetNum(GetLargestTradeNum());
        }

        /// <summary>
        /// 通过查询接口获得可委托最大值
        /// </summary>
        /// <returns></returns>
        public OrderBuySellQtyQueryResponseVO GetLargestTradeNum()
        {
            // Asks for the limit at the price currently in numPrice, with the side reversed from
            // the holding in the same way as the order.
            OrderBuySellQtyQueryConditionVO condition = new OrderBuySellQtyQueryConditionVO
            {
                CommodityID = info.commodityID,
                 //委托的转让类型. 1:开平仓,2:远期,3:现货
                OrderTransfer =2,
                Price = ConvertType.StrToDouble(numPrice.Text, 0),
            };
            if (info.buySellType == 1)//买持仓 卖转让
            {
                condition.BuySell = 2;
            }
            else if (info.buySellType == 2)
            {
                condition.BuySell = 1;
            }
            OrderBuySellQtyQueryResponseVO response = orderBuySellQtyQueryService.OrderBuySellQtyQuerySync(condition);

            // A null response, a missing Result or a negative RetCode all become null, which
            // SetNumCallback then shows as 0.
            if (response == null || response.Result == null || response.Result.RetCode < 0)
                return null;

            return response;
        }

        protected void SetNum(object num)
        {
            try
            {
                SendOrPostCallback method = new SendOrPostCallback(this.SetNumCallback);
                // GetQty runs on a pool thread, so the label update is sent to mebsTrade's
                // synchronization context; any failure here is only logged.
                mebsTrade.synchronizationContest.Send(method, num);
            }
            catch (System.Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("设置参考数量出错，错误原因：" + ex.Message + ex.StackTrace);
            }
        }

        private void SetNumCallback(object o)
        {
            OrderBuySellQtyQueryResponseVO result = o as OrderBuySellQtyQueryResponseVO;
            long qty = 0;
            if (result == null || result.Result == null || result.Result.RetCode < 0)
            {
                qty = 0;
            }
            else
            {
                qty = result.Result.Quantity;
            }
            lbInfoQty.Text = "参考数量：" + qty.ToString();
        }
        #endregion
    }
}
