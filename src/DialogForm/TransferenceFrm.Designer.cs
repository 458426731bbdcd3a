namespace DirectsellTradeView.DialogForm
{
    partial class TransferenceFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferenceFrm));
            this.lbPrice = new System.Windows.Forms.Panel();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.numNum = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.numPrice = new OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx();
            this.lbNum = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbBuySellValue = new System.Windows.Forms.Label();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.lbCommdoityNameValue = new System.Windows.Forms.Label();
            this.lbCommdoityName = new System.Windows.Forms.Label();
            this.lbCommdoityIDValue = new System.Windows.Forms.Label();
            this.lbCommdoityID = new System.Windows.Forms.Label();
            this.lbPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // lbPrice
            //             
            this.lbPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.lbPrice.Controls.Add(this.btnOK);
            this.lbPrice.Controls.Add(this.numNum);
            this.lbPrice.Controls.Add(this.numPrice);
            this.lbPrice.Controls.Add(this.lbNum);
            this.lbPrice.Controls.Add(this.label10);
            this.lbPrice.Controls.Add(this.lbBuySellValue);
            this.lbPrice.Controls.Add(this.lbBuySell);
            this.lbPrice.Controls.Add(this.lbCommdoityNameValue);
            this.lbPrice.Controls.Add(this.lbCommdoityName);
            this.lbPrice.Controls.Add(this.lbCommdoityIDValue);
            this.lbPrice.Controls.Add(this.lbCommdoityID);
            this.lbPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbPrice.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPrice.ForeColor = System.Drawing.Color.White;
            this.lbPrice.Location = new System.Drawing.Point(1, 30);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(232, 258);
            this.lbPrice.TabIndex = 11;
            // 
            // btnOK
            //
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(99)))), ((int)(((byte)(169)))));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(97)))), ((int)(((byte)(97)))));
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(99)))), ((int)(((byte)(169)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(59, 199);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(105, 27);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.RoundRect;
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "转让";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // numNum            
            this.numNum.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numNum.BackColor = System.Drawing.SystemColors.Window;
            this.numNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numNum.Location = new System.Drawing.Point(102, 152);
            this.numNum.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(99, 23);
            this.numNum.Style = OwnDrawControl.ControlStyleEnum.RoundRect;
            this.numNum.TabIndex = 10;
            // 
            // numPrice            
            this.numPrice.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.numPrice.BackColor = System.Drawing.SystemColors.Window;
            this.numPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPrice.Location = new System.Drawing.Point(102, 114);
            this.numPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(99, 23);
            this.numPrice.Style = OwnDrawControl.ControlStyleEnum.RoundRect;
            this.numPrice.TabIndex = 9;
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(17, 156);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(77, 14);
            this.lbNum.TabIndex = 8;
            this.lbNum.Text = "挂单数量：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "挂单价格：";
            // 
            // lbBuySellValue
            //   
            this.lbBuySellValue.AutoSize = true;
            this.lbBuySellValue.Location = new System.Drawing.Point(102, 86);
            this.lbBuySellValue.Name = "lbBuySellValue";
            this.lbBuySellValue.Size = new System.Drawing.Size(21, 14);
            this.lbBuySellValue.TabIndex = 5;
            this.lbBuySellValue.Text = "--";
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(17, 85);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(77, 14);
            this.lbBuySell.TabIndex = 4;
            this.lbBuySell.Text = "买卖方向：";
            // 
            // lbCommdoityNameValue
            // 
            this.lbCommdoityNameValue.AutoSize = true;
            this.lbCommdoityNameValue.Location = new System.Drawing.Point(102, 54);
            this.lbCommdoityNameValue.Name = "lbCommdoityNameValue";
            this.lbCommdoityNameValue.Size = new System.Drawing.Size(21, 14);
            this.lbCommdoityNameValue.TabIndex = 3;
            this.lbCommdoityNameValue.Text = "--";
            // 
            // lbCommdoityName
            // 
            this.lbCommdoityName.AutoSize = true;
            this.lbCommdoityName.Location = new System.Drawing.Point(17, 53);
            this.lbCommdoityName.Name = "lbCommdoityName";
            this.lbCommdoityName.Size = new System.Drawing.Size(77, 14);
            this.lbCommdoityName.TabIndex = 2;
            this.lbCommdoityName.Text = "商品名称：";
            // 
            // lbCommdoityIDValue
            // 
            this.lbCommdoityIDValue.AutoSize = true;
            this.lbCommdoityIDValue.Location = new System.Drawing.Point(102, 22);
            this.lbCommdoityIDValue.Name = "lbCommdoityIDValue";
            this.lbCommdoityIDValue.Size = new System.Drawing.Size(21, 14);
            this.lbCommdoityIDValue.TabIndex = 1;
            this.lbCommdoityIDValue.Text = "--";
            // 
            // lbCommdoityID
            // 
            this.lbCommdoityID.AutoSize = true;
            this.lbCommdoityID.Location = new System.Drawing.Point(17, 21);
            this.lbCommdoityID.Name = "lbCommdoityID";
            this.lbCommdoityID.Size = new System.Drawing.Size(77, 14);
            this.lbCommdoityID.TabIndex = 0;
            this.lbCommdoityID.Text = "商品代码：";
            // 
            // TransferenceFrm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.ClientSize = new System.Drawing.Size(234, 289);
            this.Controls.Add(this.lbPrice);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IsResize = false;
            this.Name = "TransferenceFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "转让";
            this.TitleFontColor = System.Drawing.Color.White;
            this.Controls.SetChildIndex(this.lbPrice, 0);
            this.lbPrice.ResumeLayout(false);
            this.lbPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel lbPrice;
        public OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numNum;
        private OwnDrawControl.Zenvovel.Control.MyNumericUpDown.NumericUpDownEx numPrice;
        private System.Windows.Forms.Label lbNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbBuySellValue;
        private System.Windows.Forms.Label lbBuySell;
        private System.Windows.Forms.Label lbCommdoityNameValue;
        private System.Windows.Forms.Label lbCommdoityName;
        private System.Windows.Forms.Label lbCommdoityIDValue;
        private System.Windows.Forms.Label lbCommdoityID;
    }
}
