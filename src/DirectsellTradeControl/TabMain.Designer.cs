namespace DirectsellTradeView.DirectsellTradeControl
{
    partial class TabMain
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTabMain = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.BtnRevokeSell = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.BtnRevokeBuy = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.BtnRevokeAll = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.BtnRevokeLast = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.tabPageHoldSum = new System.Windows.Forms.TabPage();
            this.tabPageTradeSum = new System.Windows.Forms.TabPage();
            this.tabPageOrderQuery = new System.Windows.Forms.TabPage();
            this.tabPageFirmInfo = new System.Windows.Forms.TabPage();
            this.pnlTabMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTabMain
            // 
            this.pnlTabMain.Alpha = ((byte)(255));
            this.pnlTabMain.AutoScroll = true;
            this.pnlTabMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlTabMain.BorderWidth = 1;
            this.pnlTabMain.Controls.Add(this.BtnRevokeSell);
            this.pnlTabMain.Controls.Add(this.BtnRevokeBuy);
            this.pnlTabMain.Controls.Add(this.BtnRevokeAll);
            this.pnlTabMain.Controls.Add(this.BtnRevokeLast);
            this.pnlTabMain.Controls.Add(this.tabControl);
            this.pnlTabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabMain.Location = new System.Drawing.Point(0, 0);
            this.pnlTabMain.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlTabMain.Name = "pnlTabMain";
            this.pnlTabMain.Size = new System.Drawing.Size(1190, 540);
            this.pnlTabMain.TabIndex = 0;
            // 
            // BtnRevokeSell
            // 
            this.BtnRevokeSell.Angle = 0;
            this.BtnRevokeSell.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BtnRevokeSell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnRevokeSell.BrushColorBottom = System.Drawing.Color.Empty;
            this.BtnRevokeSell.BrushColorTop = System.Drawing.Color.Blue;
            this.BtnRevokeSell.FilletBackColor = System.Drawing.SystemColors.Control;
            this.BtnRevokeSell.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnRevokeSell.FlatAppearance.BorderSize = 0;
            this.BtnRevokeSell.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeSell.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRevokeSell.IsSpecialBackColor = false;
            this.BtnRevokeSell.Location = new System.Drawing.Point(443, 5);
            this.BtnRevokeSell.Name = "BtnRevokeSell";
            this.BtnRevokeSell.Size = new System.Drawing.Size(60, 21);
            this.BtnRevokeSell.Style = OwnDrawControl.ControlStyleEnum.Two;
            this.BtnRevokeSell.TabIndex = 9;
            this.BtnRevokeSell.Text = "撤卖(C)";
            this.BtnRevokeSell.UseVisualStyleBackColor = false;
            this.BtnRevokeSell.Visible = false;
            this.BtnRevokeSell.Click += new System.EventHandler(this.BtnRevokeAll_Click);
            // 
            // BtnRevokeBuy
            // 
            this.BtnRevokeBuy.Angle = 0;
            this.BtnRevokeBuy.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BtnRevokeBuy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnRevokeBuy.BrushColorBottom = System.Drawing.Color.Empty;
            this.BtnRevokeBuy.BrushColorTop = System.Drawing.Color.Blue;
            this.BtnRevokeBuy.FilletBackColor = System.Drawing.SystemColors.Control;
            this.BtnRevokeBuy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnRevokeBuy.FlatAppearance.BorderSize = 0;
            this.BtnRevokeBuy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeBuy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRevokeBuy.IsSpecialBackColor = false;
            this.BtnRevokeBuy.Location = new System.Drawing.Point(375, 5);
            this.BtnRevokeBuy.Name = "BtnRevokeBuy";
            this.BtnRevokeBuy.Size = new System.Drawing.Size(60, 21);
            this.BtnRevokeBuy.Style = OwnDrawControl.ControlStyleEnum.Two;
            this.BtnRevokeBuy.TabIndex = 8;
            this.BtnRevokeBuy.Text = "撤买(X)";
            this.BtnRevokeBuy.UseVisualStyleBackColor = false;
            this.BtnRevokeBuy.Visible = false;
            this.BtnRevokeBuy.Click += new System.EventHandler(this.BtnRevokeAll_Click);
            // 
            // BtnRevokeAll
            // 
            this.BtnRevokeAll.Angle = 0;
            this.BtnRevokeAll.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BtnRevokeAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnRevokeAll.BrushColorBottom = System.Drawing.Color.Empty;
            this.BtnRevokeAll.BrushColorTop = System.Drawing.Color.Blue;
            this.BtnRevokeAll.FilletBackColor = System.Drawing.SystemColors.Control;
            this.BtnRevokeAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnRevokeAll.FlatAppearance.BorderSize = 0;
            this.BtnRevokeAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRevokeAll.IsSpecialBackColor = false;
            this.BtnRevokeAll.Location = new System.Drawing.Point(309, 5);
            this.BtnRevokeAll.Name = "BtnRevokeAll";
            this.BtnRevokeAll.Size = new System.Drawing.Size(60, 21);
            this.BtnRevokeAll.Style = OwnDrawControl.ControlStyleEnum.Two;
            this.BtnRevokeAll.TabIndex = 7;
            this.BtnRevokeAll.Text = "全撤(Z)";
            this.BtnRevokeAll.UseVisualStyleBackColor = false;
            this.BtnRevokeAll.Visible = false;
            this.BtnRevokeAll.Click += new System.EventHandler(this.BtnRevokeAll_Click);
            // 
            // BtnRevokeLast
            // 
            this.BtnRevokeLast.Angle = 0;
            this.BtnRevokeLast.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BtnRevokeLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnRevokeLast.BrushColorBottom = System.Drawing.Color.Empty;
            this.BtnRevokeLast.BrushColorTop = System.Drawing.Color.Blue;
            this.BtnRevokeLast.FilletBackColor = System.Drawing.SystemColors.Control;
            this.BtnRevokeLast.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnRevokeLast.FlatAppearance.BorderSize = 0;
            this.BtnRevokeLast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeLast.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.BtnRevokeLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRevokeLast.IsSpecialBackColor = false;
            this.BtnRevokeLast.Location = new System.Drawing.Point(510, 5);
            this.BtnRevokeLast.Name = "BtnRevokeLast";
            this.BtnRevokeLast.Size = new System.Drawing.Size(87, 21);
            this.BtnRevokeLast.Style = OwnDrawControl.ControlStyleEnum.Two;
            this.BtnRevokeLast.TabIndex = 10;
            this.BtnRevokeLast.Text = "撤最后一笔(V)";
            this.BtnRevokeLast.UseVisualStyleBackColor = false;
            this.BtnRevokeLast.Visible = false;
            this.BtnRevokeLast.Click += new System.EventHandler(this.BtnRevokeAll_Click);
            // 
            // tabControl
            // 
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControl.Controls.Add(this.tabPageHoldSum);
            this.tabControl.Controls.Add(this.tabPageTradeSum);
            this.tabControl.Controls.Add(this.tabPageOrderQuery);
            this.tabControl.Controls.Add(this.tabPageFirmInfo);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsCloseEnable = false;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new System.Drawing.Size(75, 30);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.MinTabCount = 2;
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new System.Drawing.Size(1190, 540);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.SlopeDis = ((short)(0));
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Two;
            this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.Red;
            this.tabControl.TabIndex = 4;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(0);
            this.tabControl.TabSplit = ((byte)(12));
            this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControlEx1_SelectedIndexChanged);
            // 
            // tabPageHoldSum
            // 
            this.tabPageHoldSum.ForeColor = System.Drawing.Color.Black;
            this.tabPageHoldSum.Location = new System.Drawing.Point(0, 30);
            this.tabPageHoldSum.Name = "tabPageHoldSum";
            this.tabPageHoldSum.Size = new System.Drawing.Size(1190, 510);
            this.tabPageHoldSum.TabIndex = 3;
            this.tabPageHoldSum.Text = "存货汇总(A)";
            this.tabPageHoldSum.UseVisualStyleBackColor = true;
            // 
            // tabPageTradeSum
            // 
            this.tabPageTradeSum.ForeColor = System.Drawing.Color.Black;
            this.tabPageTradeSum.Location = new System.Drawing.Point(0, 30);
            this.tabPageTradeSum.Name = "tabPageTradeSum";
            this.tabPageTradeSum.Size = new System.Drawing.Size(1190, 510);
            this.tabPageTradeSum.TabIndex = 1;
            this.tabPageTradeSum.Text = "成交汇总(E)";
            this.tabPageTradeSum.UseVisualStyleBackColor = true;
            // 
            // tabPageOrderQuery
            // 
            this.tabPageOrderQuery.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOrderQuery.ForeColor = System.Drawing.Color.Black;
            this.tabPageOrderQuery.Location = new System.Drawing.Point(0, 30);
            this.tabPageOrderQuery.Name = "tabPageOrderQuery";
            this.tabPageOrderQuery.Size = new System.Drawing.Size(1190, 510);
            this.tabPageOrderQuery.TabIndex = 2;
            this.tabPageOrderQuery.Text = "挂单(R)";
            // 
            // tabPageFirmInfo
            // 
            this.tabPageFirmInfo.ForeColor = System.Drawing.Color.Black;
            this.tabPageFirmInfo.Location = new System.Drawing.Point(0, 30);
            this.tabPageFirmInfo.Name = "tabPageFirmInfo";
            this.tabPageFirmInfo.Size = new System.Drawing.Size(1190, 510);
            this.tabPageFirmInfo.TabIndex = 0;
            this.tabPageFirmInfo.Text = "资金(W)";
            this.tabPageFirmInfo.UseVisualStyleBackColor = true;
            // 
            // TabMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlTabMain);
            this.DoubleBuffered = true;
            this.Name = "TabMain";
            this.Size = new System.Drawing.Size(1190, 540);
            this.Load += new System.EventHandler(this.TabMain_Load);
            this.pnlTabMain.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlTabMain;
        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabControl;
        private System.Windows.Forms.TabPage tabPageHoldSum;
        private System.Windows.Forms.TabPage tabPageTradeSum;
        private System.Windows.Forms.TabPage tabPageOrderQuery;
        private System.Windows.Forms.TabPage tabPageFirmInfo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton BtnRevokeSell;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton BtnRevokeBuy;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton BtnRevokeAll;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton BtnRevokeLast;
    }
}
