/*
 * Shows a dialog for placing a transfer order on one commodity and sends that order. The
 * constructor fills the labels and number controls from the shared commodity collection, then
 * starts an asynchronous market query whose callback is marshalled through the parent window's
 * synchronization context into GetHQData, which pre-fills the price. The OK button validates the
 * price and quantity against the commodity's limits, builds an OrderConditionVO and sends it
 * asynchronously. OrderCallback marshals the reply the same way into GetOrderData, which reports
 * the result, refreshes the parent's query windows and closes the form on success. commodityID,
 * buySell and transferHoldNO are set once in the constructor and read by every later step.
 */
using System;

using System.Collections.Generic;




using System.Windows.Forms;


using System.Threading;




using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;


using OwnDrawControl.Zenvovel.Control.MyMessageBox;




using DirectsellService.Service.DirectsellTradeService;

using DirectsellService.VO.DirectsellTradeVO;

using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;

using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

using UtilCommon;

using SYSCommon.Library;

using DirectsellService;

using DirectsellTradeView.Handle;

using DirectsellTradeView.Library;

using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO;

using ZenvovelDIYForm;

using DirectsellProtocol.Zenvovel.VO;





namespace DirectsellTradeView.DialogForm
{
    /// <remarks>
    /// 转让窗体
    /// </remarks>
    public partial class TransferenceFrm : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// 定义交易界面父窗体对象
        /// </summary>
        private DirectsellTrade mebsTrade;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string commodityID;
        /// <summary>
        /// 转让对应的设保ID
        /// </summary>
        private string transferHoldNO;
        /// <summary>
        /// 下单服务
        /// </summary>
        internal OrderService orderService;
        /// <summary>
        /// 行情查询服务
        /// </summary>
        internal CommDataQueryService refreshHQService;
        /// <summary>
        /// 1:卖转让 2:买转让
        /// </summary>
        private short buySell = 1;

        /// <summary>
        /// buySell is 1 for a sell transfer and 2 for a buy transfer; any other value leaves the
        /// direction label at "--". qty is a count of quantity steps: with qty 3 and a
        /// MinQuantityMove of 10, the quantity box starts at 30.
        /// </summary>
        public TransferenceFrm(DirectsellTrade mainform, string id, short buySell, long qty, string transferHoldNO)
        {
            InitializeComponent();
            mebsTrade = mainform;
            lbCommdoityIDValue.Text = id;
            commodityID = id;
            this.buySell = buySell;
            this.transferHoldNO = transferHoldNO;
            // The name falls back to "--" when the collection is null or does not hold this id.
            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(id))
            {
                lbCommdoityNameValue.Text = CommodityCollectionHandle.GetCommodityCollection()[id].CommodityName;
            }
            else
            {
                lbCommdoityNameValue.Text = "--";
            }

