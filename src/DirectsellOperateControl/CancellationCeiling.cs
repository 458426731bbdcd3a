/*
 * A WinForms user control for submitting a cancellation request for a quantity of one commodity.
 * AddCommodityData fills two parallel combo boxes, one of codes and one of names, which the
 * TextChanged handlers keep pointing at the same commodity. btnOK_Click validates the input, asks
 * for confirmation and sends a GageApplyCancelRequestVO through GageApplyCancelService
 * asynchronously. The service's callback marshals the response onto the UI context through
 * mebsTrade, and GetGageApplyCancelData then shows the result and refreshes the registered window.
 * ProcessCmdKey routes arrow and Enter keys to a handler for whichever input has focus, giving
 * keyboard navigation between the fields and buttons.
 */
namespace DirectsellTradeView.DirectsellOperateControl
{
    using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
    using DirectsellService;
    using DirectsellService.Service.DirectsellDeliveryService;
    using DirectsellTradeView.Handle;
    using DirectsellTradeView.Library;
    using OwnDrawControl;
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using OwnDrawControl.Zenvovel.Control.MyComboBox;
    using OwnDrawControl.Zenvovel.Control.MyMessageBox;
    using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
    using SYSCommon.Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using UtilCommon;

    /// <summary>
    /// Entry form on a DirectsellDataQueryAbstract base; lbmain, mebsTrade, commodityInfoList and
    /// the GetCommodityInfoBy* lookups come from that base.
    /// </summary>
    public class CancellationCeiling : DirectsellDataQueryAbstract
    {
        private IContainer components;
        /// <summary>
        /// Created lazily on the first confirmed submission and then reused for every later one.
        /// </summary>
        private GageApplyCancelService gageApplyCancelService;
        private Panel pnlMain;
        internal Panel pnlOrderInfo;
        public ZenvovelButton btnOK;
        private ZenvovelButton btnReset;
        private ComboBoxEx cboCommodityName;
        private ComboBoxEx cboCommodityID;
        /// <summary>
        /// Despite its prefix this is a numeric box, with its maximum set to 99999999 in
        /// InitializeComponent.
        /// </summary>
        private NumericUpDownEx cboQuantity;
        private Label lbCommodityID;
        private Label lbCommodityName;
        private Label AllQuantity;
        private Label lbOrderType;

        public CancellationCeiling()
        {
            // InitializeComponent must run first: it creates every control and sets base.Name,
            // which SetControls uses as its key into FormStyleConfig.controlStyleDic.
            this.InitializeComponent();
            this.lbOrderType.Font = FormStyleConfig.FirmFont;
            this.pnlOrderInfo.Font = FormStyleConfig.QueryFont;
            this.pnlMain.BackgroundImage = ResourceFields.OrderRim;
            this.SetColor();
            this.SetControls();
            this.cboCommodityID.Focus();
        }

