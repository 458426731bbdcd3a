/*
 * Shows one row per commodity with its bill quantity and two frozen quantities, filtered by an
 * exact commodity code and name. The constructor builds the controls, marks the grid as the
 * current one, loads column settings from an ini file, and applies colours and layout. DataQuery
 * hands the fetch to the main form's queryData. FillData receives the result as an object and
 * turns it into a DataTable. That table is bound using the filter string kept in the inherited sql
 * field. The search and reset buttons rewrite that string and then trigger a timed refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService;

namespace DirectsellTradeView.DirectsellOperateControl
{
    /// <summary>
    /// 抵顶仓单数量
    /// </summary>
    public class GageBillQtyQuery : DirectsellDataQueryAbstract
    {
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSearch;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbCommodityID;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        /// <summary>
        /// The grid every query result is shown in; the constructor also assigns it to the
        /// inherited currentDgv.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvGageBillQtyQuery;
        private System.Windows.Forms.Panel pnlFilter;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GageBillQtyQuery(DirectsellTrade mainForm)
        {
            // Must come first, because every later line in the constructor reads controls that
            // only exist after this call.
            InitializeComponent();
            this.mebsTrade = mainForm;
            this.currentDgv = this.dgvGageBillQtyQuery;
            this.nodeName = "DirectsellGagebillqty.ini";       
            this.SetColor();
            // Uses the same ini file name as nodeName, so column settings and the node stay tied
            // to one file.
            this.InitColumnInfo("DirectsellGagebillqty.ini", "DirectsellGagebillqty");         
            DirectsellTradeView.Handle.DataGridViewCommon.SetDgvStyle(this.dgvGageBillQtyQuery);
            this.SetControlStyle();
        }

        /// <summary>
        /// 设置控件的颜色
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;

            // The two filter text boxes are coloured by the shared helper, not field by field like
            // the buttons below.
            DirectsellTradeView.Handle.ControlColorSet.SetColor(tbCommodityID);
            DirectsellTradeView.Handle.ControlColorSet.SetColor(tbCommodityName);

            this.btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;


            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置控件的样式
        /// </summary>
        protected override void SetControlStyle()
        {
            Library.FormStyleConfig.SetSubControlSize(this, Library.FormStyleConfig.controlStyleDic[this.Name], Library.FormStyleConfig.queryFontScaleX);
            // Centres the code label vertically in the filter panel; with the designer sizes
            // (panel 57, label 17) this gives 57/2 - 17/2 = 28 - 8 = 20 after integer division.
            this.lbCommodityID.Location = new System.Drawing.Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            // Each following control is placed by CalculateY relative to a control positioned just
            // before it. These lines form a chain and must keep this order after the centring
            // line.
            this.lbCommodityName.Location = new System.Drawing.Point(this.lbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));
            this.tbCommodityID.Location = new System.Drawing.Point(this.tbCommodityID.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityID, this.tbCommodityID.Height));
            this.tbCommodityName.Location = new System.Drawing.Point(this.tbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(this.lbCommodityName, this.tbCommodityName.Height));
            this.btnSearch.Location = new System.Drawing.Point(this.btnSearch.Location.X, Library.FormStyleConfig.CalculateY(this.tbCommodityName, this.btnSearch.Height));
            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, Library.FormStyleConfig.CalculateY(this.btnSearch, this.btnReset.Height));
        }

        public override void InitFilter()
        {
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        internal override void DataQuery()
        {
            // Only starts the query; the grid is filled later through FillData, not by this
            // method.
            mebsTrade.queryData.GageBillQtyQuery();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // If o is not a list of this VO type, list is null and the conversion returns a table
            // with columns but no rows.
            List<GageBillQtyResultCollectionVO> list = o as List<GageBillQtyResultCollectionVO>;

            // Rebuilds the filter from the current text boxes before binding, so newly arrived
            // data is shown with whatever the user has typed.
            this.CreateSql();
            this.dataTable = this.GetDirectsellGageBillQty(list);
            this.BindingData("CommodityID");
        }

        /// <summary>
        /// 抵顶仓单数量数据集转换成datatable
        /// </summary>
        private DataTable GetDirectsellGageBillQty(List<GageBillQtyResultCollectionVO> resultList)
        {
            DataTable dt = new DataTable("DirectsellGageBillQty");
            try
            {
                // Columns come from CreateDataTable; each VO value below is copied only when its
                // column exists, so absent columns are skipped rather than throwing.
                this.CreateDataTable(dt);

                // Null or empty input still yields the column schema, so binding shows an empty
                // grid instead of failing.
                if (resultList == null || resultList.Count == 0)
                {
                    return dt;
                }
                foreach (GageBillQtyResultCollectionVO gageBillQtyVO in resultList)
                {
                    DataRow dr = dt.NewRow();
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = gageBillQtyVO.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = gageBillQtyVO.CommodityName;
                    }
                    if (dt.Columns.Contains("BillQty"))
                    {
                        dr["BillQty"] = gageBillQtyVO.BillQty;
                    }
                    if (dt.Columns.Contains("GoFrozenQty"))
                    {
                        dr["GoFrozenQty"] = gageBillQtyVO.GoFrozenQty;
                    }
                    if (dt.Columns.Contains("DeliveryFrozenQty"))
                    {
                        dr["DeliveryFrozenQty"] = gageBillQtyVO.DeliveryFrozenQty;
                    }

                    dt.Rows.Add(dr);
                }
            }
            catch (Exception err)
            {
                // On any error the failure is logged and the table is returned with the rows added
                // so far, so the grid may show a partial list.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("抵顶仓单数量数据集生成datatable出错：" + err.Message);
            }

            return dt;
        }

        private void CreateSql()
        {
            // "1=1" is an always-true seed so each condition can be appended with " and ". For
            // example, code A'B gives "1=1 and CommodityID='A''B'": quotes are doubled to stay
            // inside the literal, and matching is exact, not a pattern.
            this.sql = "1=1";
            if (!string.IsNullOrEmpty(this.tbCommodityID.Text))
            {
                this.sql += string.Format(" and CommodityID='{0}'", this.tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(this.tbCommodityName.Text))
            {
                this.sql += string.Format(" and CommodityName='{0}'", this.tbCommodityName.Text.Replace("'", "''"));
            }
        }

        internal override void MemoryDataQuery()
        {
            // Rebinds the table already held in dataTable under the current sql, without a new
            // query.
            this.BindingData("CommodityID");
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears both boxes and sets sql to the same value CreateSql would give for empty
            // boxes, then refreshes.
            this.tbCommodityID.Text = string.Empty;
            this.tbCommodityName.Text = string.Empty;
            this.sql = "1=1";
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is built here and built again in FillData from the same text boxes, so
            // both give the same string.
            this.CreateSql();
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not when called from a
            // finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GageBillQtyQuery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.tbCommodityID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.dgvGageBillQtyQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGageBillQtyQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.btnSearch);
            this.pnlFilter.Controls.Add(this.tbCommodityName);
            this.pnlFilter.Controls.Add(this.tbCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(938, 57);
            this.pnlFilter.TabIndex = 33;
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
            this.btnReset.Location = new System.Drawing.Point(623, 13);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(68, 33);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Circular;
            this.btnReset.TabIndex = 139;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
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
            this.btnSearch.Location = new System.Drawing.Point(540, 8);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(76, 41);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Circular;
            this.btnSearch.TabIndex = 41;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.AllChar;
            this.tbCommodityName.Location = new System.Drawing.Point(369, 11);
            this.tbCommodityName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new System.Drawing.Size(163, 23);
            this.tbCommodityName.TabIndex = 40;
            // 
            // tbCommodityID
            // 
            this.tbCommodityID.BorderColor = System.Drawing.Color.LightGray;
            this.tbCommodityID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.AllChar;
            this.tbCommodityID.Location = new System.Drawing.Point(105, 11);
            this.tbCommodityID.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.tbCommodityID.Name = "tbCommodityID";
            this.tbCommodityID.Size = new System.Drawing.Size(163, 23);
            this.tbCommodityID.TabIndex = 39;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(276, 16);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityName.TabIndex = 37;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(12, 16);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityID.TabIndex = 38;
            this.lbCommodityID.Text = "商品代码";
            // 
            // dgvGageBillQtyQuery
            // 
            this.dgvGageBillQtyQuery.AllowUserToAddRows = false;
            this.dgvGageBillQtyQuery.AllowUserToDeleteRows = false;
            this.dgvGageBillQtyQuery.AllowUserToOrderColumns = true;
            this.dgvGageBillQtyQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvGageBillQtyQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGageBillQtyQuery.BackgroundColor = System.Drawing.Color.White;
            this.dgvGageBillQtyQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGageBillQtyQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvGageBillQtyQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGageBillQtyQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGageBillQtyQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGageBillQtyQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGageBillQtyQuery.EnableHeadersVisualStyles = false;
            this.dgvGageBillQtyQuery.IsScrollHVisible = true;
            this.dgvGageBillQtyQuery.Location = new System.Drawing.Point(0, 57);
            this.dgvGageBillQtyQuery.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dgvGageBillQtyQuery.MultiSelect = false;
            this.dgvGageBillQtyQuery.Name = "dgvGageBillQtyQuery";
            this.dgvGageBillQtyQuery.ReadOnly = true;
            this.dgvGageBillQtyQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvGageBillQtyQuery.RowHeadersVisible = false;
            this.dgvGageBillQtyQuery.RowHeadersWidth = 23;
            this.dgvGageBillQtyQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvGageBillQtyQuery.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGageBillQtyQuery.RowTemplate.Height = 23;
            this.dgvGageBillQtyQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGageBillQtyQuery.Size = new System.Drawing.Size(938, 491);
            this.dgvGageBillQtyQuery.TabIndex = 36;
            // 
            // GageBillQtyQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvGageBillQtyQuery);
            this.Controls.Add(this.pnlFilter);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GageBillQtyQuery";
            this.Size = new System.Drawing.Size(938, 548);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGageBillQtyQuery)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
