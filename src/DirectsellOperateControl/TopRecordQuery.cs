/*
 * A WinForms query control that lists records from a GageApplyQueryResponseVO in a grid, with a
 * filter bar for commodity code and commodity name. The constructor builds the controls, hands the
 * grid and node name to the base class, loads column settings from an ini file, then applies
 * colours and sizes. DataQuery calls the main form's queryData.TopRecordQuery, and FillData turns
 * the response into a DataTable bound on ApplicationID. The shared sql filter string is rebuilt
 * from the text boxes by FillData and Search, and Reset clears it; both buttons then call
 * ButtonRefreshData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyTextBox;

namespace DirectsellTradeView.DirectsellOperateControl
{
    public class TopRecordQuery : DirectsellDataQueryAbstract
    {
        private IContainer components = null;
        private MyDataGridView dgvDeliveryQuery;
        private Panel pnlFilter;
        private Panel pnlFilterOrder;
        private ZenvovelButton btnReset;
        private ZenvovelButton btnSearch;
        private MyTextBox tbCommodityName;
        private MyTextBox tbDeliveryID;
        private Label lbCommodityName;
        private Label labDeliveryID;
        private MyTextBox tbDeliveryOrderID;
        private Label lbSplit;

        public TopRecordQuery(DirectsellTrade mainForm)
        {
            InitializeComponent();
            mebsTrade = mainForm;
            // The grid and node name are stored on the base class before InitColumnInfo and the
            // style calls that follow.
            currentDgv = dgvDeliveryQuery;
            nodeName = "TopRecordQuery";
            Font = FormStyleConfig.QueryFont;

            // Colours are applied before SetControlStyle, which only moves and resizes controls.
            SetColor();
            //初始化列信息
            InitColumnInfo( "TopRecordQuery.ini", "TopRecordQuery");
            DataGridViewCommon.SetDgvStyle(dgvDeliveryQuery);
            SetControlStyle();
        }

        protected override void SetColor()
        {
            BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            ForeColor = SYSCommon.Library.SysColors.ForeColor;
            lbSplit.BackColor = SYSCommon.Library.SysColors.BackColor;
            ControlColorSet.SetColor(tbCommodityName);
            ControlColorSet.SetColor(tbDeliveryID);

            btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            // Looks up this control's style entry by Name, which InitializeComponent sets to
            // "TopRecordQuery".
            lbSplit.Width = FormStyleConfig.controlStyleDic[Name]["lbSplit"].Width;
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name],FormStyleConfig.queryFontScaleX);
            // Centres the code label vertically in the filter panel: with a panel height of 40 and
            // a label height of 12, Y = 20 - 6 = 14.
            labDeliveryID.Location = new System.Drawing.Point(labDeliveryID.Location.X, pnlFilter.Height / 2 - labDeliveryID.Height / 2);
            // The other filter controls are aligned through CalculateY against the label or button
            // placed before them, so this order matters.
            tbDeliveryID.Location = new System.Drawing.Point(tbDeliveryID.Location.X, FormStyleConfig.CalculateY(labDeliveryID, tbDeliveryID.Height));
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(labDeliveryID, lbCommodityName.Height));
            tbCommodityName.Location = new System.Drawing.Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            btnSearch.Location = new System.Drawing.Point(btnSearch.Location.X, FormStyleConfig.CalculateY(labDeliveryID, btnSearch.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        /// <summary> 根据控件的值生成sql </summary>
        private void CreateSql()
        {
            // "1=1" is always true, so each filter can be appended with " and" whether or not an
            // earlier one was added.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbDeliveryID.Text))
            {
                // The code box filters on CommodityID, and single quotes are doubled, so input A'B
                // becomes 'A''B'.
                sql += string.Format(" and CommodityID='{0}'", tbDeliveryID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary> 数据绑定 </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // The as-cast yields null for any other type, and GetDirectsellDeliveryData then
            // returns an empty table that still has its columns.
            GageApplyQueryResponseVO rep = o as GageApplyQueryResponseVO;
            // The filter is rebuilt from the current text boxes before the new data is bound.
            CreateSql();
            dataTable = GetDirectsellDeliveryData(rep);
            BindingData("ApplicationID");// 绑定dgv
        }

        /// <summary>
        /// 抵顶记录的数据表生成datatable
        /// </summary>
        /// <param name="rep"></param>
        private DataTable GetDirectsellDeliveryData(GageApplyQueryResponseVO rep)
        {
            DataTable dtRet = new DataTable("TopRecord");
            try
            {
                // Columns come from CreateDataTable, and each field below is copied only if that
                // column exists.
                CreateDataTable(dtRet);//创建表格格式
                // A null response or a negative RetCode gives the empty table with columns but no
                // rows.
                if (rep == null || rep.Result.RetCode < 0 || rep.ResultList.ResultCollection.Count < 0)
                {
                    return dtRet;
                }
                foreach (GageApplyQueryResultCollectionVO item in rep.ResultList.ResultCollection)
                {
                    DataRow dr = dtRet.NewRow();
                    if (dtRet.Columns.Contains("ApplicationID"))
                    {
                        dr["ApplicationID"] = item.ApplicationID;
                    }
                    if (dtRet.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = item.CommodityID;
                    }
                    if (dtRet.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = item.CommodityName;
                    }
                    if(dtRet.Columns.Contains("ApplicationQty"))
                    {
                        dr["ApplicationQty"] = item.ApplicationQty;
                    }
                    if (dtRet.Columns.Contains("MarginLevel"))
                    {
                        dr["MarginLevel"] = item.MarginLevel;
                    }
                    // Type 1 maps to 抵顶, while 2 and 3 both map to 撤销抵顶. Any other value leaves
                    // the cell unset.
                    if (dtRet.Columns.Contains("Type"))
                    {
                        if (item.Type == 1)
                        {
                            dr["Type"] = "抵顶";
                        }
                        else if (item.Type == 2)
                        {
                            dr["Type"] = "撤销抵顶";
                        }
                        else if (item.Type == 3)
                        {
                            dr["Type"] = "撤销抵顶";
                        }
                    }
                    if (dtRet.Columns.Contains("ApplicationTime"))
                    {
                        dr["ApplicationTime"] = item.ApplicationTime;
                    }

                    dtRet.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // On any exception the error is logged, and the table is returned with the rows
                // added before the failure.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("抵顶记录的数据表生成datatable出错： " + ex.Message);
            }
            return dtRet;
        }

        /// <summary>
        /// Empty override: this control has no filter state to initialise.
        /// </summary>
        public override void InitFilter()
        {
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        internal override void DataQuery()
        {
            mebsTrade.queryData.TopRecordQuery();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from the boxes before the refresh, so typed values take
            // effect.
            CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// Binds again without calling CreateSql, so the sql filter currently set still applies.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            BindingData("ApplicationID");
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            //重置
            tbDeliveryID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;
            // Set directly to the same value CreateSql gives when both boxes are empty.
            sql = "1=1";
            //刷新
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed after the designer components in every case.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before pnlFilter and lbSplit. WinForms docks the last-added controls
        /// first, so the top panel and the left label take their space and the Fill grid gets the
        /// remainder.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TopRecordQuery));
            this.dgvDeliveryQuery = new MyDataGridView();
            this.pnlFilter = new Panel();
            this.pnlFilterOrder = new Panel();
            this.btnReset = new ZenvovelButton();
            this.btnSearch = new ZenvovelButton();
            this.tbCommodityName = new MyTextBox();
            this.tbDeliveryID = new MyTextBox();
            this.lbCommodityName = new Label();
            this.labDeliveryID = new Label();
            this.tbDeliveryOrderID = new MyTextBox();
            this.lbSplit = new Label();
            ((ISupportInitialize)(this.dgvDeliveryQuery)).BeginInit();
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
            alternatingCellStyle.BackColor = Color.White;
            alternatingCellStyle.SelectionBackColor = SystemColors.Highlight;
            alternatingCellStyle.SelectionForeColor = SystemColors.HighlightText;
            this.dgvDeliveryQuery.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvDeliveryQuery.BackgroundColor = Color.White;
            this.dgvDeliveryQuery.BorderStyle = BorderStyle.None;
            this.dgvDeliveryQuery.ColumnBorderColor = Color.White;
            this.dgvDeliveryQuery.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = Color.FromArgb(236, 243, 246);
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvDeliveryQuery.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvDeliveryQuery.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9.5F);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDeliveryQuery.DefaultCellStyle = defaultCellStyle;
            this.dgvDeliveryQuery.Dock = DockStyle.Fill;
            this.dgvDeliveryQuery.EnableHeadersVisualStyles = false;
            this.dgvDeliveryQuery.IsScrollHVisible = true;
            this.dgvDeliveryQuery.Location = new Point(12, 40);
            this.dgvDeliveryQuery.Margin = new Padding(3, 4, 3, 4);
            this.dgvDeliveryQuery.MultiSelect = false;
            this.dgvDeliveryQuery.Name = "dgvDeliveryQuery";
            this.dgvDeliveryQuery.ReadOnly = true;
            this.dgvDeliveryQuery.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvDeliveryQuery.RowHeadersVisible = false;
            this.dgvDeliveryQuery.RowHeadersWidth = 23;
            this.dgvDeliveryQuery.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowsCellStyle.BackColor = Color.FromArgb(209, 226, 236);
            rowsCellStyle.ForeColor = Color.Black;
            rowsCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowsCellStyle.SelectionForeColor = SystemColors.HighlightText;
            this.dgvDeliveryQuery.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvDeliveryQuery.RowTemplate.Height = 23;
            this.dgvDeliveryQuery.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeliveryQuery.Size = new Size(878, 294);
            this.dgvDeliveryQuery.TabIndex = 38;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pnlFilterOrder);
            this.pnlFilter.Controls.Add(this.tbDeliveryOrderID);
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Location = new Point(12, 0);
            this.pnlFilter.Margin = new Padding(3, 4, 3, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(878, 40);
            this.pnlFilter.TabIndex = 39;
            // 
            // pnlFilterOrder
            // 
            this.pnlFilterOrder.Controls.Add(this.btnReset);
            this.pnlFilterOrder.Controls.Add(this.btnSearch);
            this.pnlFilterOrder.Controls.Add(this.tbCommodityName);
            this.pnlFilterOrder.Controls.Add(this.tbDeliveryID);
            this.pnlFilterOrder.Controls.Add(this.lbCommodityName);
            this.pnlFilterOrder.Controls.Add(this.labDeliveryID);
            this.pnlFilterOrder.Dock = DockStyle.Top;
            this.pnlFilterOrder.Location = new Point(0, 0);
            this.pnlFilterOrder.Margin = new Padding(3, 4, 3, 4);
            this.pnlFilterOrder.Name = "pnlFilterOrder";
            this.pnlFilterOrder.Size = new Size(878, 40);
            this.pnlFilterOrder.TabIndex = 141;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = SystemColors.AppWorkspace;
            this.btnReset.BackgroundImage = ((Image)(resources.GetObject("btnReset.BackgroundImage")));
            this.btnReset.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReset.BrushColorBottom = Color.Empty;
            this.btnReset.BrushColorTop = Color.Blue;
            this.btnReset.FilletBackColor = SystemColors.Control;
            this.btnReset.FilletRadius = 2;
            this.btnReset.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = FlatStyle.Flat;
            this.btnReset.ForeColor = Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new Point(523, 9);
            this.btnReset.Margin = new Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnReset.TabIndex = 139;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Angle = 0;
            this.btnSearch.BackColor = SystemColors.AppWorkspace;
            this.btnSearch.BackgroundImageLayout = ImageLayout.Center;
            this.btnSearch.BrushColorBottom = Color.Empty;
            this.btnSearch.BrushColorTop = Color.Blue;
            this.btnSearch.FilletBackColor = SystemColors.Control;
            this.btnSearch.FilletRadius = 2;
            this.btnSearch.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 243, 246);
            this.btnSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 243, 246);
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.IsSpecialBackColor = false;
            this.btnSearch.Location = new Point(434, 4);
            this.btnSearch.Margin = new Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(65, 29);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnSearch.TabIndex = 41;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.BorderColor = SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = DataType.String;
            this.tbCommodityName.Location = new Point(288, 8);
            this.tbCommodityName.Multiline = true;
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new Size(140, 21);
            this.tbCommodityName.TabIndex = 40;
            this.tbCommodityName.TextMargin = new Padding(1);
            this.tbCommodityName.WordWrap = false;
            // 
            // tbDeliveryID
            // 
            this.tbDeliveryID.BorderColor = Color.LightGray;
            this.tbDeliveryID.BorderStyle = BorderStyle.FixedSingle;
            this.tbDeliveryID.DataType = DataType.String;
            this.tbDeliveryID.Location = new Point(86, 8);
            this.tbDeliveryID.Margin = new Padding(3, 4, 3, 4);
            this.tbDeliveryID.Multiline = true;
            this.tbDeliveryID.Name = "tbDeliveryID";
            this.tbDeliveryID.Size = new Size(100, 21);
            this.tbDeliveryID.TabIndex = 39;
            this.tbDeliveryID.TextMargin = new Padding(1);
            this.tbDeliveryID.WordWrap = false;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new Point(204, 11);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new Size(53, 12);
            this.lbCommodityName.TabIndex = 37;
            this.lbCommodityName.Text = "商品名称";
            // 
            // labDeliveryID
            // 
            this.labDeliveryID.AutoSize = true;
            this.labDeliveryID.Location = new Point(10, 11);
            this.labDeliveryID.Name = "labDeliveryID";
            this.labDeliveryID.Size = new Size(53, 12);
            this.labDeliveryID.TabIndex = 38;
            this.labDeliveryID.Text = "商品代码";
            // 
            // tbDeliveryOrderID
            // 
            this.tbDeliveryOrderID.BorderColor = Color.LightGray;
            this.tbDeliveryOrderID.BorderStyle = BorderStyle.FixedSingle;
            this.tbDeliveryOrderID.DataType = DataType.String;
            this.tbDeliveryOrderID.Location = new Point(64, 9);
            this.tbDeliveryOrderID.Margin = new Padding(3, 4, 3, 4);
            this.tbDeliveryOrderID.Multiline = true;
            this.tbDeliveryOrderID.Name = "tbDeliveryOrderID";
            this.tbDeliveryOrderID.Size = new Size(140, 21);
            this.tbDeliveryOrderID.TabIndex = 140;
            this.tbDeliveryOrderID.TextMargin = new Padding(1);
            this.tbDeliveryOrderID.WordWrap = false;
            // 
            // lbSplit
            // 
            this.lbSplit.Dock = DockStyle.Left;
            this.lbSplit.Location = new Point(0, 0);
            this.lbSplit.Name = "lbSplit";
            this.lbSplit.Size = new Size(12, 334);
            this.lbSplit.TabIndex = 40;
            this.lbSplit.Visible = false;
            // 
            // TopRecordQuery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvDeliveryQuery);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.lbSplit);
            this.Name = "TopRecordQuery";
            this.Size = new Size(890, 334);
            ((ISupportInitialize)(this.dgvDeliveryQuery)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlFilterOrder.ResumeLayout(false);
            this.pnlFilterOrder.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
