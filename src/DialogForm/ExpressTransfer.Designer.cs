namespace DirectsellTradeView.DialogForm
{
    partial class ExpressTransfer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressTransfer));
            this.pnlContent = new System.Windows.Forms.Panel();
            this.numPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.lbMakeTimeValue = new System.Windows.Forms.Label();
            this.lbMakeTime = new System.Windows.Forms.Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSure = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbInfo = new System.Windows.Forms.Label();
            this.lbThransPrice = new System.Windows.Forms.Label();
            this.lbThransTypeValue = new System.Windows.Forms.Label();
            this.lbThransType = new System.Windows.Forms.Label();
            this.lbStockNumberValue = new System.Windows.Forms.Label();
            this.lbStockNumber = new System.Windows.Forms.Label();
            this.lbStockQtyValue = new System.Windows.Forms.Label();
            this.lbStockQty = new System.Windows.Forms.Label();
            this.lbMakePriceValue = new System.Windows.Forms.Label();
            this.lbMakePrice = new System.Windows.Forms.Label();
            this.lbHoldTypeValue = new System.Windows.Forms.Label();
            this.lbHoldType = new System.Windows.Forms.Label();
            this.lbBuySellTypeValue = new System.Windows.Forms.Label();
            this.lbBuySellType = new System.Windows.Forms.Label();
            this.lbCommodityNameValue = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityValue = new System.Windows.Forms.Label();
            this.lbCommodity = new System.Windows.Forms.Label();
            this.numQty = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.lbInfoQty = new System.Windows.Forms.Label();
            this.lbThransQty = new System.Windows.Forms.Label();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.pnlContent.Controls.Add(this.numQty);
            this.pnlContent.Controls.Add(this.lbInfoQty);
            this.pnlContent.Controls.Add(this.lbThransQty);
            this.pnlContent.Controls.Add(this.numPrice);
            this.pnlContent.Controls.Add(this.lbMakeTimeValue);
            this.pnlContent.Controls.Add(this.lbMakeTime);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.pnlContent.Controls.Add(this.btnSure);
            this.pnlContent.Controls.Add(this.lbInfo);
            this.pnlContent.Controls.Add(this.lbThransPrice);
            this.pnlContent.Controls.Add(this.lbThransTypeValue);
            this.pnlContent.Controls.Add(this.lbThransType);
            this.pnlContent.Controls.Add(this.lbStockNumberValue);
            this.pnlContent.Controls.Add(this.lbStockNumber);
            this.pnlContent.Controls.Add(this.lbStockQtyValue);
            this.pnlContent.Controls.Add(this.lbStockQty);
            this.pnlContent.Controls.Add(this.lbMakePriceValue);
            this.pnlContent.Controls.Add(this.lbMakePrice);
            this.pnlContent.Controls.Add(this.lbHoldTypeValue);
            this.pnlContent.Controls.Add(this.lbHoldType);
            this.pnlContent.Controls.Add(this.lbBuySellTypeValue);
            this.pnlContent.Controls.Add(this.lbBuySellType);
            this.pnlContent.Controls.Add(this.lbCommodityNameValue);
            this.pnlContent.Controls.Add(this.lbCommodityName);
            this.pnlContent.Controls.Add(this.lbCommodityValue);
            this.pnlContent.Controls.Add(this.lbCommodity);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContent.Location = new System.Drawing.Point(1, 32);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(443, 353);
            this.pnlContent.TabIndex = 9;
            // 
            // numPrice
            // 
            this.numPrice.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numPrice.BackColor = System.Drawing.SystemColors.Window;
            this.numPrice.Location = new System.Drawing.Point(107, 198);
            this.numPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(223, 26);
            this.numPrice.Style = OwnDrawControl.ControlStyleEnum.Fillet;
            this.numPrice.TabIndex = 17;
            // 
            // lbMakeTimeValue
            // 
            this.lbMakeTimeValue.AutoSize = true;
            this.lbMakeTimeValue.Location = new System.Drawing.Point(107, 167);
            this.lbMakeTimeValue.Name = "lbMakeTimeValue";
            this.lbMakeTimeValue.Size = new System.Drawing.Size(24, 16);
            this.lbMakeTimeValue.TabIndex = 47;
            this.lbMakeTimeValue.Text = "--";
            // 
            // lbMakeTime
            // 
            this.lbMakeTime.AutoSize = true;
            this.lbMakeTime.Location = new System.Drawing.Point(25, 166);
            this.lbMakeTime.Name = "lbMakeTime";
            this.lbMakeTime.Size = new System.Drawing.Size(88, 16);
            this.lbMakeTime.TabIndex = 46;
            this.lbMakeTime.Text = "订立时间：";
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.btnCancel.FilletRadius = 2;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(240, 302);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(143, 30);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Fillet;
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Angle = 0;
            this.btnSure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSure.BackgroundImage")));
            this.btnSure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSure.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSure.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSure.FilletBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.btnSure.FilletRadius = 2;
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSure.FlatAppearance.BorderSize = 0;
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.IsSpecialBackColor = false;
            this.btnSure.Location = new System.Drawing.Point(60, 302);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(143, 30);
            this.btnSure.Style = OwnDrawControl.ControlStyleEnum.Fillet;
            this.btnSure.TabIndex = 44;
            this.btnSure.Text = "确认";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lbInfo.Location = new System.Drawing.Point(105, 231);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(77, 14);
            this.lbInfo.TabIndex = 18;
            this.lbInfo.Text = "价格区间：";
            // 
            // lbThransPrice
            // 
            this.lbThransPrice.AutoSize = true;
            this.lbThransPrice.Location = new System.Drawing.Point(25, 202);
            this.lbThransPrice.Name = "lbThransPrice";
            this.lbThransPrice.Size = new System.Drawing.Size(88, 16);
            this.lbThransPrice.TabIndex = 16;
            this.lbThransPrice.Text = "转让价格：";
            // 
            // lbThransTypeValue
            // 
            this.lbThransTypeValue.AutoSize = true;
            this.lbThransTypeValue.Location = new System.Drawing.Point(319, 132);
            this.lbThransTypeValue.Name = "lbThransTypeValue";
            this.lbThransTypeValue.Size = new System.Drawing.Size(24, 16);
            this.lbThransTypeValue.TabIndex = 15;
            this.lbThransTypeValue.Text = "--";
            // 
            // lbThransType
            // 
            this.lbThransType.AutoSize = true;
            this.lbThransType.Location = new System.Drawing.Point(235, 131);
            this.lbThransType.Name = "lbThransType";
            this.lbThransType.Size = new System.Drawing.Size(88, 16);
            this.lbThransType.TabIndex = 14;
            this.lbThransType.Text = "转让类型：";
            // 
            // lbStockNumberValue
            // 
            this.lbStockNumberValue.AutoSize = true;
            this.lbStockNumberValue.Location = new System.Drawing.Point(107, 132);
            this.lbStockNumberValue.Name = "lbStockNumberValue";
            this.lbStockNumberValue.Size = new System.Drawing.Size(24, 16);
            this.lbStockNumberValue.TabIndex = 13;
            this.lbStockNumberValue.Text = "--";
            // 
            // lbStockNumber
            // 
            this.lbStockNumber.AutoSize = true;
            this.lbStockNumber.Location = new System.Drawing.Point(25, 131);
            this.lbStockNumber.Name = "lbStockNumber";
            this.lbStockNumber.Size = new System.Drawing.Size(88, 16);
            this.lbStockNumber.TabIndex = 12;
            this.lbStockNumber.Text = "存货单号：";
            // 
            // lbStockQtyValue
            // 
            this.lbStockQtyValue.AutoSize = true;
            this.lbStockQtyValue.Location = new System.Drawing.Point(319, 96);
            this.lbStockQtyValue.Name = "lbStockQtyValue";
            this.lbStockQtyValue.Size = new System.Drawing.Size(24, 16);
            this.lbStockQtyValue.TabIndex = 11;
            this.lbStockQtyValue.Text = "--";
            // 
            // lbStockQty
            // 
            this.lbStockQty.AutoSize = true;
            this.lbStockQty.Location = new System.Drawing.Point(235, 95);
            this.lbStockQty.Name = "lbStockQty";
            this.lbStockQty.Size = new System.Drawing.Size(88, 16);
            this.lbStockQty.TabIndex = 10;
            this.lbStockQty.Text = "存货数量：";
            // 
            // lbMakePriceValue
            // 
            this.lbMakePriceValue.AutoSize = true;
            this.lbMakePriceValue.Location = new System.Drawing.Point(107, 96);
            this.lbMakePriceValue.Name = "lbMakePriceValue";
            this.lbMakePriceValue.Size = new System.Drawing.Size(24, 16);
            this.lbMakePriceValue.TabIndex = 9;
            this.lbMakePriceValue.Text = "--";
            // 
            // lbMakePrice
            // 
            this.lbMakePrice.AutoSize = true;
            this.lbMakePrice.Location = new System.Drawing.Point(25, 95);
            this.lbMakePrice.Name = "lbMakePrice";
            this.lbMakePrice.Size = new System.Drawing.Size(88, 16);
            this.lbMakePrice.TabIndex = 8;
            this.lbMakePrice.Text = "订立价格：";
            // 
            // lbHoldTypeValue
            // 
            this.lbHoldTypeValue.AutoSize = true;
            this.lbHoldTypeValue.Location = new System.Drawing.Point(319, 58);
            this.lbHoldTypeValue.Name = "lbHoldTypeValue";
            this.lbHoldTypeValue.Size = new System.Drawing.Size(24, 16);
            this.lbHoldTypeValue.TabIndex = 7;
            this.lbHoldTypeValue.Text = "--";
            // 
            // lbHoldType
            // 
            this.lbHoldType.AutoSize = true;
            this.lbHoldType.Location = new System.Drawing.Point(235, 57);
            this.lbHoldType.Name = "lbHoldType";
            this.lbHoldType.Size = new System.Drawing.Size(88, 16);
            this.lbHoldType.TabIndex = 6;
            this.lbHoldType.Text = "持仓类型：";
            // 
            // lbBuySellTypeValue
            // 
            this.lbBuySellTypeValue.AutoSize = true;
            this.lbBuySellTypeValue.Location = new System.Drawing.Point(107, 58);
            this.lbBuySellTypeValue.Name = "lbBuySellTypeValue";
            this.lbBuySellTypeValue.Size = new System.Drawing.Size(24, 16);
            this.lbBuySellTypeValue.TabIndex = 5;
            this.lbBuySellTypeValue.Text = "--";
            // 
            // lbBuySellType
            // 
            this.lbBuySellType.AutoSize = true;
            this.lbBuySellType.Location = new System.Drawing.Point(25, 57);
            this.lbBuySellType.Name = "lbBuySellType";
            this.lbBuySellType.Size = new System.Drawing.Size(88, 16);
            this.lbBuySellType.TabIndex = 4;
            this.lbBuySellType.Text = "买卖类型：";
            // 
            // lbCommodityNameValue
            // 
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new System.Drawing.Point(319, 20);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new System.Drawing.Size(24, 16);
            this.lbCommodityNameValue.TabIndex = 3;
            this.lbCommodityNameValue.Text = "--";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(235, 19);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(88, 16);
            this.lbCommodityName.TabIndex = 2;
            this.lbCommodityName.Text = "商品名称：";
            // 
            // lbCommodityValue
            // 
            this.lbCommodityValue.AutoSize = true;
            this.lbCommodityValue.Location = new System.Drawing.Point(107, 20);
            this.lbCommodityValue.Name = "lbCommodityValue";
            this.lbCommodityValue.Size = new System.Drawing.Size(24, 16);
            this.lbCommodityValue.TabIndex = 1;
            this.lbCommodityValue.Text = "--";
            // 
            // lbCommodity
            // 
            this.lbCommodity.AutoSize = true;
            this.lbCommodity.Location = new System.Drawing.Point(25, 19);
            this.lbCommodity.Name = "lbCommodity";
            this.lbCommodity.Size = new System.Drawing.Size(88, 16);
            this.lbCommodity.TabIndex = 0;
            this.lbCommodity.Text = "商品代码：";
            // 
            // numQty
            // 
            this.numQty.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numQty.BackColor = System.Drawing.SystemColors.Window;
            this.numQty.Location = new System.Drawing.Point(107, 249);
            this.numQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(223, 26);
            this.numQty.Style = OwnDrawControl.ControlStyleEnum.Fillet;
            this.numQty.TabIndex = 49;
            this.numQty.Visible = false;
            this.numQty.Enter += new System.EventHandler(this.numQty_Enter);
            // 
            // lbInfoQty
            // 
            this.lbInfoQty.AutoSize = true;
            this.lbInfoQty.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInfoQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(61)))), ((int)(((byte)(61)))));
            this.lbInfoQty.Location = new System.Drawing.Point(105, 282);
            this.lbInfoQty.Name = "lbInfoQty";
            this.lbInfoQty.Size = new System.Drawing.Size(63, 14);
            this.lbInfoQty.TabIndex = 50;
            this.lbInfoQty.Text = "参考量：";
            this.lbInfoQty.Visible = false;
            // 
            // lbThransQty
            // 
            this.lbThransQty.AutoSize = true;
            this.lbThransQty.Location = new System.Drawing.Point(25, 253);
            this.lbThransQty.Name = "lbThransQty";
            this.lbThransQty.Size = new System.Drawing.Size(88, 16);
            this.lbThransQty.TabIndex = 48;
            this.lbThransQty.Text = "转让数量：";
            this.lbThransQty.Visible = false;
            // 
            // ExpressTransfer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.ClientSize = new System.Drawing.Size(445, 386);
            this.Controls.Add(this.pnlContent);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "ExpressTransfer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "快捷转让";
            this.TitleFontColor = System.Drawing.Color.White;
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Label lbCommodityValue;
        private System.Windows.Forms.Label lbCommodity;
        private System.Windows.Forms.Label lbHoldTypeValue;
        private System.Windows.Forms.Label lbHoldType;
        private System.Windows.Forms.Label lbBuySellTypeValue;
        private System.Windows.Forms.Label lbBuySellType;
        private System.Windows.Forms.Label lbCommodityNameValue;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbThransTypeValue;
        private System.Windows.Forms.Label lbThransType;
        private System.Windows.Forms.Label lbStockNumberValue;
        private System.Windows.Forms.Label lbStockNumber;
        private System.Windows.Forms.Label lbStockQtyValue;
        private System.Windows.Forms.Label lbStockQty;
        private System.Windows.Forms.Label lbMakePriceValue;
        private System.Windows.Forms.Label lbMakePrice;
        private System.Windows.Forms.Label lbThransPrice;
        private System.Windows.Forms.Label lbInfo;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numPrice;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSure;
        private System.Windows.Forms.Label lbMakeTimeValue;
        private System.Windows.Forms.Label lbMakeTime;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numQty;
        private System.Windows.Forms.Label lbInfoQty;
        private System.Windows.Forms.Label lbThransQty;
    }
}
