/*
 * A WinForms order-entry panel in which the user picks a commodity by code or by name, a side, and
 * the radioO or radioL order type, then enters a price and quantity and submits. btnOrder_Click
 * looks up the commodity, IsDataValidate checks the inputs and GetOrderConditionInfo packs the
 * controls into an OrderConditionVO for Order. The reply comes back through GetOrderData, which
 * clears fields and moves focus according to DirectsellSetInfo. Entering the quantity box can
 * queue GetQty on the thread pool, and its reply is marshalled back through SetNum to fill
 * lbMaxNum. The panel shares the current code with other views through mebsTrade.curCommodityID,
 * and ProcessCmdKey drives keyboard navigation between fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellTradeView.DialogForm;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;
using UtilCommon;


namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// Inherits from OrderAbstract the commodity lookups, Order, GetQty, GetCurrentTradeMode,
    /// mebsTrade, commodityInfoList and minPriceMove used below.
    /// </summary>
    public class OrderSubElf : OrderAbstract
    {
        public OrderSubElf()
        {
            // Must run first, because SetColor and SetOrderControls read and restyle the controls
            // it creates.
            InitializeComponent();
            SetColor();
            SetOrderControls();
            // Moving the selection from none to index 0 raises cboBuySell_SelectedIndexChanged, so
            // the buy-side button colours and captions and the radioO/radioL enable state are
            // applied by that handler.
            cboBuySell.SelectedIndex = 0;

        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            BackColor = SysColors.ShowDialogContentColor;
            ForeColor = SysColors.TreeViewNodeForColor;

            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboCommodityName);
            ControlColorSet.SetColor(numPrice);
            ControlColorSet.SetColor(numNum);
            ControlColorSet.SetColor(btnReset);
            ControlColorSet.SetColor(btnOK);
            ControlColorSet.SetColor(tbLHoldNO);
            ControlColorSet.SetColor(numericLPrice);

            pnlCloseTime.BorderColor = SysColors.TradeTipBorderColor;
            pnlO_L.BorderColor = SysColors.TradeTipBorderColor;

            pnlO_L.ForeColor = this.ForeColor;
            pnlCloseTime.ForeColor = SysColors.ForeColor;

            lbCommodityID.ForeColor =
                lbCommodityName.ForeColor =
                lbBuySell.ForeColor =
                lbPrice.ForeColor =
                labelLHoldNO.ForeColor =
                labelLPrice.ForeColor =
                lbNum.ForeColor = SysColors.TreeViewNodeForColor;
            // lbMaxNum gets a fixed red so that the reference quantity and the price warnings
            // written by numNum_Enter stand out from the themed labels.
            lbMaxNum.ForeColor = Color.FromArgb(252, 61, 61);

            btnReset.BackColor = SysColors.SureButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;

            // When called from the constructor no side has been selected yet, so neither case
            // matches and the side styling comes from the handler once the constructor selects
            // index 0.
            switch (cboBuySell.SelectedIndex)
            {
                case 0:
                    btnOK.BackColor = SysColors.BuyButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.BuyButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.BuyButtonBackColor;

                    lbPrice.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BuyPrice");
                    lbNum.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BuyNum");
                    btnOK.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Buy");
                    break;
                case 1:
                    btnOK.BackColor = SysColors.SellButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.SellButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.SellButtonBackColor;

                    lbPrice.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SellPrice");
                    lbNum.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SellNum");
                    btnOK.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Sell");
                    break;
            }
        }

        /// <summary>
        /// 设置控件
        /// </summary>
        private void SetOrderControls()
        {
            // The query font is set before scaling so that the child sizes computed next match the
            // font they will display.
            this.Font = FormStyleConfig.QueryFont;

            // Child controls are resized from the style entry stored under this control's Name,
            // which InitializeComponent sets to "OrderSubElf".
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            // The panel itself is scaled by the same factor with truncation; for example, a factor
            // of 1.25 turns the designer size 280x311 into 350x388.
            this.Height = (int)(this.Height * FormStyleConfig.queryFontScaleX);
            this.Width = (int)(this.Width * FormStyleConfig.queryFontScaleX);

            // Scaling changes heights, so each input is re-centred vertically against its label's
            // row by CalculateY, keeping its X position.
            cboCommodityID.Location = new Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboCommodityName.Location = new Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, cboCommodityName.Height));
            cboBuySell.Location = new Point(cboBuySell.Location.X, FormStyleConfig.CalculateY(lbBuySell, cboBuySell.Height));
            numPrice.Location = new Point(numPrice.Location.X, FormStyleConfig.CalculateY(lbPrice, numPrice.Height));
            numNum.Location = new Point(numNum.Location.X, FormStyleConfig.CalculateY(lbNum, numNum.Height));
            tbLHoldNO.Location = new Point(tbLHoldNO.Location.X, FormStyleConfig.CalculateY(labelLHoldNO, tbLHoldNO.Height));
            numericLPrice.Location = new Point(numericLPrice.Location.X, FormStyleConfig.CalculateY(labelLPrice, numericLPrice.Height));
            // Capping the auto-sized status label at the panel's own size keeps long messages
            // within the control.
            lbInfo.MaximumSize = new Size(Width, Height);
        }

        /// <summary>
        /// 获取挂单条件
        /// </summary>
        /// <returns></returns>
        private OrderConditionVO GetOrderConditionInfo()
        {
            // Reads the controls at call time. It is used both on submit and by numNum_Enter to
            // build the reference-quantity query.
            OrderConditionVO info = new OrderConditionVO();
            info.CommodityID = cboCommodityID.Text;
            info.Quantity = ConvertType.StrToLong(numNum.Text, 0);
            info.Price = ConvertType.StrToDouble(numPrice.Text, 0);
            // The side is taken from the displayed text rather than the index: text containing
            // ResourceFields.BuySell[1] gives 1 and anything else gives 2, so the combo items and
            // that resource must stay in step.
            if (cboBuySell.Text.Contains(ResourceFields.BuySell[1]))
            {
                info.BuySell = 1;
            }
            else
            {
                info.BuySell = 2;
            }
            // Every order built here uses BillOrderType 0.
            info.BillOrderType = ((short)(0));
            // radioO maps to OrderTransfer 1 and radioL to 2. The transfer fields below are filled
            // only for 2.
            if (this.radioO.Checked)
            {
                info.OrderTransfer = ((short)(1));
            }
            else if (this.radioL.Checked)
            {
                info.OrderTransfer = ((short)(2));
            }
            // DirectsellSetInfo.closeMode picks the transfer detail: 2 adds TimeTransferMode (1
            // for rbCloseT, 2 for rbCloseH), 3 adds TransferPrice from numericLPrice, 4 adds the
            // trimmed hold number, and any other value, including 1, sends TransferMode 1 with no
            // extra field.
            if (info.OrderTransfer == 2)
            {
                if (DirectsellSetInfo.closeMode == 2)
                {
                    info.TransferMode = 2;
                    if (this.rbCloseT.Checked)
                    {
                        info.TimeTransferMode = ((short)(1));
                    }
                    else if (this.rbCloseH.Checked)
                    {
                        info.TimeTransferMode = ((short)(2));
                    }
                }
                else if (DirectsellSetInfo.closeMode == 3)
                {
                    info.TransferMode = 3;
                    // The decimal value goes through its string form and is parsed back as a
                    // double.
                    info.TransferPrice = ConvertType.StrToDouble(this.numericLPrice.Value.ToString(), 0);
                }
                else if (DirectsellSetInfo.closeMode == 4)
                {
                    info.TransferMode = 4;
                    info.TransferHoldNO = this.tbLHoldNO.Text.Trim();
                }
                else
                {
                    info.TransferMode = 1;
                }
            }

            return info;
        }

        /// <summary>
        /// 验证挂单数据
        /// </summary>
        /// <param name="commodityInfo"></param>
        /// <returns></returns>
        private bool IsDataValidate(CommodityResultCollectionVO commodityInfo)
        {
            // The checks run in a fixed order and stop at the first failure. Each failure writes a
            // red message to lbInfo and moves focus to the field at fault.
            bool result = true;
            decimal price = ConvertType.StrToDecimal(numPrice.Text.ToString(), 0);
            long number = ConvertType.StrToLong(numNum.Text.ToString(), 0);
            // A null here means the code in cboCommodityID did not resolve in btnOrder_Click.
            if (commodityInfo == null)
            {
                SetStateInfo("商品代码不存在", SysColors.ErrorColor);
                cboCommodityID.Focus();
                result = false;
            }
            else if (GetCommodityInfoByName(cboCommodityName.Text) == null)
            {
                SetStateInfo("商品名称不存在", SysColors.ErrorColor);
                cboCommodityID.Focus();
                result = false;
            }
            else if (price <= 0 || price > Convert.ToDecimal(commodityInfo.SpreadUpLmt) || price < Convert.ToDecimal(commodityInfo.SpreadDownLmt) || price * 100 % ((Decimal)(commodityInfo.MinPriceMove * 100)) != 0)
            {
                numPrice.Focus();
                SetStateInfo("价格不符合要求", SysColors.ErrorColor);
                result = false;
            }
            else if (((number <= 0)) || (number % commodityInfo.MinQuantityMove != 0))
            {
                numNum.Focus();
                SetStateInfo("数量不符合要求", SysColors.ErrorColor);
                result = false;
            }
            else if (DirectsellSetInfo.useQtyLimit == 0 && number > DirectsellSetInfo.qtyUpperLimit)
            {
                numNum.Focus();
                SetStateInfo("数量超过了单笔挂单上限", SysColors.ErrorColor);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Receives the order reply. The post-order clearing and focusing run only for an
        /// OrderResponseVO whose RetCode is zero or above, and the base handling always runs
        /// afterwards.
        /// </summary>
        protected override void GetOrderData(object o)
        {
            OrderResponseVO result = o as OrderResponseVO;
            if ((result != null) && (result.Result.RetCode >= 0))
            {
                HandleAfterOrder();
            }
            base.GetOrderData(o);
        }

        /// <summary>
        /// Each block is enabled by a flag equal to 0. clearOrderInfo 0 clears the price, the
        /// quantity and the reference text, 1 clears the price and the reference text, and 2 clears
        /// only the quantity. Any other value clears nothing. setFocus 1 and 2 pick the price and
        /// quantity boxes, and every other value focuses the code box.
        /// </summary>
        private void HandleAfterOrder()
        {
            if (DirectsellSetInfo.clearOrderInfoYN == 0)
            {
                switch (DirectsellSetInfo.clearOrderInfo)
                {
                    case 0:
                        numPrice.Value = (0);
                        numNum.Value = (0);
                        lbMaxNum.Text = "";
                        break;
                    case 1:
                        numPrice.Value = (0);
                        lbMaxNum.Text = "";
                        break;
                    case 2:
                        numNum.Value = (0);
                        break;
                }
            }

            if (DirectsellSetInfo.setFocusYN == 0)
            {
                switch (DirectsellSetInfo.setFocus)
                {
                    case 0:
                        cboCommodityID.Focus();
                        break;
                    case 1:
                        numPrice.Focus();
                        break;
                    case 2:
                        numNum.Focus();
                        break;
                    default:
                        cboCommodityID.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Reached with the GetQty reply. SynchronizationContext.Send runs SetNumCallback
        /// synchronously on mebsTrade's context, so the labels are updated on that context's
        /// thread, and the caller waits until it finishes.
        /// </summary>
        protected override void SetNum(object num)
        {
            SendOrPostCallback callback = SetNumCallback;
            mebsTrade.synchronizationContest.Send(callback, num);
        }
        /// <summary>
        /// A successful reply shows its quantity after the prefix. A null reply, a missing Result
        /// or a negative RetCode clears the label. In every case focus then goes to the quantity
        /// box.
        /// </summary>
        private void SetNumCallback(object o)
        {
            OrderBuySellQtyQueryResponseVO result = o as OrderBuySellQtyQueryResponseVO;
            if ((result != null) && (result.Result != null) && (result.Result.RetCode >= 0))
            {
                lbMaxNum.Text = "参考数量：" + result.Result.Quantity.ToString();
            }
            else
            {
                lbMaxNum.Text = "";
            }

            numNum.Focus();
        }

        /// <summary>
        /// Focus starts on the code box, the first stop in the ProcessCmdKey navigation.
        /// </summary>
        private void OrderSubElf_Load(object sender, EventArgs e)
        {
            cboCommodityID.Focus();
        }

        /// <summary>
        /// Switching side restyles the button and captions, zeroes the price and re-runs
        /// numNum_Enter. With the price at 0 that takes its first branch: if the commodity
        /// resolves, lbMaxNum shows the price warning and focus goes to numPrice. Otherwise lbInfo
        /// reports the missing commodity.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboBuySell.SelectedIndex)
            {
                case 0:
                    btnOK.BackColor = SysColors.BuyButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.BuyButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.BuyButtonBackColor;
                    lbPrice.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BuyPrice");
                    lbNum.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("BuyNum");
                    btnOK.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Buy");

                    numPrice.Value = (0);
                    numNum_Enter(null, null);

                    break;
                case 1:
                    btnOK.BackColor = SysColors.SellButtonBackColor;
                    btnOK.FlatAppearance.MouseOverBackColor = SysColors.SellButtonMouseMoveColor;
                    btnOK.FlatAppearance.MouseDownBackColor = SysColors.SellButtonBackColor;
                    lbPrice.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SellPrice");
                    lbNum.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("SellNum");
                    btnOK.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("Sell");

                    numPrice.Value = (0);
                    numNum_Enter(null, null);

                    break;
            }

            // The allowed radioO/radioL choice depends on the side as well as the trade mode, so
            // it is recomputed after every side change.
            SetOLRadioEnable();
        }

        /// <summary>
        /// Wired to btnReset. It zeroes only the price and the quantity, leaving the commodity,
        /// side and order type as they are.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            numPrice.Value = 0;
            numNum.Value = 0;

            numPrice.Focus();
        }

        /// <summary>
        /// The submit path: look up by code, validate, build the VO from the controls, then call
        /// the inherited Order. The reply arrives later through GetOrderData.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text);
            if (IsDataValidate(commodityInfo))
            {
                OrderConditionVO orderInfo = GetOrderConditionInfo();
                Order(orderInfo);
            }
        }

        /// <summary>
        /// On entry the status line shows the commodity's price range. The spinner's step is set to
        /// the tick size, its decimal places to the tick's precision, and the text is pre-selected
        /// for overtyping.
        /// </summary>
        private void numPrice_Enter(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text);
            if (commodityInfo != null)
            {
                SetStateInfo(String.Format("价格区间：{0}-{1}", commodityInfo.SpreadDownLmt, commodityInfo.SpreadUpLmt), SysColors.ForeColor);
                this.numPrice.Increment = (decimal)commodityInfo.MinPriceMove;
                this.numPrice.DecimalPlaces = DataGridViewCommon.GetPrecision((float)commodityInfo.MinPriceMove);
                numPrice.Select(0, numPrice.Text.Length);
                this.numPrice.Focus();
            }
            else
            {
                SetStateInfo("商品信息为空", SysColors.ErrorColor);
                cboCommodityID.Focus();
            }
        }

        /// <summary>
        /// On entry to the quantity box, the step becomes MinQuantityMove and the current price is
        /// checked before any reference quantity is requested. The outcome goes to lbMaxNum, and
        /// focus moves to whichever field needs attention.
        /// </summary>
        private void numNum_Enter(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text);
            if (commodityInfo != null)
            {
                this.numNum.Increment = (decimal)commodityInfo.MinQuantityMove;
                SetStateInfo(String.Format("最小变动数量：{0}", commodityInfo.MinQuantityMove), SysColors.ForeColor);

                double price = ConvertType.StrToDouble(numPrice.Text, 0);
                // The tick check here scales both sides by 100000 and compares whole numbers. For
                // example, with a tick of 0.05, a price of 1.25 gives 125000 % 5000 = 0 and
                // passes, while 1.27 leaves 2000 and shows the price warning.
                if (price <= 0 || ((Convert.ToInt64(price * 100000) % (Convert.ToInt64(((decimal)commodityInfo.MinPriceMove) * 100000)))) != 0)
                {
                    lbMaxNum.Text = "价格不符合要求";
                    numPrice.Focus();
                }
                else if (price < commodityInfo.SpreadDownLmt || price > commodityInfo.SpreadUpLmt)
                {
                    lbMaxNum.Text = "价格不在价格区间";
                    numPrice.Focus();
                }
                else
                {
                    // calculationBuyCount 1 and any value other than 0 skip the query. With 0, the
                    // query is sent only for a radioO order or for a radioL order under closeMode
                    // 1.
                    if (DirectsellSetInfo.calculationBuyCount == 1)
                    {
                        lbMaxNum.Text = "";
                        numNum.Focus();
                        numNum.Select(0, numPrice.Text.Length);
                    }
                    else
                    {
                        OrderConditionVO orderInfo = GetOrderConditionInfo();
                        if (DirectsellSetInfo.calculationBuyCount == 0)
                        {
                            //挂单查询
                            if (orderInfo.OrderTransfer == 1
                                || (orderInfo.OrderTransfer == 2 && DirectsellSetInfo.closeMode == 1))
                            {
                                // The VO is built on the UI thread before queueing. GetQty then
                                // runs on a pool thread, and its reply comes back through SetNum.
                                ThreadPool.QueueUserWorkItem(new WaitCallback(GetQty), orderInfo);
                            }
                            else
                            {
                                lbMaxNum.Text = "";
                                numNum.Focus();
                                numNum.Select(0, numPrice.Text.Length);
                            }

                        }
                        else  //不计算参考数量
                        {
                            lbMaxNum.Text = "";
                            numNum.Focus();
                            numNum.Select(0, numPrice.Text.Length);
                        }
                    }
                }
            }
            else
            {
                SetStateInfo("商品信息为空", SysColors.ErrorColor);
                cboCommodityID.Focus();
            }
        }

        /// <summary>
        /// Acts only when the trimmed text resolves to a commodity. Unresolved partial input leaves
        /// every field untouched.
        /// </summary>
        private void cboCommodityID_TextChanged(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text.Trim());
            if (commodityInfo != null)
            {
                cboCommodityID.DroppedDown = false;
                // The tick's string form drives the price box's decimal places through
                // SetDecimalPlace.
                minPriceMove = commodityInfo.MinPriceMove.ToString();
                SetDecimalPlace(minPriceMove);
                // Price and quantity are zeroed only when the code differs from the shared current
                // code. This is why UpdateComodityID, which first stores the code, leaves them
                // intact.
                if (string.IsNullOrEmpty(mebsTrade.curCommodityID)
                    || !cboCommodityID.Text.Equals(mebsTrade.curCommodityID))
                {
                    numPrice.Value = 0;
                    numPrice.Text = "0";
                    numNum.Value = 0;
                    numNum.Text = "0";
                }

                lbMaxNum.Text = "";
                mebsTrade.curCommodityID = this.cboCommodityID.Text;
                // Records the code as the shared current commodity before other views are notified
                // through UpdateOrderCommodityID.
                mebsTrade.UpdateOrderCommodityID(1);
                // Typed text has no selected index, so the name is located by value. Otherwise the
                // same index is used, which relies on AddCommodityData filling both combos in one
                // pass.
                if (cboCommodityID.SelectedIndex == -1)
                {
                    cboCommodityName.SelectedIndex = cboCommodityName.Items.IndexOf(commodityInfo.CommodityName);
                }
                else
                {
                    cboCommodityName.SelectedIndex = cboCommodityID.SelectedIndex;
                }
                cboCommodityID.Focus();
                SetOLRadioEnable();
            }
        }

        /// <summary>
        /// Fetches the trade mode for the trimmed code and applies it to the radioO/radioL pair.
        /// </summary>
        private void SetOLRadioEnable()
        {
            int currentTradeMode = GetCurrentTradeMode(this.cboCommodityID.Text.Trim());
            SetRadioEnable(currentTradeMode);
        }

        /// <summary>
        /// Setting Checked raises the radios' CheckedChanged handlers, so this also shows or hides
        /// the transfer inputs. Modes 3 and 4 can disable both radios and leave the old choice
        /// checked, and a mode outside 0 to 4 changes nothing.
        /// </summary>
        private void SetRadioEnable(int currentTradeMode)
        {
            switch (currentTradeMode)
            {
                case 0:  // 交易模式为正常交易
                    radioO.Enabled = true;
                    radioL.Enabled = true;
                    break;
                case 1:  // 交易模式为只减仓
                    if (cboBuySell.SelectedIndex == 0)  //买
                    {
                        radioO.Enabled = false;
                        radioL.Enabled = true;
                        radioL.Checked = true;
                    }
                    else if (cboBuySell.SelectedIndex == 1)  //卖
                    {
                        radioL.Enabled = false;
                        radioO.Enabled = true;
                        radioO.Checked = true;
                    }
                    break;
                case 2:   //交易模式为只开仓
                    if (cboBuySell.SelectedIndex == 0)  //买
                    {
                        radioL.Enabled = false;
                        radioO.Enabled = true;
                        radioO.Checked = true;
                    }
                    else if (cboBuySell.SelectedIndex == 1)  //卖
                    {
                        radioO.Enabled = false;
                        radioL.Enabled = true;
                        radioL.Checked = true;
                    }
                    break;
                case 3:  //交易模式为只卖出
                    if (cboBuySell.SelectedIndex == 0)  //买
                    {
                        radioL.Enabled = false;
                        radioO.Enabled = true;
                        radioO.Checked = true;
                    }
                    else if (cboBuySell.SelectedIndex == 1)  //卖
                    {
                        radioL.Enabled = false;
                        radioO.Enabled = false;
                    }
                    break;
                case 4:   //交易模式为只买入
                    if (cboBuySell.SelectedIndex == 1)  //卖
                    {
                        radioL.Enabled = false;
                        radioO.Enabled = true;
                        radioO.Checked = true;
                    }
                    else if (cboBuySell.SelectedIndex == 0)  //买
                    {
                        radioL.Enabled = false;
                        radioO.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirrors the code-side handler. Setting the code combo's index changes its text, which
        /// runs cboCommodityID_TextChanged to reset fields and record the shared code.
        /// </summary>
        private void cboCommodityName_TextChanged(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfo = GetCommodityInfoByName(cboCommodityName.Text.Trim());
            if (commodityInfo != null)
            {
                cboCommodityName.Focus();

                if (cboCommodityName.SelectedIndex == -1)
                {
                    // IndexOf returns -1 when the commodity's code is not among the listed items,
                    // and assigning -1 clears the code selection.
                    cboCommodityID.SelectedIndex = cboCommodityID.Items.IndexOf(commodityInfo.CommodityID);
                }
                else
                {
                    cboCommodityID.SelectedIndex = cboCommodityName.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// The single status line, docked at the bottom. Callers pass the error colour or the
        /// normal foreground.
        /// </summary>
        private void SetStateInfo(string info, Color foreColor)
        {
            lbInfo.ForeColor = foreColor;
            lbInfo.Text = info;
        }

        /// <summary>
        /// Keys are sent to the handler for the focused field. A true result consumes the key, and
        /// anything unhandled falls through to the base, so the side combo, the radios and the
        /// transfer inputs keep their default key behaviour.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool isKeyDown = false;
            if (cboCommodityID.Focused)
            {
                isKeyDown = cboCommodityIDKeyDown(keyData);
            }
            else if (cboCommodityName.Focused)
            {
                isKeyDown = cboCommodityNameKeyDown(keyData);
            }
            else if (numPrice.Focused)
            {
                isKeyDown = numPriceKeyDown(keyData);
            }
            else if (numNum.Focused)
            {
                isKeyDown = numNumKeyDown(keyData);
            }
            else if (btnOK.Focused)
            {
                isKeyDown = btnOKKeyDown(keyData);
            }
            else if (btnReset.Focused)
            {
                isKeyDown = btnResetKeyDown(keyData);
            }

            return isKeyDown || base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Up wraps round to btnOK, while Down and Enter go to the name box. While the combo's
        /// filter list is visible, all three keys return false so the list can use them.
        /// </summary>
        private bool cboCommodityIDKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Up:
                    if (!cboCommodityID.FilterVisible())
                    {
                        btnOK.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Down:
                    if (!cboCommodityID.FilterVisible())
                    {
                        cboCommodityName.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Enter:
                    if (!cboCommodityID.FilterVisible())
                    {
                        cboCommodityName.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Enter and Down move on to the price box, and Up goes back to the code box, except while
        /// the filter list is shown.
        /// </summary>
        private bool cboCommodityNameKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Enter:
                    if (!cboCommodityName.FilterVisible())
                    {
                        numPrice.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Up:
                    if (!cboCommodityName.FilterVisible())
                    {
                        cboCommodityID.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case Keys.Down:
                    if (!cboCommodityName.FilterVisible())
                    {
                        numPrice.Focus();
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Enter and Down skip to btnOK when the quantity box is disabled. Up returns to the name
        /// box.
        /// </summary>
        private bool numPriceKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Enter:
                    if (numNum.Enabled)
                    {
                        numNum.Focus();
                    }
                    else
                    {
                        btnOK.Focus();
                    }
                    break;
                case Keys.Up:
                    cboCommodityName.Focus();
                    break;
                case Keys.Down:
                    if (numNum.Enabled)
                    {
                        numNum.Focus();
                    }
                    else
                    {
                        btnOK.Focus();
                    }
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Enter and Down go to btnOK, and Up returns to the price box.
        /// </summary>
        private bool numNumKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Enter:
                    btnOK.Focus();
                    break;
                case Keys.Up:
                    numPrice.Focus();
                    break;
                case Keys.Down:
                    btnOK.Focus();
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Maps Enter and Down to btnOK and Up to the quantity box, returning false for every other
        /// key so that it reaches the default handling.
        /// </summary>
        private bool numAssignPriceKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Enter:
                    btnOK.Focus();
                    break;
                case Keys.Up:
                    numNum.Focus();
                    break;
                case Keys.Down:
                    btnOK.Focus();
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Up returns to the quantity box, or to the price box when quantity is disabled. Down
        /// wraps to the code box, and Left or Right switch to btnReset.
        /// </summary>
        private bool btnOKKeyDown(Keys keyData)
        {
            bool result = true;
            switch (keyData)
            {
                case Keys.Up:
                    if (numNum.Enabled)
                    {
                        numNum.Focus();
                    }
                    else
                    {
                        numPrice.Focus();
                    }
                    break;
                case Keys.Down:
                    cboCommodityID.Focus();
                    break;
                case Keys.Left:
                case Keys.Right:
                    btnReset.Focus();
                    break;
                default:
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Left and Right are the only keys taken, and both switch back to btnOK.
        /// </summary>
        private bool btnResetKeyDown(Keys keyData)
        {
            bool result = true;

            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                btnOK.Focus();
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Node names other than the two shown keep the current side. The handler is then called
        /// directly, because assigning an unchanged SelectedIndex raises no event, so the price
        /// reset and re-check happen in every case.
        /// </summary>
        internal void SetTextLatoutWithSelectNode(string nodeName)
        {
            // 设置买卖
            if (nodeName == "SellCommodity")
            {
                cboBuySell.SelectedIndex = 1;
            }
            else if (nodeName == "BuyCommodity")
            {
                cboBuySell.SelectedIndex = 0;
            }
            cboBuySell_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// 根据指定的商品分类添加商品代码、商品名称
        /// </summary>
        /// <param name="commodityData"></param>
        internal void AddCommodityData(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            if (commodityData == null || commodityData.Count == 0)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Warn("商品数据为空！");
                return;
            }

            commodityInfoList = commodityData;

            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            foreach (KeyValuePair<string, CommodityResultCollectionVO> item in commodityData)
            {
                if (item.Value.CommodityStatus == 0 || item.Value.CommodityStatus == 1)
                {
                    cboCommodityID.Items.Add(item.Key);

                    cboCommodityName.Items.Add(item.Value.CommodityName);
                }
            }
        }

        /// <summary>
        /// Pulls in a current code set elsewhere. The assignment raises TextChanged, and because
        /// the text now equals mebsTrade.curCommodityID, the price and quantity are not reset.
        /// </summary>
        internal void UpdateComodityID()
        {
            if (!string.IsNullOrEmpty(mebsTrade.curCommodityID)
                && mebsTrade.curCommodityID != this.cboCommodityID.Text)
            {
                cboCommodityID.firstTextChange = true;
                this.cboCommodityID.Text = mebsTrade.curCommodityID;
            }
        }

        internal void UpdateHQ(decimal up, decimal down, decimal buyone, decimal sellone)
        {
        }

        /// <summary>
        /// With the cap enabled (flag 0), any value above qtyUpperLimit pops a message and resets
        /// the box to 0. This includes values set in code, such as the fixed quantity in
        /// radioL_CheckedChanged.
        /// </summary>
        private void numNum_ValueChanged(object sender, EventArgs e)
        {
            //交易限制
            if (DirectsellSetInfo.useQtyLimit == 0 && numNum.Value > DirectsellSetInfo.qtyUpperLimit)
            {
                MyMessageBox.Show("您已启动数量限制，下单数量已超过数量上限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                numNum.Value = 0;
                numNum.Focus();
            }
        }

        /// <summary>
        /// Only the four input fields count. Focus on the buttons, the side combo or the radios
        /// returns false.
        /// </summary>
        internal bool isFocused()
        {
            if (cboCommodityID.Focused || cboCommodityName.Focused
                || numNum.Focused || numPrice.Focused)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 设置数值框的小数点后面有几位
        /// </summary>
        private void SetDecimalPlace(string price)
        {
            if (price.Contains("."))
            {
                string decimals = price.Split('.')[1];
                int n = decimals.Length;
                this.numPrice.DecimalPlaces = n;
            }
            else
            {
                this.numPrice.DecimalPlaces = 0;
            }
        }
        /// <summary>
        /// 根据转让模式显示对应的转让控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioL.Checked)
            {
                short mode = DirectsellSetInfo.closeMode;
                switch (mode)
                {
                    case 1:  //使用客户端默认设置
                        this.labelLPrice.Visible = false;
                        this.numericLPrice.Visible = false;
                        this.pnlCloseTime.Visible = false;
                        this.labelLHoldNO.Visible = false;
                        this.tbLHoldNO.Visible = false;
                        this.numNum.Visible = true;
                        this.lbNum.Visible = true;
                        break;
                    case 2:  //时段转让自动选择平今订、平历史订
                        this.labelLPrice.Visible = false;
                        this.numericLPrice.Visible = false;
                        this.pnlCloseTime.Visible = true;
                        this.labelLHoldNO.Visible = false;
                        this.tbLHoldNO.Visible = false;
                        this.numNum.Visible = true;
                        this.lbNum.Visible = true;
                        break;
                    case 3:  //价格转让，以不低于指定价格平仓
                        this.labelLPrice.Visible = true;
                        this.numericLPrice.Visible = true;
                        this.pnlCloseTime.Visible = false;
                        this.labelLHoldNO.Visible = false;
                        this.tbLHoldNO.Visible = false;
                        this.numNum.Visible = true;
                        this.lbNum.Visible = true;
                        break;
                    case 4:  //指定单号平仓
                        this.labelLPrice.Visible = false;
                        this.numericLPrice.Visible = false;
                        this.pnlCloseTime.Visible = false;
                        this.labelLHoldNO.Visible = true;
                        this.tbLHoldNO.Visible = true;
                        //指定转让单号时，转让量为最低数量，且不可编辑
                        CommodityResultCollectionVO commodityInfo = GetCommodityInfoByID(cboCommodityID.Text);
                        if (commodityInfo != null)
                        {
                            // Under closeMode 4 the quantity is fixed at the minimum step, since
                            // the box is hidden and cannot be edited. If the code does not
                            // resolve, the previous value stays.
                            numNum.Value = commodityInfo.MinQuantityMove;
                        }
                        numNum.Visible = false;
                        lbNum.Visible = false;
                        break;
                    default:
                        this.labelLPrice.Visible = false;
                        this.numericLPrice.Visible = false;
                        this.pnlCloseTime.Visible = false;
                        this.labelLHoldNO.Visible = false;
                        this.tbLHoldNO.Visible = false;
                        this.numNum.Visible = true;
                        this.lbNum.Visible = true;
                        break;
                }


            }
        }

        /// <summary>
        /// Only the newly checked radio acts. Order-type O hides every transfer input and restores
        /// the quantity row that closeMode 4 may have hidden.
        /// </summary>
        private void radioO_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioO.Checked)
            {
                this.labelLPrice.Visible = false;
                this.numericLPrice.Visible = false;
                this.pnlCloseTime.Visible = false;
                this.labelLHoldNO.Visible = false;
                this.tbLHoldNO.Visible = false;
                this.numNum.Visible = true;
                this.lbNum.Visible = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call and only when
            // it exists, before the base control releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. radioO and rbCloseH start checked, and the transfer inputs start
        /// hidden. btnReset is wired to btnCancel_Click, btnOK to btnOrder_Click, and both
        /// commodity combos to their TextChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLHoldNO = new System.Windows.Forms.Label();
            this.pnlCloseTime = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.rbCloseH = new System.Windows.Forms.RadioButton();
            this.rbCloseT = new System.Windows.Forms.RadioButton();
            this.pnlO_L = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.radioL = new System.Windows.Forms.RadioButton();
            this.radioO = new System.Windows.Forms.RadioButton();
            this.tbLHoldNO = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labelLPrice = new System.Windows.Forms.Label();
            this.numericLPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.lbMaxNum = new System.Windows.Forms.Label();
            this.numNum = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.numPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.cboBuySell = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbPrice = new System.Windows.Forms.Label();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbNum = new System.Windows.Forms.Label();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.pnlCloseTime.SuspendLayout();
            this.pnlO_L.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLHoldNO
            // 
            this.labelLHoldNO.AutoSize = true;
            this.labelLHoldNO.Location = new System.Drawing.Point(15, 232);
            this.labelLHoldNO.Name = "labelLHoldNO";
            this.labelLHoldNO.Size = new System.Drawing.Size(53, 12);
            this.labelLHoldNO.TabIndex = 67;
            this.labelLHoldNO.Text = "指定单号";
            this.labelLHoldNO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLHoldNO.Visible = false;
            // 
            // pnlCloseTime
            // 
            this.pnlCloseTime.Alpha = ((byte)(255));
            this.pnlCloseTime.BorderColor = System.Drawing.Color.Empty;
            this.pnlCloseTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCloseTime.BorderWidth = 1;
            this.pnlCloseTime.Controls.Add(this.rbCloseH);
            this.pnlCloseTime.Controls.Add(this.rbCloseT);
            this.pnlCloseTime.Location = new System.Drawing.Point(17, 226);
            this.pnlCloseTime.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlCloseTime.Name = "pnlCloseTime";
            this.pnlCloseTime.Size = new System.Drawing.Size(173, 25);
            this.pnlCloseTime.TabIndex = 66;
            this.pnlCloseTime.Visible = false;
            // 
            // rbCloseH
            // 
            this.rbCloseH.AutoSize = true;
            this.rbCloseH.Checked = true;
            this.rbCloseH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCloseH.Location = new System.Drawing.Point(80, 2);
            this.rbCloseH.Name = "rbCloseH";
            this.rbCloseH.Size = new System.Drawing.Size(71, 16);
            this.rbCloseH.TabIndex = 5;
            this.rbCloseH.TabStop = true;
            this.rbCloseH.Text = "转历史订";
            // 
            // rbCloseT
            // 
            this.rbCloseT.AutoSize = true;
            this.rbCloseT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCloseT.Location = new System.Drawing.Point(11, 2);
            this.rbCloseT.Name = "rbCloseT";
            this.rbCloseT.Size = new System.Drawing.Size(59, 16);
            this.rbCloseT.TabIndex = 4;
            this.rbCloseT.Text = "转今订";
            // 
            // pnlO_L
            // 
            this.pnlO_L.Alpha = ((byte)(255));
            this.pnlO_L.BorderColor = System.Drawing.Color.Empty;
            this.pnlO_L.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlO_L.BorderWidth = 1;
            this.pnlO_L.Controls.Add(this.radioL);
            this.pnlO_L.Controls.Add(this.radioO);
            this.pnlO_L.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlO_L.Location = new System.Drawing.Point(12, 93);
            this.pnlO_L.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlO_L.Name = "pnlO_L";
            this.pnlO_L.Size = new System.Drawing.Size(178, 25);
            this.pnlO_L.TabIndex = 65;
            // 
            // radioL
            // 
            this.radioL.AutoSize = true;
            this.radioL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioL.Location = new System.Drawing.Point(120, 2);
            this.radioL.Name = "radioL";
            this.radioL.Size = new System.Drawing.Size(47, 16);
            this.radioL.TabIndex = 5;
            this.radioL.Text = "转让";
            this.radioL.CheckedChanged += new System.EventHandler(this.radioL_CheckedChanged);
            // 
            // radioO
            // 
            this.radioO.AutoSize = true;
            this.radioO.Checked = true;
            this.radioO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioO.Location = new System.Drawing.Point(32, 2);
            this.radioO.Name = "radioO";
            this.radioO.Size = new System.Drawing.Size(47, 16);
            this.radioO.TabIndex = 4;
            this.radioO.TabStop = true;
            this.radioO.Text = "订立";
            this.radioO.CheckedChanged += new System.EventHandler(this.radioO_CheckedChanged);
            // 
            // tbLHoldNO
            // 
            this.tbLHoldNO.BorderColor = System.Drawing.Color.LightGray;
            this.tbLHoldNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLHoldNO.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.tbLHoldNO.Location = new System.Drawing.Point(86, 230);
            this.tbLHoldNO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbLHoldNO.Multiline = true;
            this.tbLHoldNO.Name = "tbLHoldNO";
            this.tbLHoldNO.Size = new System.Drawing.Size(96, 21);
            this.tbLHoldNO.TabIndex = 64;
            this.tbLHoldNO.TextMargin = new System.Windows.Forms.Padding(1);
            this.tbLHoldNO.Visible = false;
            this.tbLHoldNO.WordWrap = false;
            // 
            // labelLPrice
            // 
            this.labelLPrice.AutoSize = true;
            this.labelLPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelLPrice.Location = new System.Drawing.Point(10, 232);
            this.labelLPrice.Name = "labelLPrice";
            this.labelLPrice.Size = new System.Drawing.Size(65, 12);
            this.labelLPrice.TabIndex = 62;
            this.labelLPrice.Text = "指定价格：";
            this.labelLPrice.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelLPrice.Visible = false;
            // 
            // numericLPrice
            // 
            this.numericLPrice.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numericLPrice.BackColor = System.Drawing.SystemColors.Window;
            this.numericLPrice.Location = new System.Drawing.Point(82, 230);
            this.numericLPrice.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericLPrice.Name = "numericLPrice";
            this.numericLPrice.Size = new System.Drawing.Size(100, 21);
            this.numericLPrice.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.numericLPrice.TabIndex = 63;
            this.numericLPrice.Visible = false;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbInfo.Location = new System.Drawing.Point(0, 299);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(0, 12);
            this.lbInfo.TabIndex = 59;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(22, 267);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 21);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.btnReset.TabIndex = 54;
            this.btnReset.Text = "重 填";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(113, 267);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 21);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.btnOK.TabIndex = 55;
            this.btnOK.Text = "买 入";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(10, 14);
            this.lbCommodityID.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 34;
            this.lbCommodityID.Text = "商品代码";
            // 
            // lbMaxNum
            // 
            this.lbMaxNum.AutoSize = true;
            this.lbMaxNum.Location = new System.Drawing.Point(8, 158);
            this.lbMaxNum.Name = "lbMaxNum";
            this.lbMaxNum.Size = new System.Drawing.Size(53, 12);
            this.lbMaxNum.TabIndex = 33;
            this.lbMaxNum.Text = "参考数量";
            // 
            // numNum
            // 
            this.numNum.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numNum.BackColor = System.Drawing.SystemColors.Window;
            this.numNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numNum.Location = new System.Drawing.Point(82, 190);
            this.numNum.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(108, 21);
            this.numNum.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.numNum.TabIndex = 43;
            this.numNum.ValueChanged += new System.EventHandler(this.numNum_ValueChanged);
            this.numNum.Enter += new System.EventHandler(this.numNum_Enter);
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(10, 74);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(53, 12);
            this.lbBuySell.TabIndex = 35;
            this.lbBuySell.Text = "买卖方式";
            this.lbBuySell.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(10, 44);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 36;
            this.lbCommodityName.Text = "商品名称";
            // 
            // numPrice
            // 
            this.numPrice.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numPrice.BackColor = System.Drawing.SystemColors.Window;
            this.numPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPrice.DecimalPlaces = 2;
            this.numPrice.Location = new System.Drawing.Point(82, 126);
            this.numPrice.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(108, 21);
            this.numPrice.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.numPrice.TabIndex = 42;
            this.numPrice.Enter += new System.EventHandler(this.numPrice_Enter);
            // 
            // cboBuySell
            // 
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboBuySell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Items.AddRange(new object[] {
            "买入",
            "卖出"});
            this.cboBuySell.Location = new System.Drawing.Point(82, 70);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 0;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(108, 20);
            this.cboBuySell.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.cboBuySell.TabIndex = 41;
            this.cboBuySell.TextPadValue = 3;
            this.cboBuySell.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(9, 128);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(53, 12);
            this.lbPrice.TabIndex = 37;
            this.lbPrice.Text = "买入价格";
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(82, 39);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(108, 20);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.cboCommodityName.TabIndex = 40;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.TextChanged += new System.EventHandler(this.cboCommodityName_TextChanged);
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(9, 192);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(53, 12);
            this.lbNum.TabIndex = 38;
            this.lbNum.Text = "买入数量";
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(82, 10);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(108, 20);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.cboCommodityID.TabIndex = 39;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.TextChanged += new System.EventHandler(this.cboCommodityID_TextChanged);
            // 
            // OrderSubElf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelLHoldNO);
            this.Controls.Add(this.pnlCloseTime);
            this.Controls.Add(this.pnlO_L);
            this.Controls.Add(this.tbLHoldNO);
            this.Controls.Add(this.labelLPrice);
            this.Controls.Add(this.numericLPrice);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbCommodityID);
            this.Controls.Add(this.lbMaxNum);
            this.Controls.Add(this.numNum);
            this.Controls.Add(this.lbBuySell);
            this.Controls.Add(this.lbCommodityName);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.cboBuySell);
            this.Controls.Add(this.lbPrice);
            this.Controls.Add(this.cboCommodityName);
            this.Controls.Add(this.lbNum);
            this.Controls.Add(this.cboCommodityID);
            this.Name = "OrderSubElf";
            this.Size = new System.Drawing.Size(280, 311);
            this.Load += new System.EventHandler(this.OrderSubElf_Load);
            this.pnlCloseTime.ResumeLayout(false);
            this.pnlCloseTime.PerformLayout();
            this.pnlO_L.ResumeLayout(false);
            this.pnlO_L.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal DirectsellTradeView.DialogForm.OrderElf parentForm;
        private IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private System.Windows.Forms.Label lbCommodityID;
        /// <summary>
        /// Shows the reference quantity, or the price warnings from numNum_Enter.
        /// </summary>
        private System.Windows.Forms.Label lbMaxNum;
        /// <summary>
        /// Quantity box, capped at 999999999 by the designer. Its Enter handler requests the
        /// reference quantity.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numNum;
        private System.Windows.Forms.Label lbBuySell;
        private System.Windows.Forms.Label lbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numPrice;
        /// <summary>
        /// Index 0 is buy and index 1 is sell. SetRadioEnable, SetColor and the side handler rely
        /// on this order.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboBuySell;
        private System.Windows.Forms.Label lbPrice;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
        private System.Windows.Forms.Label lbNum;
        /// <summary>
        /// Kept index-paired with cboCommodityName. Both lists are filled only by AddCommodityData.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        /// <summary>
        /// Status line written only through SetStateInfo.
        /// </summary>
        private System.Windows.Forms.Label lbInfo;
        /// <summary>
        /// Transfer price, visible and read only under closeMode 3.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numericLPrice;
        private System.Windows.Forms.Label labelLPrice;
        /// <summary>
        /// Hold number, visible and read (trimmed) only under closeMode 4.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbLHoldNO;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlO_L;
        /// <summary>
        /// Selects OrderTransfer 2 in GetOrderConditionInfo.
        /// </summary>
        private System.Windows.Forms.RadioButton radioL;
        /// <summary>
        /// Selects OrderTransfer 1. It is checked by default.
        /// </summary>
        private System.Windows.Forms.RadioButton radioO;
        /// <summary>
        /// Holds rbCloseT and rbCloseH. It is shown only under closeMode 2, where they set
        /// TimeTransferMode 1 or 2.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlCloseTime;
        private System.Windows.Forms.RadioButton rbCloseH;
        private System.Windows.Forms.RadioButton rbCloseT;
        private System.Windows.Forms.Label labelLHoldNO;
    }
}
