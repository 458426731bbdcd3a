namespace DirectsellTradeView.DirectsellTradeControl
{
    partial class TradeDetailQuery
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeDetailQuery));
            this.dgvTradeDetail = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.contextMenuStripTradeDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.cboBuySell = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.cboOL = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbOL = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTradeDetail)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTradeDetail
            // 
            this.dgvTradeDetail.AllowUserToAddRows = false;
            this.dgvTradeDetail.AllowUserToDeleteRows = false;
            this.dgvTradeDetail.AllowUserToOrderColumns = true;
            this.dgvTradeDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvTradeDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTradeDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvTradeDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTradeDetail.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvTradeDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTradeDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTradeDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTradeDetail.ContextMenuStrip = this.contextMenuStripTradeDetail;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTradeDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTradeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTradeDetail.EnableHeadersVisualStyles = false;
            this.dgvTradeDetail.IsScrollHVisible = true;
            this.dgvTradeDetail.Location = new System.Drawing.Point(0, 26);
            this.dgvTradeDetail.MultiSelect = false;
            this.dgvTradeDetail.Name = "dgvTradeDetail";
            this.dgvTradeDetail.ReadOnly = true;
            this.dgvTradeDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvTradeDetail.RowHeadersVisible = false;
            this.dgvTradeDetail.RowHeadersWidth = 23;
            this.dgvTradeDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvTradeDetail.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTradeDetail.RowTemplate.Height = 23;
            this.dgvTradeDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTradeDetail.Size = new System.Drawing.Size(830, 187);
            this.dgvTradeDetail.TabIndex = 0;
            this.dgvTradeDetail.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTradeDetail_ColumnHeaderMouseClick);
            // 
            // contextMenuStripTradeDetail
            // 
            this.contextMenuStripTradeDetail.Name = "contextMenuStripTradeDetail";
            this.contextMenuStripTradeDetail.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.cboOL);
            this.pnlFilter.Controls.Add(this.lbOL);
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.cboCommodityName);
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Controls.Add(this.cboBuySell);
            this.pnlFilter.Controls.Add(this.lbBuySell);
            this.pnlFilter.Controls.Add(this.cboCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(830, 26);
            this.pnlFilter.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReset.BackgroundImage")));
            this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 2;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(765, 1);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Style2;
            this.btnReset.TabIndex = 140;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(191, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 39;
            this.lbCommodityName.Text = "商品名称";
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(248, 4);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.Style2;
            this.cboCommodityName.TabIndex = 40;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Angle = 0;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRefresh.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRefresh.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.FilletRadius = 2;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(694, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(56, 19);
            this.btnRefresh.Style = OwnDrawControl.ControlStyleEnum.Style2;
            this.btnRefresh.TabIndex = 35;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboBuySell
            // 
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Location = new System.Drawing.Point(413, 4);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 3;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(84, 22);
            this.cboBuySell.Style = OwnDrawControl.ControlStyleEnum.Style2;
            this.cboBuySell.TabIndex = 34;
            this.cboBuySell.TextPadValue = 3;
            this.cboBuySell.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(374, 8);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(35, 12);
            this.lbBuySell.TabIndex = 33;
            this.lbBuySell.Text = "买/卖";
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(62, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.Style2;
            this.cboCommodityID.TabIndex = 32;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(5, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 31;
            this.lbCommodityID.Text = "商品代码";
            // 
            // cboOL
            // 
            this.cboOL.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboOL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOL.FormattingEnabled = true;
            this.cboOL.IntegralHeight = false;
            this.cboOL.IsDefineItemForeColor = false;
            this.cboOL.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboOL.ItemForeColor = System.Drawing.Color.White;
            this.cboOL.Location = new System.Drawing.Point(568, 3);
            this.cboOL.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboOL.Name = "cboOL";
            this.cboOL.PaddingLeft = 3;
            this.cboOL.PadValue = 0;
            this.cboOL.Size = new System.Drawing.Size(121, 22);
            this.cboOL.Style = OwnDrawControl.ControlStyleEnum.Style2;
            this.cboOL.TabIndex = 144;
            this.cboOL.TextPadValue = 3;
            this.cboOL.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbOL
            // 
            this.lbOL.AutoSize = true;
            this.lbOL.Location = new System.Drawing.Point(503, 8);
            this.lbOL.Name = "lbOL";
            this.lbOL.Size = new System.Drawing.Size(59, 12);
            this.lbOL.TabIndex = 143;
            this.lbOL.Text = "订立/转让";
            // 
            // TradeDetailQuery
            // 
            this.Controls.Add(this.dgvTradeDetail);
            this.Controls.Add(this.pnlFilter);
            this.Name = "TradeDetailQuery";
            this.Size = new System.Drawing.Size(830, 213);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTradeDetail)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvTradeDetail;
        private System.Windows.Forms.Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboBuySell;
        private System.Windows.Forms.Label lbBuySell;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTradeDetail;
        private System.Windows.Forms.Label lbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboOL;
        private System.Windows.Forms.Label lbOL;


    }
}
