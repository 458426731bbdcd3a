namespace DirectsellTradeView.DirectsellOperateControl
{
    partial class DeliverySettlematchQuery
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDeliveryQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.pnlFilterOrder = new System.Windows.Forms.Panel();
            this.pairMode = new System.Windows.Forms.Label();
            this.tbPairMode = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.tbDeliveryID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.labDeliveryID = new System.Windows.Forms.Label();
            this.tbDeliveryOrderID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbSplit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryQuery)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlFilterOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDeliveryQuery
            // 
            this.dgvDeliveryQuery.AllowUserToAddRows = false;
            this.dgvDeliveryQuery.AllowUserToDeleteRows = false;
            this.dgvDeliveryQuery.AllowUserToOrderColumns = true;
            this.dgvDeliveryQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDeliveryQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeliveryQuery.BackgroundColor = System.Drawing.Color.White;
            this.dgvDeliveryQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDeliveryQuery.ColumnBorderColor = System.Drawing.Color.White;
            this.dgvDeliveryQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeliveryQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDeliveryQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDeliveryQuery.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDeliveryQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeliveryQuery.EnableHeadersVisualStyles = false;
            this.dgvDeliveryQuery.IsScrollHVisible = true;
            this.dgvDeliveryQuery.Location = new System.Drawing.Point(12, 40);
            this.dgvDeliveryQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDeliveryQuery.MultiSelect = false;
            this.dgvDeliveryQuery.Name = "dgvDeliveryQuery";
            this.dgvDeliveryQuery.ReadOnly = true;
            this.dgvDeliveryQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDeliveryQuery.RowHeadersVisible = false;
            this.dgvDeliveryQuery.RowHeadersWidth = 23;
            this.dgvDeliveryQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDeliveryQuery.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDeliveryQuery.RowTemplate.Height = 23;
            this.dgvDeliveryQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeliveryQuery.Size = new System.Drawing.Size(878, 294);
            this.dgvDeliveryQuery.TabIndex = 33;
            this.dgvDeliveryQuery.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOutBillApply_CellMouseClick);
            this.dgvDeliveryQuery.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryQuery_CellMouseDoubleClick);
            this.dgvDeliveryQuery.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeliveryQuery_CellMouseEnter);
            this.dgvDeliveryQuery.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeliveryQuery_CellMouseLeave);
            this.dgvDeliveryQuery.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryQuery_CellMouseMove);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pnlFilterOrder);
            this.pnlFilter.Controls.Add(this.tbDeliveryOrderID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(12, 0);
            this.pnlFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(878, 40);
            this.pnlFilter.TabIndex = 34;
            // 
            // pnlFilterOrder
            // 
            this.pnlFilterOrder.Controls.Add(this.pairMode);
            this.pnlFilterOrder.Controls.Add(this.tbPairMode);
            this.pnlFilterOrder.Controls.Add(this.tbCommodityName);
            this.pnlFilterOrder.Controls.Add(this.tbDeliveryID);
            this.pnlFilterOrder.Controls.Add(this.btnReset);
            this.pnlFilterOrder.Controls.Add(this.btnSearch);
            this.pnlFilterOrder.Controls.Add(this.lbCommodityName);
            this.pnlFilterOrder.Controls.Add(this.labDeliveryID);
            this.pnlFilterOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilterOrder.Location = new System.Drawing.Point(0, 0);
            this.pnlFilterOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlFilterOrder.Name = "pnlFilterOrder";
            this.pnlFilterOrder.Size = new System.Drawing.Size(878, 40);
            this.pnlFilterOrder.TabIndex = 141;
            // 
            // pairMode
            // 
            this.pairMode.AutoSize = true;
            this.pairMode.Location = new System.Drawing.Point(400, 11);
            this.pairMode.Name = "pairMode";
            this.pairMode.Size = new System.Drawing.Size(53, 12);
            this.pairMode.TabIndex = 148;
            this.pairMode.Text = "配对状态";
            // 
            // tbPairMode
            // 
            this.tbPairMode.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbPairMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbPairMode.FormattingEnabled = true;
            this.tbPairMode.IntegralHeight = false;
            this.tbPairMode.IsDefineItemForeColor = false;
            this.tbPairMode.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.tbPairMode.ItemForeColor = System.Drawing.Color.White;
            this.tbPairMode.Location = new System.Drawing.Point(480, 4);
            this.tbPairMode.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbPairMode.Name = "tbPairMode";
            this.tbPairMode.PaddingLeft = 3;
            this.tbPairMode.PadValue = 0;
            this.tbPairMode.Size = new System.Drawing.Size(100, 22);
            this.tbPairMode.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.tbPairMode.TabIndex = 147;
            this.tbPairMode.TextPadValue = 3;
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbCommodityName.FormattingEnabled = true;
            this.tbCommodityName.IntegralHeight = false;
            this.tbCommodityName.IsDefineItemForeColor = false;
            this.tbCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.tbCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.tbCommodityName.Location = new System.Drawing.Point(263, 4);
            this.tbCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.PaddingLeft = 3;
            this.tbCommodityName.PadValue = 0;
            this.tbCommodityName.Size = new System.Drawing.Size(100, 22);
            this.tbCommodityName.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.tbCommodityName.TabIndex = 146;
            this.tbCommodityName.TextPadValue = 3;
            // 
            // tbDeliveryID
            // 
            this.tbDeliveryID.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbDeliveryID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbDeliveryID.FormattingEnabled = true;
            this.tbDeliveryID.IntegralHeight = false;
            this.tbDeliveryID.IsDefineItemForeColor = false;
            this.tbDeliveryID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.tbDeliveryID.ItemForeColor = System.Drawing.Color.White;
            this.tbDeliveryID.Location = new System.Drawing.Point(69, 4);
            this.tbDeliveryID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDeliveryID.Name = "tbDeliveryID";
            this.tbDeliveryID.PaddingLeft = 3;
            this.tbDeliveryID.PadValue = 0;
            this.tbDeliveryID.Size = new System.Drawing.Size(100, 22);
            this.tbDeliveryID.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.tbDeliveryID.TabIndex = 145;
            this.tbDeliveryID.TextPadValue = 3;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.SystemColors.AppWorkspace;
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
            this.btnReset.Location = new System.Drawing.Point(761, 9);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnReset.TabIndex = 139;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnQueryReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Angle = 0;
            this.btnSearch.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSearch.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSearch.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FilletRadius = 2;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.IsSpecialBackColor = false;
            this.btnSearch.Location = new System.Drawing.Point(659, 4);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 29);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnSearch.TabIndex = 41;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(204, 11);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 37;
            this.lbCommodityName.Text = "商品名称";
            // 
            // labDeliveryID
            // 
            this.labDeliveryID.AutoSize = true;
            this.labDeliveryID.Location = new System.Drawing.Point(10, 11);
            this.labDeliveryID.Name = "labDeliveryID";
            this.labDeliveryID.Size = new System.Drawing.Size(53, 12);
            this.labDeliveryID.TabIndex = 38;
            this.labDeliveryID.Text = "商品代码";
            // 
            // tbDeliveryOrderID
            // 
            this.tbDeliveryOrderID.BorderColor = System.Drawing.Color.LightGray;
            this.tbDeliveryOrderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDeliveryOrderID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Text;
            this.tbDeliveryOrderID.Location = new System.Drawing.Point(64, 9);
            this.tbDeliveryOrderID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDeliveryOrderID.Multiline = true;
            this.tbDeliveryOrderID.Name = "tbDeliveryOrderID";
            this.tbDeliveryOrderID.Size = new System.Drawing.Size(140, 21);
            this.tbDeliveryOrderID.TabIndex = 140;
            this.tbDeliveryOrderID.WordWrap = false;
            // 
            // lbSplit
            // 
            this.lbSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbSplit.Location = new System.Drawing.Point(0, 0);
            this.lbSplit.Name = "lbSplit";
            this.lbSplit.Size = new System.Drawing.Size(12, 334);
            this.lbSplit.TabIndex = 37;
            this.lbSplit.Visible = false;
            // 
            // DeliverySettlematchQuery
            // 
            this.Controls.Add(this.dgvDeliveryQuery);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.lbSplit);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "DeliverySettlematchQuery";
            this.Size = new System.Drawing.Size(890, 334);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryQuery)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlFilterOrder.ResumeLayout(false);
            this.pnlFilterOrder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvDeliveryQuery;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lbSplit;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbDeliveryOrderID;
        private System.Windows.Forms.Panel pnlFilterOrder;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSearch;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label labDeliveryID;
        private System.Windows.Forms.Label pairMode;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx tbPairMode;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx tbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx tbDeliveryID;
    }
}
