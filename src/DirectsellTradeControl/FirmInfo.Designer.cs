namespace DirectsellTradeView.DirectsellTradeControl
{
    partial class FirmInfo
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CMSRefresh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.myDgFirmInfo = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.CMSRefresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDgFirmInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // CMSRefresh
            // 
            this.CMSRefresh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRefresh});
            this.CMSRefresh.Name = "CMSRefresh";
            this.CMSRefresh.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemRefresh.Text = "刷新";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripMenuItemRefresh_Click);
            // 
            // myDgFirmInfo
            // 
            this.myDgFirmInfo.AllowUserToAddRows = false;
            this.myDgFirmInfo.AllowUserToDeleteRows = false;
            this.myDgFirmInfo.AllowUserToOrderColumns = true;
            this.myDgFirmInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.myDgFirmInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDgFirmInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.myDgFirmInfo.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.myDgFirmInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDgFirmInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.myDgFirmInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDgFirmInfo.ContextMenuStrip = this.CMSRefresh;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.myDgFirmInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.myDgFirmInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDgFirmInfo.EnableHeadersVisualStyles = false;
            this.myDgFirmInfo.IsScrollHVisible = false;
            this.myDgFirmInfo.Location = new System.Drawing.Point(0, 0);
            this.myDgFirmInfo.MultiSelect = false;
            this.myDgFirmInfo.Name = "myDgFirmInfo";
            this.myDgFirmInfo.ReadOnly = true;
            this.myDgFirmInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.myDgFirmInfo.RowHeadersVisible = false;
            this.myDgFirmInfo.RowHeadersWidth = 23;
            this.myDgFirmInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.myDgFirmInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.myDgFirmInfo.RowTemplate.Height = 23;
            this.myDgFirmInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDgFirmInfo.Size = new System.Drawing.Size(889, 555);
            this.myDgFirmInfo.TabIndex = 0;
            // 
            // FirmInfo
            // 
            this.Controls.Add(this.myDgFirmInfo);
            this.Name = "FirmInfo";
            this.Size = new System.Drawing.Size(889, 555);
            this.Resize += new System.EventHandler(this.FirmInfo_Resize);
            this.CMSRefresh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDgFirmInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView myDgFirmInfo;
        private System.Windows.Forms.ContextMenuStrip CMSRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRefresh;
    }
}
