namespace DirectsellTradeView.OperateDialogForm
{
    partial class DirectsellDlvrMatchLog
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlContext = new System.Windows.Forms.Panel();
            this.dgvDirectsellMatchLogQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectsellMatchLogQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.dgvDirectsellMatchLogQuery);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 33);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(961, 462);
            this.pnlContext.TabIndex = 9;
            // 
            // dgvDirectsellMatchLogQuery
            // 
            this.dgvDirectsellMatchLogQuery.AllowUserToAddRows = false;
            this.dgvDirectsellMatchLogQuery.AllowUserToDeleteRows = false;
            this.dgvDirectsellMatchLogQuery.AllowUserToOrderColumns = true;
            this.dgvDirectsellMatchLogQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDirectsellMatchLogQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDirectsellMatchLogQuery.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirectsellMatchLogQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDirectsellMatchLogQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.dgvDirectsellMatchLogQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDirectsellMatchLogQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDirectsellMatchLogQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDirectsellMatchLogQuery.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDirectsellMatchLogQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDirectsellMatchLogQuery.EnableHeadersVisualStyles = false;
            this.dgvDirectsellMatchLogQuery.IsScrollHVisible = true;
            this.dgvDirectsellMatchLogQuery.Location = new System.Drawing.Point(0, 0);
            this.dgvDirectsellMatchLogQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDirectsellMatchLogQuery.MultiSelect = false;
            this.dgvDirectsellMatchLogQuery.Name = "dgvDirectsellMatchLogQuery";
            this.dgvDirectsellMatchLogQuery.ReadOnly = true;
            this.dgvDirectsellMatchLogQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDirectsellMatchLogQuery.RowHeadersVisible = false;
            this.dgvDirectsellMatchLogQuery.RowHeadersWidth = 23;
            this.dgvDirectsellMatchLogQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(209, 226, 236);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDirectsellMatchLogQuery.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDirectsellMatchLogQuery.RowTemplate.Height = 23;
            this.dgvDirectsellMatchLogQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirectsellMatchLogQuery.Size = new System.Drawing.Size(961, 462);
            this.dgvDirectsellMatchLogQuery.TabIndex = 3;
            // 
            // DirectsellDlvrMatchLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(963, 496);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DirectsellDlvrMatchLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectsellDelistOrder";
            this.Load += new System.EventHandler(this.DirectsellDlvrMatchLog_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectsellMatchLogQuery)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContext;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvDirectsellMatchLogQuery;
    }
}
