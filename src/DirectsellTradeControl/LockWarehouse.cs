/*
 * Provides the panel that sends a hold-record lock request (the "优化" option) or an unlock request
 * (the "解锁" option) for one commodity and quantity. The constructor applies configured fonts,
 * colours and layout. AddCommodityData then fills the code and name combo boxes as parallel lists,
 * and the two TextChanged handlers keep them on the same index. ProcessCmdKey passes arrow and
 * Enter keys to one per-control handler that moves focus. btnOK_Click checks code, name and
 * quantity, then builds the request for the checked option. The handlers share commodityInfoList,
 * mebsTrade.curLockCommodityID and lbmain with the rest of the program.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;
using UtilCommon;
using DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellTradeView.Handle;

namespace DirectsellTradeView.DirectsellTradeControl
{
    public partial class LockWarehouse : OrderAbstract
    {
        #region 初始化
        public LockWarehouse()
        {
            // Must run first, because every later step in the constructor reads or changes the
            // designer-created controls.
            InitializeComponent();

            // The fonts are set before SetControls, because SetOrderControls measures
            // lbCommodityID with its current font to place the input boxes.
            this.lbOrderType.Font = Library.FormStyleConfig.FirmFont;
            this.pnlOrderInfo.Font = Library.FormStyleConfig.QueryFont;
            this.pnlMain.BackgroundImage = Library.ResourceFields.OrderRim;

            this.SetColor();
            this.SetControls();

            this.cboCommodityID.Focus();//光标定位
        }

        /// <summary>
        /// 设置控件颜色
        /// </summary>
        private void SetColor()
        {
            this.pnlO_L.BorderColor = SysColors.TradeTipBorderColor;
            this.BackColor = SysColors.TabHeaderBackColor;
            this.ForeColor = SysColors.TabHeaderForeColor;

            this.pnlOrderInfo.BackColor = SysColors.PanelBackColor;
            this.pnlOrderInfo.ForeColor = SysColors.TreeViewNodeForColor;

            this.lbOrderType.BackColor = SysColors.TabHeaderBackColor;

            // The combo and numeric boxes take their colours from ControlColorSet instead of being
            // set one property at a time here.
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            ControlColorSet.SetColor(numNum);

            // The reset button uses the "sure" colours and the submit button uses the "buy"
            // colours. MouseDownBackColor equals BackColor, so pressing a button shows no colour
            // change.
            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.BackColor = SysColors.SureButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.SureButtonMouseMoveColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.SureButtonBackColor;

            this.btnOK.ForeColor = SysColors.ButtonForeColor;
            this.btnOK.BackColor = SysColors.BuyButtonBackColor;
            this.btnOK.FlatAppearance.MouseOverBackColor = SysColors.BuyButtonMouseMoveColor;
            this.btnOK.FlatAppearance.MouseDownBackColor = SysColors.BuyButtonBackColor;
        }

        /// <summary>
        /// 位置及尺寸
        /// </summary>
        private void SetControls()
        {
            // Layout comes from controlStyleDic, keyed first by this control's Name
            // ("LockWarehouse") and then by the child control's name.
            Library.FormStyleConfig.SetControlLocationAndSize(this.lbOrderType,
                Library.FormStyleConfig.controlStyleDic[this.Name][this.lbOrderType.Name]);
            this.SetOrderControls();
        }

        /// <summary>
        /// 设置订单界面控件尺寸
        /// </summary>
        private void SetOrderControls()
        {
            Library.FormStyleConfig.SetSubControlSize(this.pnlOrderInfo,
                Library.FormStyleConfig.controlStyleDic[this.Name]);
            // With an 11-point quotation font, sizing is applied a second time with the horizontal
            // factor queryFontScaleX.
            if (Library.FormStyleConfig.HQFont.Size == 11)
            {
                Library.FormStyleConfig.SetSubControlSize(this.pnlOrderInfo,
                    Library.FormStyleConfig.controlStyleDic[this.Name],
                    Library.FormStyleConfig.queryFontScaleX);
            }

            //根据标签调整下拉列表尺寸
            // Measured on a bitmap: CreateGraphics here would create the panel's window before it
            // has a parent, and mono then keeps that window off screen.
            int labelWidth = Library.FormStyleConfig.CalculateWidth(this.lbCommodityID.Text,
                this.lbCommodityID.Font, Graphics.FromImage(new Bitmap(1, 1)));
            // X is the label's left offset doubled plus the label width, so the gap after the
            // label equals its left margin. For example, a label at X=4 that is 53 pixels wide
            // gives 4*2+53 = 61. The width measured for lbCommodityID is reused for all three
            // rows.
            this.cboCommodityID.Location = new Point(
                this.lbCommodityID.Location.X * 2 + labelWidth,
                Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboCommodityName.Location = new Point(
                this.lbCommodityName.Location.X * 2 + labelWidth,
                Library.FormStyleConfig.CalculateY(this.lbCommodityName, this.cboCommodityName.Height));
            this.numNum.Location = new Point(
                this.lbNum.Location.X * 2 + labelWidth,
                Library.FormStyleConfig.CalculateY(this.lbNum, this.numNum.Height));
        }

        /// <summary>
        /// 初始化数据后，再处理相关业务
        /// </summary>
        public void HandleAfterLoad()
        {
            // lbmain is not declared in this class. Its width is matched to the code combo box, so
            // this should run after the combo has its final size.
            this.lbmain.Width = this.cboCommodityID.Width;
        }
        #endregion

        #region 业务处理
        //先处理快捷键
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Only the handler for the focused control runs. When it returns false, the key goes
            // on to base processing, so the combo boxes and their filter lists still get keys this
            // class does not take.
            bool handled = false;

            if (this.cboCommodityID.Focused)
            {
                handled = this.cboCommodityIDKeyDown(keyData);
            }
            else if (this.cboCommodityName.Focused)
            {
                handled = this.cboCommodityNameKeyDown(keyData);
            }
            else if (this.numNum.Focused)
            {
                handled = this.numNumKeyDown(keyData);
            }
            else if (this.btnOK.Focused)
            {
                handled = this.btnOKKeyDown(keyData);
            }
            else if (this.btnReset.Focused)
            {
                handled = this.btnResetKeyDown(keyData);
            }

            return handled || base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// cboCommodityID的快捷键处理
        /// </summary>
        /// <param name="keyData">按键</param>
        /// <returns>快捷键处理结果</returns>
        private bool cboCommodityIDKeyDown(System.Windows.Forms.Keys keyData)
        {
            // Up, Down and Enter move focus only while the filter list is hidden. While it is
            // shown, they return false so the list can use them. Up goes to btnOK, which closes
            // the cycle ID, name, quantity, OK.
            bool handled = true;
            switch (keyData)
            {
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
                case Keys.Enter:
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

        /// <summary>
        /// cboCommodityName的快捷键处理
        /// </summary>
        /// <param name="keyData">按键</param>
        /// <returns>快捷键处理结果</returns>
        private bool cboCommodityNameKeyDown(System.Windows.Forms.Keys keyData)
        {
            // Like the code box: Enter and Down go forward to the quantity, Up goes back to the
            // code box, and all of these only happen while the filter list is hidden.
            bool handled = true;
            switch (keyData)
            {
                case Keys.Enter:
                    if (!this.cboCommodityName.FilterVisible())
                    {
                        this.numNum.Focus();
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
                        this.numNum.Focus();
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
        /// numNum的快捷键处理
        /// </summary>
        /// <param name="keyData">按键</param>
        /// <returns>快捷键处理结果</returns>
        private bool numNumKeyDown(System.Windows.Forms.Keys keyData)
        {
            // The numeric box has no filter list, so these moves always happen and always report
            // the key as handled.
            bool handled = true;
            switch (keyData)
            {
                case Keys.Enter:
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
        /// 预定价格的快捷键处理
        /// </summary>
        /// <param name="keyData">按键</param>
        /// <returns>快捷键处理结果</returns>
        private bool numAssignPriceKeyDown(System.Windows.Forms.Keys keyData)
        {
            bool handled = true;
            switch (keyData)
            {
                case Keys.Enter:
                    this.btnOK.Focus();
                    break;
                case Keys.Up:
                    this.numNum.Focus();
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
        /// btnOK的快捷键处理
        /// </summary>
        /// <param name="keyData">按键</param>
        /// <returns>快捷键处理结果</returns>
        private bool btnOKKeyDown(System.Windows.Forms.Keys keyData)
        {
            bool handled = true;
            switch (keyData)
            {
                case Keys.Up:
                    // When the quantity box is disabled, Up skips over it to the name box.
                    if (this.numNum.Enabled)
                    {
                        this.numNum.Focus();
                    }
                    else
                    {
                        this.cboCommodityName.Focus();
                    }
                    break;
                case Keys.Down:
                    // Down wraps from the submit button back to the first input.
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

        /// <summary>
        /// btnReset的快捷键处理
        /// </summary>
        /// <param name="keyData">按键</param>
        /// <returns>快捷键处理结果</returns>
        private bool btnResetKeyDown(System.Windows.Forms.Keys keyData)
        {
            bool handled = true;
            // Left and Right only toggle between the two buttons. Any other key is left unhandled.
            if (keyData == Keys.Left || keyData == Keys.Right)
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
        /// 添加合约数据
        /// </summary>
        /// <param name="commodityData"></param>
        internal void AddCommodityData(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            // For null or empty input, a warning is logged and nothing changes: the old items and
            // commodityInfoList stay as they were.
            if (commodityData == null || commodityData.Count == 0)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Warn("商品数据为空！");
                return;
            }
            // commodityInfoList gets the whole dictionary, including commodities the status filter
            // below leaves out of the combo boxes.
            commodityInfoList = commodityData;
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            foreach (var item in commodityData)
            {
                // Only status 0 or 1 is listed. Code and name are added in the same pass, so item
                // i in one box always belongs with item i in the other, and the TextChanged
                // handlers rely on this when they copy SelectedIndex.
                if (item.Value.CommodityStatus == 0 || item.Value.CommodityStatus == 1)
                {
                    cboCommodityID.Items.Add(item.Key);
                    cboCommodityName.Items.Add(item.Value.CommodityName);
                }
            }
            // If no commodity passes the filter, both boxes stay empty and curLockCommodityID is
            // left unchanged.
            if (this.cboCommodityID.Items.Count == 0) return;

            try
            {
                this.cboCommodityID.SelectedIndex = 0;
                // The first listed code is recorded as current, whatever the TextChanged handler
                // did when the index was set.
                mebsTrade.curLockCommodityID = this.cboCommodityID.Text;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("添加商品数据出错：" + ex.Message.ToString());
            }
        }

        #region 事件
        /// <summary>
        /// 商品代码下拉时隐藏右下角信息
        /// </summary>
        private void cboCommodityID_DropDown(object sender, EventArgs e)
        {
            // Opening the code list hides lbmain, which could otherwise cover part of the list.
            this.lbmain.Visible = false;
        }

        /// <summary>
        /// 商品代码变化时，修改商品名称
        /// </summary>
        private void cboCommodityID_TextChanged(object sender, EventArgs e)
        {
            // The lookup uses the trimmed text. A partly typed or unknown code gives null, and
            // nothing is synced.
            CommodityResultCollectionVO resultVO = this.GetCommodityInfoByID(this.cboCommodityID.Text.Trim());
            if (resultVO != null)
            {
                // While the filter list is shown the user is still choosing, so the name box is
                // not synced yet.
                if (!this.cboCommodityID.FilterVisible())
                {
                    // Syncing only happens when the code differs from the last recorded one, so
                    // the same code is not synced twice.
                    if (string.IsNullOrEmpty(mebsTrade.curLockCommodityID)
                        || !this.cboCommodityID.Text.Equals(mebsTrade.curLockCommodityID))
                    {
                        this.cboCommodityName.firstTextChange = true;//防止Change事件执行完，再次执行TextChange临时添加
                        // SelectedIndex is -1 when the code was typed rather than picked. The name
                        // is then found by text, and if the name is missing, IndexOf returns -1,
                        // which clears the name selection.
                        if (this.cboCommodityID.SelectedIndex == -1)
                        {
                            this.cboCommodityName.SelectedIndex
                            = this.cboCommodityName.Items.IndexOf(resultVO.CommodityName);
                        }
                        else
                        {
                            // Relies on the parallel lists: code index 2 selects name index 2.
                            this.cboCommodityName.SelectedIndex
                            = this.cboCommodityID.SelectedIndex;
                        }
                        mebsTrade.curLockCommodityID = this.cboCommodityID.Text;

                        
                        this.lbmain.Visible = false;
                        // If setting the name index raises the name box's TextChanged handler,
                        // that handler focuses the name box. This line puts focus back on the code
                        // box.
                        this.cboCommodityID.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// 商品名称变化时，修改商品代码
        /// </summary>
        private void cboCommodityName_TextChanged(object sender, EventArgs e)
        {
            CommodityResultCollectionVO resultVO = this.GetCommodityInfoByName(
                this.cboCommodityName.Text.Trim());
            // The code list is closed on every name change, even when the name is unknown.
            this.cboCommodityID.DroppedDown = false;
            if (resultVO != null)
            {
                if (!this.cboCommodityName.FilterVisible())
                {
                    this.lbmain.Visible = false;
                    // Unlike the code handler, this does not compare against curLockCommodityID.
                    // It changes the code box's index, and the code box's own handler then records
                    // the new code.
                    this.cboCommodityID.firstTextChange = true;//防止Change事件执行完，再次执行TextChange临时添加
                    if (this.cboCommodityName.SelectedIndex == -1)
                    {
                        this.cboCommodityID.SelectedIndex = this.cboCommodityID.Items.IndexOf(resultVO.CommodityID);
                    }
                    else
                    {
                        this.cboCommodityID.SelectedIndex = this.cboCommodityName.SelectedIndex;
                    }
                    this.cboCommodityName.Focus();
                }
            }
        }

        //重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset clears only the quantity, and only when that box is enabled. The commodity
            // selection and the lock/unlock choice stay as they were.
            if (this.numNum.Enabled)
            {
                this.numNum.Value = 0;
                this.numNum.Focus();//光标定位
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A missing code stops the submit before the name and quantity are checked.
            CommodityResultCollectionVO resultVO = this.GetCommodityInfoByID(this.cboCommodityID.Text);
            // Text that cannot be parsed becomes 0, which the quantity <= 0 check below rejects.
            // For example, "" or "1.5" gives 0.
            long quantity = ConvertType.StrToLong(this.numNum.Text.ToString(), 0);

            if (resultVO == null)
            {
                mebsTrade.SetStateInfo("商品代码不存在", SysColors.ErrorColor);
                this.cboCommodityID.Focus();
                return;
            }
            // The name is only checked to exist. The request itself carries the code, not the
            // name.
            if (this.GetCommodityInfoByName(this.cboCommodityName.Text) == null)
            {
                mebsTrade.SetStateInfo("商品名称不存在", SysColors.ErrorColor);
                this.cboCommodityID.Focus();
                return;
            }
            if (quantity <= 0)
            {
                mebsTrade.SetStateInfo("数量不符合要求", SysColors.ErrorColor);
                this.numNum.Focus();
                return;
            }

            if (this.radioO.Checked) //订金锁仓
            {
                LockHoldRecordRequestVO requestVO = new LockHoldRecordRequestVO();
                requestVO.CommodityID = this.cboCommodityID.Text;
                // The quantity is at least 1 here because of the check above.
                requestVO.Quantity = quantity;

                this.LockUp(requestVO);   //发送请求
            }
            else if (this.radioL.Checked)
            {
                UnlockHoldRecordRequestVO requestVO = new UnlockHoldRecordRequestVO();
                requestVO.CommodityID = this.cboCommodityID.Text;
                requestVO.Quantity = quantity;
                // Unlocking sends the same code and quantity fields through ReleaseWarehouse
                // instead of LockUp.
                this.ReleaseWarehouse(requestVO);
            }
        }
        /// <summary>
        /// 参数处理
        /// </summary>
        private void numNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            //如果输入的不是数字键，也不是Backspace键、小数点，则取消该输入
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') &&
                (e.KeyChar < '０' || e.KeyChar > '９') && (e.KeyChar != 8) && (e.KeyChar != '.');
            //将输入的全角数字字符变为半角数字字符
            if (e.KeyChar >= '０' && e.KeyChar <= '９')
            {
                // Handled was already set to false for full-width digits, so the half-width digit
                // returned here is typed in their place.
                e.KeyChar = this.ChangeKeyChar(e.KeyChar);
                return;
            }
        }
        #endregion
        #endregion
    }
}