        /// <summary>
        /// Checks run in order (code lookup, name lookup, quantity) and stop at the first failure,
        /// which reports a status message and moves focus. The name only has to exist; the request
        /// carries just the code and the quantity.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfoByID = this.GetCommodityInfoByID(this.cboCommodityID.Text);
            // Parsed from the box's text with 0 as the fallback, so empty text such as "" yields 0
            // and is rejected by the quantity check below.
            long quantity = ConvertType.StrToLong(this.cboQuantity.Text.ToString(), 0L);
            if (commodityInfoByID == null)
            {
                this.mebsTrade.SetStateInfo("商品代码不存在", SysColors.ErrorColor);
                this.cboCommodityID.Focus();
            }
            else if (this.GetCommodityInfoByName(this.cboCommodityName.Text) == null)
            {
                this.mebsTrade.SetStateInfo("商品名称不存在", SysColors.ErrorColor);
                this.cboCommodityID.Focus();
            }
            else if (quantity <= 0L)
            {
                this.mebsTrade.SetStateInfo("数量不符合要求", SysColors.ErrorColor);
                this.cboQuantity.Focus();
            }
            else
            {
                GageApplyCancelRequestVO applyRequestVO = new GageApplyCancelRequestVO {
                    CommodityID = this.cboCommodityID.Text,
                    ApplicationQty = quantity
                };
                // Nothing is sent unless the user confirms with OK; Cancel leaves the form
                // unchanged.
                if (MyMessageBox.Show("您确定要抵顶撤销吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel) == DialogResult.OK)
                {
                    WaitCallback callBack = new WaitCallback(this.GageApplyCancelCallback);
                    if (this.gageApplyCancelService == null)
                    {
                        this.gageApplyCancelService = new GageApplyCancelService();
                    }
                    // Returns without waiting; the response later arrives at
                    // GageApplyCancelCallback, which marshals it to the UI context before any
                    // control is touched.
                    this.gageApplyCancelService.GageApplyCancelByAsync(applyRequestVO, callBack);
                }
            }
        }

        /// <summary>
        /// Returning true marks the key as consumed so ProcessCmdKey skips base handling. Up and
        /// Down wrap the focus around the form, and Left or Right jump to the reset button.
        /// </summary>
        private bool btnOKKeyDown(Keys keyData)
        {
            bool handled = true;
            switch (keyData)
            {
                case Keys.Up:
                    this.cboQuantity.Focus();
                    break;

                case Keys.Down:
                    this.cboCommodityID.Focus();
                    break;

                case Keys.Left:
                case Keys.Right:
                    this.btnReset.Focus();
                    break;

                default:
                    handled = false;
                    break;
            }
            return handled;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset only clears the quantity, and only when the box is enabled; both commodity
            // selections are kept.
            if (this.cboQuantity.Enabled)
            {
                this.cboQuantity.Value = decimal.Zero;
                this.cboQuantity.Focus();
            }
        }

        private bool btnResetKeyDown(Keys keyData)
        {
            bool handled = true;
            if ((keyData == Keys.Left) || (keyData == Keys.Right))
            {
                this.btnOK.Focus();
            }
            else
            {
                handled = false;
            }
            return handled;
        }

        /// <summary>
        /// While the combo's filter list is showing, every key is left unhandled so the list can
        /// use it. Only with the list closed do Enter and Down move to the name field and Up wrap
        /// to the OK button.
        /// </summary>
        private bool cboCommodityIDKeyDown(Keys keyData)
        {
            bool handled = true;
            switch (keyData)
            {
                case Keys.Return:
                    if (!this.cboCommodityID.FilterVisible())
                    {
                        this.cboCommodityName.Focus();
                    }
                    else
                    {
                        handled = false;
                    }
                    break;

                case Keys.Up:
                    if (!this.cboCommodityID.FilterVisible())
                    {
                        this.btnOK.Focus();
                    }
                    else
                    {
                        handled = false;
                    }
                    break;

                case Keys.Down:
                    if (!this.cboCommodityID.FilterVisible())
                    {
                        this.cboCommodityName.Focus();
                    }
                    else
                    {
                        handled = false;
                    }
                    break;

                default:
                    handled = false;
                    break;
            }
            return handled;
        }

        private void cboCommodityID_DropDown(object sender, EventArgs e)
        {
            // Hides the base class's lbmain overlay whenever the code list drops down.
            this.lbmain.Visible = false;
        }

        /// <summary>
        /// Syncs the name combo only when the trimmed text is a known code and the filter list is
        /// closed. Storing the code in mebsTrade.curCancellCommodityID makes later text changes
        /// that leave the same code skip the resync.
        /// </summary>
        private void cboCommodityID_TextChanged(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfoByID = this.GetCommodityInfoByID(this.cboCommodityID.Text.Trim());
            if ((commodityInfoByID != null) && !this.cboCommodityID.FilterVisible())
            {
                if (string.IsNullOrEmpty(this.mebsTrade.curCancellCommodityID) || !this.cboCommodityID.Text.Equals(this.mebsTrade.curCancellCommodityID))
                {
                    this.cboCommodityName.firstTextChange = true;
                    // With no selected index (code typed in), the name is found by value.
                    // Otherwise the same index is reused, which relies on AddCommodityData adding
                    // codes and names in matching order.
                    if (this.cboCommodityID.SelectedIndex == -1)
                    {
                        // IndexOf returns -1 for an absent name, which clears the selection. With
                        // duplicate names it picks the first match.
                        this.cboCommodityName.SelectedIndex = this.cboCommodityName.Items.IndexOf(commodityInfoByID.CommodityName);
                    }
                    else
                    {
                        this.cboCommodityName.SelectedIndex = this.cboCommodityID.SelectedIndex;
                    }
                    this.mebsTrade.curCancellCommodityID = this.cboCommodityID.Text;
                    this.lbmain.Visible = false;
                    this.cboCommodityID.Focus();
                }
            }
        }

        /// <summary>
        /// Mirror of the code handler: a known name with the filter closed selects the matching
        /// code, by value when typed and by shared index when picked. The code dropdown is closed
        /// on every change, even an unknown name.
        /// </summary>
        private void cboCommodityName_TextChanged(object sender, EventArgs e)
        {
            CommodityResultCollectionVO commodityInfoByName = this.GetCommodityInfoByName(this.cboCommodityName.Text.Trim());
            this.cboCommodityID.DroppedDown = false;
            if ((commodityInfoByName != null) && !this.cboCommodityName.FilterVisible())
            {
                this.lbmain.Visible = false;
                this.cboCommodityID.firstTextChange = true;
                if (this.cboCommodityName.SelectedIndex == -1)
                {
                    this.cboCommodityID.SelectedIndex = this.cboCommodityID.Items.IndexOf(commodityInfoByName.CommodityID);
                }
                else
                {
                    this.cboCommodityID.SelectedIndex = this.cboCommodityName.SelectedIndex;
                }
                this.cboCommodityName.Focus();
            }
        }

        private void cboQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII digits, the full-width digits U+FF10 to U+FF19, backspace and '.' get
            // through; any other key is marked handled and dropped.
            e.Handled = (((((e.KeyChar < '0') || (e.KeyChar > '9')) && ((e.KeyChar < 0xff10) || (e.KeyChar > 0xff19))) && (e.KeyChar != '\b')) && (e.KeyChar != '.'));
            // Full-width digits are passed through base.ChangeKeyChar before the box receives
            // them.
            if ((e.KeyChar >= 0xff10) && (e.KeyChar <= 0xff19))
            {
                e.KeyChar = base.ChangeKeyChar(e.KeyChar);
            }
        }

