namespace DirectsellTradeView.OperateDialogForm
{
    partial class DirectsellPurchaseApply
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectsellPurchaseApply));
            this.pnlContext = new System.Windows.Forms.Panel();
            this.lbPremValueInfo = new System.Windows.Forms.Label();
            this.lbMinDeliveryInfo = new System.Windows.Forms.Label();
            this.lbDidingQtyInfo = new System.Windows.Forms.Label();
            this.pnlBS = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.radioS = new System.Windows.Forms.RadioButton();
            this.radioB = new System.Windows.Forms.RadioButton();
            this.pnlIsMatch = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.radioIsMatchNO = new System.Windows.Forms.RadioButton();
            this.radioIsMatchYes = new System.Windows.Forms.RadioButton();
            this.labPremValue = new System.Windows.Forms.Label();
            this.tbPremValue = new System.Windows.Forms.TextBox();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.pnlProp = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.tbDidingQty = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.tbNumValue = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbCommodityNameValue = new System.Windows.Forms.Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.labDidingQty = new System.Windows.Forms.Label();
            this.lbNum = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.tp = new System.Windows.Forms.ToolTip(this.components);
            this.pnlContext.SuspendLayout();
            this.pnlBS.SuspendLayout();
            this.pnlIsMatch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.lbPremValueInfo);
            this.pnlContext.Controls.Add(this.lbMinDeliveryInfo);
            this.pnlContext.Controls.Add(this.lbDidingQtyInfo);
            this.pnlContext.Controls.Add(this.pnlBS);
            this.pnlContext.Controls.Add(this.pnlIsMatch);
            this.pnlContext.Controls.Add(this.labPremValue);
            this.pnlContext.Controls.Add(this.tbPremValue);
            this.pnlContext.Controls.Add(this.cboCommodityID);
            this.pnlContext.Controls.Add(this.pnlProp);
            this.pnlContext.Controls.Add(this.tbDidingQty);
            this.pnlContext.Controls.Add(this.tbNumValue);
            this.pnlContext.Controls.Add(this.lbCommodityNameValue);
            this.pnlContext.Controls.Add(this.btnCancel);
            this.pnlContext.Controls.Add(this.btnOK);
            this.pnlContext.Controls.Add(this.labDidingQty);
            this.pnlContext.Controls.Add(this.lbNum);
            this.pnlContext.Controls.Add(this.lbCommodityName);
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 25);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContext.Size = new System.Drawing.Size(529, 497);
            this.pnlContext.TabIndex = 10;
            // 
            // lbPremValueInfo
            // 
            this.lbPremValueInfo.AutoSize = true;
            this.lbPremValueInfo.ForeColor = System.Drawing.Color.Red;
            this.lbPremValueInfo.Location = new System.Drawing.Point(347, 173);
            this.lbPremValueInfo.Name = "lbPremValueInfo";
            this.lbPremValueInfo.Size = new System.Drawing.Size(71, 12);
            this.lbPremValueInfo.TabIndex = 203;
            this.lbPremValueInfo.Text = "*升贴水范围";
            // 
            // lbMinDeliveryInfo
            // 
            this.lbMinDeliveryInfo.AutoSize = true;
            this.lbMinDeliveryInfo.ForeColor = System.Drawing.Color.Red;
            this.lbMinDeliveryInfo.Location = new System.Drawing.Point(337, 113);
            this.lbMinDeliveryInfo.Name = "lbMinDeliveryInfo";
            this.lbMinDeliveryInfo.Size = new System.Drawing.Size(83, 12);
            this.lbMinDeliveryInfo.TabIndex = 196;
            this.lbMinDeliveryInfo.Text = "*最小交割单位";
            // 
            // lbDidingQtyInfo
            // 
            this.lbDidingQtyInfo.AutoSize = true;
            this.lbDidingQtyInfo.ForeColor = System.Drawing.Color.Red;
            this.lbDidingQtyInfo.Location = new System.Drawing.Point(337, 144);
            this.lbDidingQtyInfo.Name = "lbDidingQtyInfo";
            this.lbDidingQtyInfo.Size = new System.Drawing.Size(167, 12);
            this.lbDidingQtyInfo.TabIndex = 189;
            this.lbDidingQtyInfo.Text = "*只有卖方向才能输入抵顶数量";
            // 
            // pnlBS
            // 
            this.pnlBS.Alpha = 255;
            this.pnlBS.BorderColor = System.Drawing.Color.Empty;
            this.pnlBS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBS.BorderWidth = 1;
            this.pnlBS.Controls.Add(this.radioS);
            this.pnlBS.Controls.Add(this.radioB);
            this.pnlBS.Location = new System.Drawing.Point(176, 82);
            this.pnlBS.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlBS.Name = "pnlBS";
            this.pnlBS.Size = new System.Drawing.Size(167, 23);
            this.pnlBS.TabIndex = 186;
            // 
            // radioS
            // 
            this.radioS.AutoSize = true;
            this.radioS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioS.Location = new System.Drawing.Point(106, 4);
            this.radioS.Name = "radioS";
            this.radioS.Size = new System.Drawing.Size(47, 16);
            this.radioS.TabIndex = 3;
            this.radioS.Text = "卖出";
            this.radioS.CheckedChanged += new System.EventHandler(this.radioS_CheckedChanged);
            // 
            // radioB
            // 
            this.radioB.AutoSize = true;
            this.radioB.Checked = true;
            this.radioB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioB.Location = new System.Drawing.Point(24, 4);
            this.radioB.Name = "radioB";
            this.radioB.Size = new System.Drawing.Size(47, 16);
            this.radioB.TabIndex = 2;
            this.radioB.TabStop = true;
            this.radioB.Text = "买入";
            this.radioB.CheckedChanged += new System.EventHandler(this.radioB_CheckedChanged);
            // 
            // pnlIsMatch
            // 
            this.pnlIsMatch.Alpha = 255;
            this.pnlIsMatch.BorderColor = System.Drawing.Color.Empty;
            this.pnlIsMatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIsMatch.BorderWidth = 1;
            this.pnlIsMatch.Controls.Add(this.radioIsMatchNO);
            this.pnlIsMatch.Controls.Add(this.radioIsMatchYes);
            this.pnlIsMatch.Location = new System.Drawing.Point(140, 197);
            this.pnlIsMatch.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlIsMatch.Name = "pnlIsMatch";
            this.pnlIsMatch.Size = new System.Drawing.Size(290, 25);
            this.pnlIsMatch.TabIndex = 185;
            // 
            // radioIsMatchNO
            // 
            this.radioIsMatchNO.AutoSize = true;
            this.radioIsMatchNO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioIsMatchNO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioIsMatchNO.Location = new System.Drawing.Point(143, 6);
            this.radioIsMatchNO.Name = "radioIsMatchNO";
            this.radioIsMatchNO.Size = new System.Drawing.Size(107, 16);
            this.radioIsMatchNO.TabIndex = 3;
            this.radioIsMatchNO.Text = "不参与交收配对";
            // 
            // radioIsMatchYes
            // 
            this.radioIsMatchYes.AutoSize = true;
            this.radioIsMatchYes.Checked = true;
            this.radioIsMatchYes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioIsMatchYes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioIsMatchYes.Location = new System.Drawing.Point(18, 6);
            this.radioIsMatchYes.Name = "radioIsMatchYes";
            this.radioIsMatchYes.Size = new System.Drawing.Size(95, 16);
            this.radioIsMatchYes.TabIndex = 2;
            this.radioIsMatchYes.TabStop = true;
            this.radioIsMatchYes.Text = "参与交收配对";
            // 
            // labPremValue
            // 
            this.labPremValue.AutoSize = true;
            this.labPremValue.Location = new System.Drawing.Point(174, 173);
            this.labPremValue.Name = "labPremValue";
            this.labPremValue.Size = new System.Drawing.Size(41, 12);
            this.labPremValue.TabIndex = 184;
            this.labPremValue.Text = "升贴水";
            // 
            // tbPremValue
            // 
            this.tbPremValue.Location = new System.Drawing.Point(232, 169);
            this.tbPremValue.Name = "tbPremValue";
            this.tbPremValue.Size = new System.Drawing.Size(98, 21);
            this.tbPremValue.TabIndex = 190;
            this.tbPremValue.TextChanged += new System.EventHandler(this.tbPremValue_TextChanged);
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(238, 14);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.Classic;
            this.cboCommodityID.TabIndex = 182;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
            // 
            // pnlProp
            // 
            this.pnlProp.Alpha = 255;
            this.pnlProp.AutoScroll = true;
            this.pnlProp.BorderColor = System.Drawing.Color.Empty;
            this.pnlProp.BorderWidth = 1;
            this.pnlProp.Location = new System.Drawing.Point(120, 234);
            this.pnlProp.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlProp.Name = "pnlProp";
            this.pnlProp.Size = new System.Drawing.Size(300, 212);
            this.pnlProp.TabIndex = 180;
            // 
            // tbDidingQty
            // 
            this.tbDidingQty.BorderColor = System.Drawing.Color.LightGray;
            this.tbDidingQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDidingQty.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Integer;
            this.tbDidingQty.Location = new System.Drawing.Point(233, 140);
            this.tbDidingQty.Multiline = true;
            this.tbDidingQty.Name = "tbDidingQty";
            this.tbDidingQty.Size = new System.Drawing.Size(98, 21);
            this.tbDidingQty.TabIndex = 175;
            this.tbDidingQty.TextMargin = new System.Windows.Forms.Padding(1);
            this.tbDidingQty.WordWrap = false;
            // 
            // tbNumValue
            // 
            this.tbNumValue.BorderColor = System.Drawing.Color.LightGray;
            this.tbNumValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNumValue.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Integer;
            this.tbNumValue.Location = new System.Drawing.Point(232, 111);
            this.tbNumValue.Multiline = true;
            this.tbNumValue.Name = "tbNumValue";
            this.tbNumValue.Size = new System.Drawing.Size(98, 21);
            this.tbNumValue.TabIndex = 174;
            this.tbNumValue.TextMargin = new System.Windows.Forms.Padding(1);
            this.tbNumValue.WordWrap = false;
            // 
            // lbCommodityNameValue
            // 
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new System.Drawing.Point(260, 52);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new System.Drawing.Size(17, 12);
            this.lbCommodityNameValue.TabIndex = 160;
            this.lbCommodityNameValue.Text = "--";
            this.lbCommodityNameValue.TextChanged += new System.EventHandler(this.lbCommodityNameValue_TextChanged);
            this.lbCommodityNameValue.MouseEnter += new System.EventHandler(this.lbCommodityNameValue_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FilletRadius = 0;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(255, 466);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 19);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Classic;
            this.btnCancel.TabIndex = 177;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(169, 466);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 19);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Classic;
            this.btnOK.TabIndex = 178;
            this.btnOK.Text = "提 交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labDidingQty
            // 
            this.labDidingQty.AutoSize = true;
            this.labDidingQty.Location = new System.Drawing.Point(168, 143);
            this.labDidingQty.Name = "labDidingQty";
            this.labDidingQty.Size = new System.Drawing.Size(77, 12);
            this.labDidingQty.TabIndex = 173;
            this.labDidingQty.Text = "其中抵顶数量";
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(167, 114);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(53, 12);
            this.lbNum.TabIndex = 173;
            this.lbNum.Text = "申报数量";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(167, 52);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 164;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(167, 17);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 159;
            this.lbCommodityID.Text = "商品代码";
            // 
            // DirectsellPurchaseApply
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 523);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DirectsellPurchaseApply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品申购";
            this.Load += new System.EventHandler(this.DirectsellPurchaseApply_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DirectsellPurchaseApply_Paint);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.pnlBS.ResumeLayout(false);
            this.pnlBS.PerformLayout();
            this.pnlIsMatch.ResumeLayout(false);
            this.pnlIsMatch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContext;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbNumValue;
        private System.Windows.Forms.Label lbNum;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbCommodityNameValue;
        private System.Windows.Forms.RadioButton radioS;
        private System.Windows.Forms.RadioButton radioB;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbDidingQty;
        private System.Windows.Forms.Label labDidingQty;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlProp;
        private System.Windows.Forms.RadioButton radioIsMatchNO;
        private System.Windows.Forms.RadioButton radioIsMatchYes;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label labPremValue;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlIsMatch;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlBS;
        private System.Windows.Forms.Label lbDidingQtyInfo;
        private System.Windows.Forms.TextBox tbPremValue;
        private System.Windows.Forms.Label lbMinDeliveryInfo;
        private System.Windows.Forms.Label lbPremValueInfo;
        private System.Windows.Forms.ToolTip tp;
    }
}