            if (buySell == 1)
            {
                lbBuySellValue.Text = "卖转让";
            }
            else if (buySell == 2)
            {
                lbBuySellValue.Text = "买转让";
            }
            // Decimal places and quantity step are taken from the collection only when the id is
            // present, as in the name lookup above.
            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(id))
            {
                this.SetDecimalPlace(numPrice, CommodityCollectionHandle.GetCommodityCollection()[id].MinPriceMove.ToString());
                numNum.Increment = CommodityCollectionHandle.GetCommodityCollection()[id].MinQuantityMove;
            }
            numNum.Value = qty * numNum.Increment;
            // When a hold number is given, the quantity box is hidden but keeps its value, and
            // that value is still read when the order is built.
            if (!string.IsNullOrEmpty(transferHoldNO))
            {
                numNum.Visible = false;
            }
            // The price is not known yet; it is filled in later, when the asynchronous query
            // answers.
            this.RefreshHQ();

            //窗体初始化风格
            ControlColorSet.SetColor(numPrice);
            ControlColorSet.SetColor(numNum);
            //设置界面风格
            btnOK.ForeColor = SysColors.ButtonForeColor;
            btnOK.BackColor = SysColors.SureButtonBackColor;
            btnOK.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            btnOK.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
        }

        /// <summary>
        /// 设置小数位
        /// </summary>
        private void SetDecimalPlace(NumericUpDownEx control, string price)
        {
            // The decimal count is the number of digits after the point in the text of the minimum
            // price move: "0.05" gives 2 decimals, and "1" gives 0.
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
        /// 刷新行情
        /// </summary>
        internal void RefreshHQ()
        {
            WaitCallback refreshHQCallback = new WaitCallback(this.RefreshHQCallback);

            // The query service is created on first use and reused on later refreshes.
            if (this.refreshHQService == null)
            {
                this.refreshHQService = new CommDataQueryService();
            }
            CommDataQueryConditionVO commDataQueryConditionVO = new CommDataQueryConditionVO();
            commDataQueryConditionVO.CommodityID = commodityID;
            // The reply arrives in RefreshHQCallback on the service's thread, not the UI thread.
            this.refreshHQService.QueryCommodityDataByAsync(commDataQueryConditionVO, new WaitCallback(this.RefreshHQCallback));
        }

        /// <summary>
        /// 查询行情回调方法
        /// </summary>
        private void RefreshHQCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetHQData);
                // Send runs GetHQData on the parent window's context and blocks until it finishes.
                // Any exception from that call, or from GetHQData itself, is caught and dropped.
                this.mebsTrade.synchronizationContest.Send(callback, o);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 查询行情
        /// </summary>
        private void GetHQData(object o)
        {
            List<CommDataResultCollectionVO> vo = o as List<CommDataResultCollectionVO>;
            // An empty or null reply is only logged, and the price box keeps its current value.
            if (vo == null || vo.Count == 0 || vo[0] == null)
            {
                DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("返回的行情信息为空");
                return;
            }
            CommDataResultCollectionVO CommdityInfo = vo[0];
            // The reply's commodity is checked against this form's commodity only when orderType
            // is 1; otherwise the first item is used as it is.
            if (DirectsellTradeView.Library.DirectsellSetInfo.orderType == 1)
            {
                if (CommdityInfo.CommodityID != this.commodityID)
                {
                    DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("返回的行情商品代码与纵向下单商品代码不一致");
                    return;
                }
            }
            //获取对应的商品信息
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(CommdityInfo.CommodityID);
            string ss = commodityInfo.MinPriceMove.ToString();
            int length = 0;
            if (ss.Contains("."))
            {
                length = ss.Split('.')[1].Length;
            }
            // A sell transfer is pre-filled with the first entry's sell price and a buy transfer
            // with its buy price. Text that cannot be parsed becomes 0.
            if (buySell == 1)
            {
                numPrice.Value = ConvertType.StrToDecimal(CommdityInfo.BSPQ.BuySellPriceQtyVOList[0].SellPrice.ToString(), 0);
            }
            else if (buySell == 2)
            {
                numPrice.Value = ConvertType.StrToDecimal(CommdityInfo.BSPQ.BuySellPriceQtyVOList[0].BuyPrice.ToString(), 0);
            }
            
        }

        /// <summary>
        /// 验证数据是否合法
        /// </summary>
        private bool IsDataValidate(CommodityResultCollectionVO commodityInfo)
        {
            bool result = true;
            // The values are read from the controls' text and default to 0, so text that cannot be
            // parsed fails the checks below as a non-positive value.
            decimal price = ConvertType.StrToDecimal(numPrice.Text.ToString(), 0);
            long qty = ConvertType.StrToLong(numNum.Text.ToString(), 0);
            //验证合法性
            if (price <= 0 || price > (decimal)commodityInfo.SpreadUpLmt || price < (decimal)commodityInfo.SpreadDownLmt || price * 100 % ((decimal)commodityInfo.MinPriceMove * 100) != 0)
            {
                MyMessageBox.Show("价格不符合要求", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                numPrice.Focus();
                result = false;
            }
            else if (qty <= 0 || qty % commodityInfo.MinQuantityMove != 0)
            {
                MyMessageBox.Show("数量不符合要求", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                numNum.Focus();
                result = false;
            }
            else
            {
                // A useQtyLimit of 0 means the quantity limit is switched on. This check is
                // reached only when the price and the quantity have passed.
                if (DirectsellSetInfo.useQtyLimit == 0)
                {
                    if (qty > DirectsellSetInfo.qtyUpperLimit)
                    {
                        MyMessageBox.Show("数量超过了单笔挂单上限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                        numNum.Focus();
                        result = false;
                    }
                }
            }
            // This check runs whatever happened above. It compares the control's Value rather than
            // its text and resets the quantity to 0 when the limit is exceeded.
            if (DirectsellSetInfo.useQtyLimit == 0)
            {
                if (numNum.Value > DirectsellSetInfo.qtyUpperLimit)
                {
                    MyMessageBox.Show("您已启动数量限制，下单数量已超过数量上限，您可以修改下单数量或者在设置-->价量策略中关闭数量限制或修改数量上限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                    numNum.Value = 0;
                    numNum.Focus();
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        protected internal CommodityResultCollectionVO GetCommodityInfoByID(string commodityID)
        {
            CommodityResultCollectionVO commodityInfo = null;
            // The scan returns the entry whose key matches and whose status is 0 or 1. It returns
            // null when the id is missing or has any other status.
            foreach (KeyValuePair<string, CommodityResultCollectionVO> currentCommodity in CommodityCollectionHandle.GetCommodityCollection())
            {
                if (currentCommodity.Key.Equals(commodityID))
                {
                    if (currentCommodity.Value.CommodityStatus == 0 || currentCommodity.Value.CommodityStatus == 1)
                    {
                        commodityInfo = currentCommodity.Value;
                        break;
                    }
                }
            }
            return commodityInfo;
        }


        /// <summary>
        /// 确定下单
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A null result here means no order is placed.
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(commodityID);
            // Validation runs only for a commodity that was found with an accepted status, and no
            // order is sent when it fails.
            if (commodityInfo != null && this.IsDataValidate(commodityInfo))
            {
                OrderConditionVO ordervo = new OrderConditionVO();
                ordervo.OrderType = 1; //1:普通下单
                ordervo.PendingNO = string.Empty;
                ordervo.CommodityID = this.commodityID;
                ordervo.Quantity = ConvertType.StrToLong(numNum.Text, 0);
                ordervo.Price = ConvertType.StrToDouble(numPrice.Text, 0);
                ordervo.BillOrderType = 0; //1、止损下单 0、委托下单
                // The transfer direction is inverted for the order's code, where 1 means buy and 2
                // means sell: a sell transfer (1) sends 2, and a buy transfer (2) sends 1. Any
                // other value leaves BuySell unset.
                if (buySell == 1)//卖转让 卖 1买2卖
                {
                    ordervo.BuySell = 2;
                }
                else if (buySell == 2)//买转让 买 1买2卖
                {
                    ordervo.BuySell = 1;
                }
                ordervo.OrderTransfer = 2; //委托类型1、开仓 2、平仓
                // Without a hold number the order uses mode 1. With one it uses mode 4 and carries
                // the hold number.
                if (string.IsNullOrEmpty(transferHoldNO))
                {
                    ordervo.TransferMode = 1; //成交方式
                }
                else
                {
                    ordervo.TransferMode = 4; //成交方式
                    ordervo.TransferHoldNO = transferHoldNO;//转让对应设保
                }
                // An orderShowDialog of 0 asks for confirmation, and Cancel returns before
                // anything is sent. The same flag picks a message box or the status bar for the
                // result in GetOrderData.
                if (DirectsellSetInfo.orderShowDialog == 0)
                {
                    if (DialogResult.OK != MyMessageBox.Show("确定挂单吗？", "挂单信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
                    {
                        return;
                    }
                }
                
                //异步方式调用
                WaitCallback wc = new WaitCallback(OrderCallback);
                // The order service is created on the first submit and reused if the user submits
                // again.
                if (this.orderService == null)
                {
                    orderService = new OrderService();
                }
                // The reply is delivered to OrderCallback on the service's thread.
                this.orderService.OrderByAsync(ordervo, wc);
            }
        }

        /// <summary>
        /// 异步调用下单方法
        /// </summary>
        private void OrderCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetOrderData);
                // This marshals the reply the same way as RefreshHQCallback, and exceptions are
                // dropped in the same way.
                this.mebsTrade.synchronizationContest.Send(callback, o);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 下单返回结果集
        /// </summary>
        protected virtual void GetOrderData(object o)
        {
            OrderResponseVO orderResponseVO = o as OrderResponseVO;
            // A null reply is reported as a timeout, and the form stays open.
            if (orderResponseVO == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
            }
            else
            {
                // Only a RetCode above 0 counts as success; zero or a negative code shows
                // RetMessage instead.
                if (orderResponseVO.Result.RetCode > 0)
                {
                    if (DirectsellSetInfo.orderShowDialog == 0)
                    {
                        MyMessageBox.Show("下单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                    }
                    else
                    {
                        this.mebsTrade.SetStateInfo(String.Format("下单成功"), SysColors.ForeColor);
                    }
                    // The untraded orders and funds windows refresh at once. OrderQuery, HoldSum
                    // and HoldDetail are only flagged for a later refresh, and each of these keys
                    // must exist in dataOrderQueryWindows.
                    this.mebsTrade.dataOrderQueryWindows["UnTradeOrderQuery"].RefreshData(0, false);
                    this.mebsTrade.dataOrderQueryWindows["FirmInfo"].RefreshData(0, false);//资金
                    //静默刷新
                    this.mebsTrade.dataOrderQueryWindows["OrderQuery"].isRefreshMemoryData = true;
                    this.mebsTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
                    this.mebsTrade.dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;
                    // The tab the user is on refreshes after Config.TabpageRefreshTime. OrderQuery
                    // refreshes at once only when it is not that tab, so it is not asked to
                    // refresh twice.
                    this.mebsTrade.dataOrderQueryWindows[this.mebsTrade.GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
                    if (this.mebsTrade.GetCurrentNodeName() != "OrderQuery")
                    {
                        this.mebsTrade.dataOrderQueryWindows["OrderQuery"].RefreshData(0, false);//委托
                    }
                    // The dialog closes only on success; after a failure it stays open so the
                    // values can be changed and sent again.
                    this.Close();
                }
                else
                {
                    if (DirectsellSetInfo.orderShowDialog == 0)
                    {
                        MyMessageBox.Show(orderResponseVO.Result.RetMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                    }
                    else
                    {
                        this.mebsTrade.SetStateInfo(orderResponseVO.Result.RetMessage.ToString(), SysColors.ErrorColor);
                    }
                }
            }
        }

        #region IDisposable 成员

        /// <summary>
        /// 释放的时候调用
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when disposing is true, before
            // the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