        /// <summary>
        /// Same pattern as the code field: Enter and Down go to the quantity, Up goes back to the
        /// code, and all keys are left alone while the filter list is open.
        /// </summary>
        private bool cboCommodityNameKeyDown(Keys keyData)
        {
            bool handled = true;
            switch (keyData)
            {
                case Keys.Return:
                    if (!this.cboCommodityName.FilterVisible())
                    {
                        this.cboQuantity.Focus();
                    }
                    else
                    {
                        handled = false;
                    }
                    break;

                case Keys.Up:
                    if (!this.cboCommodityName.FilterVisible())
                    {
                        this.cboCommodityID.Focus();
                    }
                    else
                    {
                        handled = false;
                    }
                    break;

                case Keys.Down:
                    if (!this.cboCommodityName.FilterVisible())
                    {
                        this.cboQuantity.Focus();
                    }
                    else
                    {
                        handled = false;
                    }
                    break;

                default:
                    handled = false;
                    break;
            }
            return handled;
        }

        /// <summary>
        /// Null or empty data only logs a warning, leaving the previous list and items in place.
        /// Otherwise the stored dictionary is replaced and both combos are rebuilt.
        /// </summary>
        internal void AddCommodityData(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            if ((commodityData == null) || (commodityData.Count == 0))
            {
                DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Warn("商品数据为空！");
            }
            else
            {
                this.commodityInfoList = commodityData;
                this.cboCommodityID.Items.Clear();
                this.cboCommodityName.Items.Clear();
                foreach (KeyValuePair<string, CommodityResultCollectionVO> pair in commodityData)
                {
                    // Only status 0 or 1 entries are listed. Each code and its name are added in
                    // the same step, so index i means the same commodity in both combos.
                    if ((pair.Value.CommodityStatus == 0L) || (pair.Value.CommodityStatus == 1L))
                    {
                        this.cboCommodityID.Items.Add(pair.Key);
                        this.cboCommodityName.Items.Add(pair.Value.CommodityName);
                    }
                }
                if (this.cboCommodityID.Items.Count != 0)
                {
                    try
                    {
                        // Selecting the first code fires cboCommodityID_TextChanged, which syncs
                        // the name. Any exception from that chain is logged rather than
                        // propagated.
                        this.cboCommodityID.SelectedIndex = 0;
                    }
                    catch (Exception exception)
                    {
                        DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("添加商品数据出错：" + exception.Message.ToString());
                    }
                }
            }
        }

