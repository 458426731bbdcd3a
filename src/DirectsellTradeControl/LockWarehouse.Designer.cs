namespace DirectsellTradeView.DirectsellTradeControl
{
    partial class LockWarehouse
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 组件所使用的资源。
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        internal System.Windows.Forms.Panel pnlOrderInfo;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlO_L;
        private System.Windows.Forms.RadioButton radioL;
        private System.Windows.Forms.RadioButton radioO;
        public OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numNum;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbNum;
        private System.Windows.Forms.Label lbOrderType;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockWarehouse));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlOrderInfo = new System.Windows.Forms.Panel();
            this.pnlO_L = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.radioL = new System.Windows.Forms.RadioButton();
            this.radioO = new System.Windows.Forms.RadioButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.numNum = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbNum = new System.Windows.Forms.Label();
            this.lbOrderType = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlOrderInfo.SuspendLayout();
            this.pnlO_L.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMain.BackgroundImage")));
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMain.Controls.Add(this.pnlOrderInfo);
            this.pnlMain.Controls.Add(this.lbOrderType);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.pnlMain.Size = new System.Drawing.Size(177, 244);
            this.pnlMain.TabIndex = 44;
            // 
            // pnlOrderInfo
            // 
            this.pnlOrderInfo.Controls.Add(this.pnlO_L);
            this.pnlOrderInfo.Controls.Add(this.btnOK);
            this.pnlOrderInfo.Controls.Add(this.btnReset);
            this.pnlOrderInfo.Controls.Add(this.cboCommodityName);
            this.pnlOrderInfo.Controls.Add(this.cboCommodityID);
            this.pnlOrderInfo.Controls.Add(this.numNum);
            this.pnlOrderInfo.Controls.Add(this.lbCommodityID);
            this.pnlOrderInfo.Controls.Add(this.lbCommodityName);
            this.pnlOrderInfo.Controls.Add(this.lbNum);
            this.pnlOrderInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOrderInfo.Location = new System.Drawing.Point(1, 22);
            this.pnlOrderInfo.Name = "pnlOrderInfo";
            this.pnlOrderInfo.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnlOrderInfo.Size = new System.Drawing.Size(175, 221);
            this.pnlOrderInfo.TabIndex = 10;
            // 
            // pnlO_L
            // 
            this.pnlO_L.Alpha = ((byte)(255));
            this.pnlO_L.BorderColor = System.Drawing.Color.Empty;
            this.pnlO_L.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlO_L.BorderWidth = 1;
            this.pnlO_L.Controls.Add(this.radioL);
            this.pnlO_L.Controls.Add(this.radioO);
            this.pnlO_L.Location = new System.Drawing.Point(6, 60);
            this.pnlO_L.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlO_L.Name = "pnlO_L";
            this.pnlO_L.Size = new System.Drawing.Size(164, 25);
            this.pnlO_L.TabIndex = 38;
            // 
            // radioL
            // 
            this.radioL.AutoSize = true;
            this.radioL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioL.Location = new System.Drawing.Point(100, 4);
            this.radioL.Name = "radioL";
            this.radioL.Size = new System.Drawing.Size(47, 16);
            this.radioL.TabIndex = 5;
            this.radioL.Text = "解锁";
            // 
            // radioO
            // 
            this.radioO.AutoSize = true;
            this.radioO.Checked = true;
            this.radioO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioO.Location = new System.Drawing.Point(23, 3);
            this.radioO.Name = "radioO";
            this.radioO.Size = new System.Drawing.Size(47, 16);
            this.radioO.TabIndex = 4;
            this.radioO.TabStop = true;
            this.radioO.Text = "优化";
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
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
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(90, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 21);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.ZenvovelButton1;
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "提交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReset.BackgroundImage")));
            this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 0;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(7, 192);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 21);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.ZenvovelButton1;
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重填";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(64, 31);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(99, 20);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.ZenvovelButton1;
            this.cboCommodityName.TabIndex = 1;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.TextChanged += new System.EventHandler(this.cboCommodityName_TextChanged);
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(64, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(100, 20);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.ZenvovelButton1;
            this.cboCommodityID.TabIndex = 1;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.DropDown += new System.EventHandler(this.cboCommodityID_DropDown);
            this.cboCommodityID.TextChanged += new System.EventHandler(this.cboCommodityID_TextChanged);
            // 
            // numNum
            // 
            this.numNum.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numNum.BackColor = System.Drawing.SystemColors.Window;
            this.numNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numNum.Location = new System.Drawing.Point(62, 94);
            this.numNum.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(99, 21);
            this.numNum.Style = OwnDrawControl.ControlStyleEnum.ZenvovelButton1;
            this.numNum.TabIndex = 3;
            this.numNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numNum_KeyPress);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(4, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 1;
            this.lbCommodityID.Text = "商品代码";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(4, 34);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 3;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(22, 99);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(29, 12);
            this.lbNum.TabIndex = 6;
            this.lbNum.Text = "数量";
            // 
            // lbOrderType
            // 
            this.lbOrderType.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbOrderType.Location = new System.Drawing.Point(1, 0);
            this.lbOrderType.Name = "lbOrderType";
            this.lbOrderType.Size = new System.Drawing.Size(175, 22);
            this.lbOrderType.TabIndex = 10;
            this.lbOrderType.Text = "订金优化/解锁";
            this.lbOrderType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LockWarehouse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlMain);
            this.Name = "LockWarehouse";
            this.Size = new System.Drawing.Size(177, 244);
            this.pnlMain.ResumeLayout(false);
            this.pnlOrderInfo.ResumeLayout(false);
            this.pnlOrderInfo.PerformLayout();
            this.pnlO_L.ResumeLayout(false);
            this.pnlO_L.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
