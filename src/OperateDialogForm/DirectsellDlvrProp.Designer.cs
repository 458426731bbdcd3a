namespace DirectsellTradeView.OperateDialogForm
{
    partial class DirectsellDlvrProp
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlContext = new System.Windows.Forms.Panel();
            this.dgvDelayorderdlvrpropInfo = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayorderdlvrpropInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.dgvDelayorderdlvrpropInfo);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 28);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(490, 285);
            this.pnlContext.TabIndex = 13;
            // 
            // dgvDelayorderdlvrpropInfo
            // 
            this.dgvDelayorderdlvrpropInfo.AllowUserToAddRows = false;
            this.dgvDelayorderdlvrpropInfo.AllowUserToDeleteRows = false;
            this.dgvDelayorderdlvrpropInfo.AllowUserToOrderColumns = true;
            this.dgvDelayorderdlvrpropInfo.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.White;
            alternatingCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            alternatingCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDelayorderdlvrpropInfo.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvDelayorderdlvrpropInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDelayorderdlvrpropInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvDelayorderdlvrpropInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDelayorderdlvrpropInfo.ColumnBorderColor = System.Drawing.Color.White;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvDelayorderdlvrpropInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9.5F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDelayorderdlvrpropInfo.DefaultCellStyle = defaultCellStyle;
            this.dgvDelayorderdlvrpropInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDelayorderdlvrpropInfo.EnableHeadersVisualStyles = false;
            this.dgvDelayorderdlvrpropInfo.IsScrollHVisible = true;
            this.dgvDelayorderdlvrpropInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvDelayorderdlvrpropInfo.MultiSelect = false;
            this.dgvDelayorderdlvrpropInfo.Name = "dgvDelayorderdlvrpropInfo";
            this.dgvDelayorderdlvrpropInfo.ReadOnly = true;
            this.dgvDelayorderdlvrpropInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDelayorderdlvrpropInfo.RowHeadersVisible = false;
            this.dgvDelayorderdlvrpropInfo.RowHeadersWidth = 23;
            this.dgvDelayorderdlvrpropInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowsCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            rowsCellStyle.ForeColor = System.Drawing.Color.Black;
            rowsCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowsCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDelayorderdlvrpropInfo.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvDelayorderdlvrpropInfo.RowTemplate.Height = 23;
            this.dgvDelayorderdlvrpropInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDelayorderdlvrpropInfo.Size = new System.Drawing.Size(490, 285);
            this.dgvDelayorderdlvrpropInfo.TabIndex = 12;
            // 
            // DirectsellDlvrProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 314);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DirectsellDlvrProp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectsellDlvrProp";
            this.Load += new System.EventHandler(this.DirectsellDlvrProp_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayorderdlvrpropInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContext;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvDelayorderdlvrpropInfo;
    }
}
