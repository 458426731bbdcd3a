/*
 * Builds the order confirmation dialog from an OrderInfo: five labels are filled from its fields,
 * coloured by side, and the designer layout is scaled by the firm font's factor. Yes and No are
 * set on the buttons themselves, so clicking either closes the dialog with that result.
 * OnFormClosing turns any other way of closing into No.
 */
using System.Drawing;
using System.Windows.Forms;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using SYSCommon.Library;

namespace DirectsellTradeView.OperateDialogForm
{
    /// <summary>
    /// 挂单确认：显示挂单的商品、价格、数量、买卖和订立/转让，确定（Yes）发送，取消（No）不发送。
    /// </summary>
    public class OrderMessageFrm : ZenvovelDIYForm.MyForm
    {
        public OrderMessageFrm(OrderInfo orderInfo)
        {
            InitializeComponent();
            this.Icon = ResourceFields.IconLabel;
            this.Text = "挂单信息";
            // Each label reads "caption：value", with the captions taken from ResourceFields.
            lbCommodityID.Text = string.Format("{0}：{1}", ResourceFields.CommodityIDLabel, orderInfo.commodityID);
            lbPrice.Text = string.Format("{0}：{1}", ResourceFields.CommodityPriceLabel, orderInfo.orderPrice);
            lbQty.Text = string.Format("{0}：{1}", ResourceFields.CommodityQtyLabel, orderInfo.orderQty);
            lbBuySell.Text = string.Format("{0}：{1}", ResourceFields.BuySellLabel, orderInfo.buySell);
            lbOrderType.Text = string.Format("{0}：{1}", "订立/转让", orderInfo.orderType);
            // A buy is recognised by comparing the side text with ResourceFields.BuySell[1]; any
            // other text, including an unknown one, is drawn as a sell.
            SetColor(orderInfo.buySell == ResourceFields.BuySell[1]);
            SetControl();
        }

        /// <summary>
        /// 设置界面颜色，买入红色，卖出绿色
        /// </summary>
        private void SetColor(bool isBuy)
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            pnlContext.BackColor = SysColors.ShowDialogContentColor;
            lbCommodityID.ForeColor = lbPrice.ForeColor = lbQty.ForeColor = lbBuySell.ForeColor = lbOrderType.ForeColor = isBuy ? Color.Red : Color.FromArgb(0, 255, 0);
            lbMessage.ForeColor = SysColors.ForeColor;

            ControlColorSet.SetSureButtonColor(btnYes);
            ControlColorSet.SetCancelButtonColor(btnNo);
        }

        /// <summary>
        /// 设置控件属性
        /// </summary>
        private void SetControl()
        {
            // AutoScaleMode is None in InitializeComponent, so this manual pass is the only
            // scaling the dialog gets.
            this.Font = FormStyleConfig.FirmFont;
            foreach (Control control in pnlContext.Controls)
            {
                // Both axes use firmFontScaleX and the results are truncated, so at 1.2 lbPrice
                // moves from (40, 44) to (48, 52).
                control.Location = new Point((int)(control.Location.X * FormStyleConfig.firmFontScaleX), (int)(control.Location.Y * FormStyleConfig.firmFontScaleX));
                control.Size = new Size((int)(control.Width * FormStyleConfig.firmFontScaleX), (int)(control.Height * FormStyleConfig.firmFontScaleX));
            }
            // The form and the panel grow by the same factor as their children, so the moved
            // controls still fit.
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }

        /// <summary>
        /// 关闭窗口（右上角或Esc）与取消相同，不发送挂单
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A Yes from the confirm button is kept; None or Cancel becomes No, so callers see
            // only Yes or No.
            if (this.DialogResult != DialogResult.Yes)
            {
                this.DialogResult = DialogResult.No;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// AcceptButton lets Enter confirm through btnYes, and CancelButton maps Esc to btnNo.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContext = new System.Windows.Forms.Panel();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.lbPrice = new System.Windows.Forms.Label();
            this.lbQty = new System.Windows.Forms.Label();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.lbOrderType = new System.Windows.Forms.Label();
            this.lbMessage = new System.Windows.Forms.Label();
            this.btnYes = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnNo = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Controls.Add(this.lbPrice);
            this.pnlContext.Controls.Add(this.lbQty);
            this.pnlContext.Controls.Add(this.lbBuySell);
            this.pnlContext.Controls.Add(this.lbOrderType);
            this.pnlContext.Controls.Add(this.lbMessage);
            this.pnlContext.Controls.Add(this.btnYes);
            this.pnlContext.Controls.Add(this.btnNo);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 25);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(298, 230);
            this.pnlContext.TabIndex = 9;
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(40, 16);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(220, 20);
            this.lbCommodityID.TabIndex = 0;
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(40, 44);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(220, 20);
            this.lbPrice.TabIndex = 1;
            // 
            // lbQty
            // 
            this.lbQty.AutoSize = true;
            this.lbQty.Location = new System.Drawing.Point(40, 72);
            this.lbQty.Name = "lbQty";
            this.lbQty.Size = new System.Drawing.Size(220, 20);
            this.lbQty.TabIndex = 2;
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(40, 100);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(220, 20);
            this.lbBuySell.TabIndex = 3;
            // 
            // lbOrderType
            // 
            this.lbOrderType.AutoSize = true;
            this.lbOrderType.Location = new System.Drawing.Point(40, 128);
            this.lbOrderType.Name = "lbOrderType";
            this.lbOrderType.Size = new System.Drawing.Size(220, 20);
            this.lbOrderType.TabIndex = 4;
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.Location = new System.Drawing.Point(40, 158);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(220, 20);
            this.lbMessage.TabIndex = 5;
            this.lbMessage.Text = "您是否确定以上挂单信息？";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(60, 192);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(76, 30);
            this.btnYes.TabIndex = 6;
            this.btnYes.Text = "确 定";
            this.btnYes.UseVisualStyleBackColor = false;
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(168, 192);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(76, 30);
            this.btnNo.TabIndex = 7;
            this.btnNo.Text = "取 消";
            this.btnNo.UseVisualStyleBackColor = false;
            // 
            // OrderMessageFrm
            // 
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 256);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.IsResize = false;
            this.Name = "OrderMessageFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlContext.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlContext;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbPrice;
        private System.Windows.Forms.Label lbQty;
        private System.Windows.Forms.Label lbBuySell;
        private System.Windows.Forms.Label lbOrderType;
        private System.Windows.Forms.Label lbMessage;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnYes;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnNo;
    }
}