        public void HandleAfterLoad()
        {
            // Meant to run once layout is done, so the lbmain overlay matches the code combo's
            // final width.
            this.lbmain.Width = this.cboCommodityID.Width;
        }

        /// <summary>
        /// Handles keys for the quantity box despite its name: Enter and Down go to OK, and Up goes
        /// back to the name field.
        /// </summary>
        private bool numPriceKeyDown(Keys keyData)
        {
            bool handled = true;
            switch (keyData)
            {
                case Keys.Return:
                    this.btnOK.Focus();
                    break;

                case Keys.Up:
                    this.cboCommodityName.Focus();
                    break;

                case Keys.Down:
                    this.btnOK.Focus();
                    break;

                default:
                    handled = false;
                    break;
            }
            return handled;
        }

        /// <summary>
        /// Send runs GetGageApplyCancelData synchronously on the UI context. Any exception,
        /// including one thrown by that method, is swallowed here and never shown.
        /// </summary>
        private void GageApplyCancelCallback(object o)
        {
            try
            {
                SendOrPostCallback d = new SendOrPostCallback(this.GetGageApplyCancelData);
                this.mebsTrade.synchronizationContest.Send(d, o);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null or non-matching object is reported as a network timeout. RetCode above 0 counts
        /// as success and refreshes the window registered under "CancellationCeiling"; 0 or below
        /// shows the server's RetMessage.
        /// </summary>
        protected virtual void GetGageApplyCancelData(object o)
        {
            GageApplyCancelResponseVO tradeResponseVO = o as GageApplyCancelResponseVO;
            if (tradeResponseVO == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
            }
            else if (tradeResponseVO.Result.RetCode > 0L)
            {
                MyMessageBox.Show("抵顶撤销成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                this.mebsTrade.dataOperatorQueryWindows["CancellationCeiling"].RefreshData(0.0);
            }
            else
            {
                MyMessageBox.Show(tradeResponseVO.Result.RetMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
            }
        }

        /// <summary>
        /// Replaces the designer colours with theme colours: OK takes the buy-button palette and
        /// reset takes the confirm-button palette.
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.TabHeaderBackColor;
            this.ForeColor = SysColors.TabHeaderForeColor;
            this.pnlOrderInfo.BackColor = SysColors.PanelBackColor;
            this.pnlOrderInfo.ForeColor = SysColors.TreeViewNodeForColor;
            this.lbOrderType.BackColor = SysColors.TabHeaderBackColor;
            ControlColorSet.SetColor(this.cboCommodityID);
            ControlColorSet.SetColor(this.cboCommodityName);
            ControlColorSet.SetColor(this.cboQuantity);
            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.BackColor = SysColors.SureButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;
            this.btnOK.ForeColor = SysColors.ButtonForeColor;
            this.btnOK.BackColor = SysColors.BuyButtonBackColor;
            this.btnOK.FlatAppearance.MouseOverBackColor = SysColors.BuyButtonMouseMoveColor;
            this.btnOK.FlatAppearance.MouseDownBackColor = SysColors.BuyButtonBackColor;
        }

        private void SetControls()
        {
            // Indexing controlStyleDic by base.Name throws if the theme has no entry for this
            // control.
            FormStyleConfig.SetControlLocationAndSize(this.lbOrderType, FormStyleConfig.controlStyleDic[base.Name][this.lbOrderType.Name]);
            this.SetOrderControls();
        }

        /// <summary>
        /// Sizes are applied once, then applied again with queryFontScaleX when the quote font is
        /// 11pt. Each input is placed at its label's X times 2 plus the measured width of the code
        /// label's text; for example, label X 4 and width 48 give X 56. All three inputs share that
        /// code-label width.
        /// </summary>
        private void SetOrderControls()
        {
            FormStyleConfig.SetSubControlSize(this.pnlOrderInfo, FormStyleConfig.controlStyleDic[base.Name]);
            if (FormStyleConfig.HQFont.Size == 11f)
            {
                FormStyleConfig.SetSubControlSize(this.pnlOrderInfo, FormStyleConfig.controlStyleDic[base.Name], FormStyleConfig.queryFontScaleX);
            }
            int x = FormStyleConfig.CalculateWidth(this.lbCommodityID.Text, this.lbCommodityID.Font, base.CreateGraphics());
            this.cboCommodityID.Location = new Point((this.lbCommodityID.Location.X * 2) + x, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboCommodityName.Location = new Point((this.lbCommodityName.Location.X * 2) + x, FormStyleConfig.CalculateY(this.lbCommodityName, this.cboCommodityName.Height));
            this.cboQuantity.Location = new Point((this.AllQuantity.Location.X * 2) + x, FormStyleConfig.CalculateY(this.AllQuantity, this.cboQuantity.Height));
        }

        /// <summary>
        /// Standard designer disposal of the component container before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the handler for the focused input runs. When it returns false, or nothing matching
        /// has focus, the key goes on to normal base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = false;
            if (this.cboCommodityID.Focused)
            {
                handled = this.cboCommodityIDKeyDown(keyData);
            }
            else if (this.cboCommodityName.Focused)
            {
                handled = this.cboCommodityNameKeyDown(keyData);
            }
            else if (this.cboQuantity.Focused)
            {
                handled = this.numPriceKeyDown(keyData);
            }
            else if (this.btnOK.Focused)
            {
                handled = this.btnOKKeyDown(keyData);
            }
            else if (this.btnReset.Focused)
            {
                handled = this.btnResetKeyDown(keyData);
            }
            return (handled || base.ProcessCmdKey(ref msg, keyData));
        }

        /// <summary>
        /// Designer layout with layout suspended while controls are built. Several of these
        /// positions and sizes are overridden afterwards by SetControls and SetColor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.pnlOrderInfo = new Panel();
            this.btnOK = new ZenvovelButton();
            this.btnReset = new ZenvovelButton();
            this.cboCommodityName = new ComboBoxEx();
            this.cboCommodityID = new ComboBoxEx();
            this.cboQuantity = new NumericUpDownEx();
            this.lbCommodityID = new Label();
            this.lbCommodityName = new Label();
            this.AllQuantity = new Label();
            this.lbOrderType = new Label();
            this.pnlMain.SuspendLayout();
            this.pnlOrderInfo.SuspendLayout();
            ((ISupportInitialize)this.cboQuantity).BeginInit();
            base.SuspendLayout();

            this.pnlMain.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlMain.Controls.Add(this.pnlOrderInfo);
            this.pnlMain.Controls.Add(this.lbOrderType);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new Padding(1, 0, 1, 1);
            this.pnlMain.Size = new Size(177, 244);
            this.pnlMain.TabIndex = 3;

            this.pnlOrderInfo.Controls.Add(this.btnOK);
            this.pnlOrderInfo.Controls.Add(this.btnReset);
            this.pnlOrderInfo.Controls.Add(this.cboCommodityName);
            this.pnlOrderInfo.Controls.Add(this.cboCommodityID);
            this.pnlOrderInfo.Controls.Add(this.cboQuantity);
            this.pnlOrderInfo.Controls.Add(this.lbCommodityID);
            this.pnlOrderInfo.Controls.Add(this.lbCommodityName);
            this.pnlOrderInfo.Controls.Add(this.AllQuantity);
            this.pnlOrderInfo.Dock = DockStyle.Fill;
            this.pnlOrderInfo.Location = new Point(1, 23);
            this.pnlOrderInfo.Name = "pnlOrderInfo";
            this.pnlOrderInfo.Padding = new Padding(0, 0, 2, 0);
            this.pnlOrderInfo.Size = new Size(175, 220);
            this.pnlOrderInfo.TabIndex = 10;

            this.btnOK.Angle = 0;
            this.btnOK.BackgroundImageLayout = ImageLayout.Center;
            this.btnOK.BrushColorBottom = Color.Empty;
            this.btnOK.BrushColorTop = Color.Blue;
            this.btnOK.FilletBackColor = SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new Point(90, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 21);
            this.btnOK.Style = ControlStyleEnum.Standard;
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "提交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnReset.Angle = 0;
            this.btnReset.BackgroundImageLayout = ImageLayout.Center;
            this.btnReset.BrushColorBottom = Color.Empty;
            this.btnReset.BrushColorTop = Color.Blue;
            this.btnReset.FilletBackColor = SystemColors.Control;
            this.btnReset.FilletRadius = 0;
            this.btnReset.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = FlatStyle.Flat;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new Point(7, 192);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(80, 21);
            this.btnReset.Style = ControlStyleEnum.Standard;
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);

            this.cboCommodityName.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = Color.White;
            this.cboCommodityName.Location = new Point(64, 31);
            this.cboCommodityName.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new Size(99, 20);
            this.cboCommodityName.Style = ControlStyleEnum.Standard;
            this.cboCommodityName.TabIndex = 1;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.TextChanged += new EventHandler(this.cboCommodityName_TextChanged);

            this.cboCommodityID.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = Color.White;
            this.cboCommodityID.Location = new Point(64, 4);
            this.cboCommodityID.MouseOverBorderColor = Color.FromArgb(236, 233, 216);
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new Size(100, 20);
            this.cboCommodityID.Style = ControlStyleEnum.Standard;
            this.cboCommodityID.TabIndex = 1;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.DropDown += new EventHandler(this.cboCommodityID_DropDown);
            this.cboCommodityID.TextChanged += new EventHandler(this.cboCommodityID_TextChanged);

            this.cboQuantity.ArrowColor = Color.FromArgb(0, 0, 0);
            this.cboQuantity.BackColor = SystemColors.Window;
            this.cboQuantity.BorderStyle = BorderStyle.FixedSingle;
            this.cboQuantity.Location = new Point(63, 60);
            this.cboQuantity.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.cboQuantity.Name = "cboQuantity";
            this.cboQuantity.Size = new Size(99, 21);
            this.cboQuantity.Style = ControlStyleEnum.Standard;
            this.cboQuantity.TabIndex = 2;
            this.cboQuantity.KeyPress += new KeyPressEventHandler(this.cboQuantity_KeyPress);

            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new Point(4, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new Size(53, 12);
            this.lbCommodityID.TabIndex = 1;
            this.lbCommodityID.Text = "商品代码";

            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new Point(4, 34);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new Size(53, 12);
            this.lbCommodityName.TabIndex = 3;
            this.lbCommodityName.Text = "商品名称";

            this.AllQuantity.AutoSize = true;
            this.AllQuantity.Location = new Point(3, 66);
            this.AllQuantity.Name = "AllQuantity";
            this.AllQuantity.Size = new Size(53, 12);
            this.AllQuantity.TabIndex = 4;
            this.AllQuantity.Text = "申请数量";

            this.lbOrderType.Dock = DockStyle.Top;
            this.lbOrderType.Location = new Point(1, 0);
            this.lbOrderType.Name = "lbOrderType";
            this.lbOrderType.Size = new Size(175, 23);
            this.lbOrderType.TabIndex = 10;
            this.lbOrderType.Text = "抵顶撤销";
            this.lbOrderType.TextAlign = ContentAlignment.MiddleCenter;

            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.pnlMain);
            base.Name = "CancellationCeiling";
            base.Size = new Size(177, 244);
            this.pnlMain.ResumeLayout(false);
            this.pnlOrderInfo.ResumeLayout(false);
            this.pnlOrderInfo.PerformLayout();
            ((ISupportInitialize)this.cboQuantity).EndInit();
            base.ResumeLayout(false);
        }
    }
}
