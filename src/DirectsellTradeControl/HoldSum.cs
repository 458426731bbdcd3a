/*
 * Shows a summary of holdings in a grid, with a panel that filters it by commodity code or name.
 * DataQuery and TryDataQuery ask the main form's queryData to run the query. FillData takes the
 * resulting list and turns it into a DataSet through GetDataSet. It then filters and sorts that
 * table with the expression from GetFilterSql, appends a totals row in AddTotalRows, binds the
 * grid and colours the profit/loss cells. The built DataSet is kept in the inherited dataSet
 * field, so changing a filter combo re-filters it without a new query. The two combo boxes are
 * filled in parallel, so the same index in each always names the same commodity.
 */
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// Fields such as dataSet, defaultSort, mebsTrade and nodeName, and helpers like InitForm,
    /// CreateDataTable and SortData, are used here but not declared here, so they come from
    /// DataQueryAbstract.
    /// </summary>
    public class HoldSum : DataQueryAbstract
    {
        /// <summary>
        /// Container that owns non-control components such as cmsHold; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvHold;
        private System.Windows.Forms.ContextMenuStrip cmsHold;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lbCommodityID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        /// <summary>
        /// Its items are kept index-for-index in step with cboCommodityName. Index 0 is the
        /// select-all entry in both.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label lbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;

        /// <summary>
        /// InitializeComponent must run first, because it creates dgvHold, which InitForm receives.
        /// The column layout is read from the DirectsellHoldSum section of DirectsellHoldSum.ini.
        /// </summary>
        public HoldSum(DirectsellTrade mainForm)
            :base()
        {
            this.InitializeComponent();
            mebsTrade = mainForm;
            InitForm(this.dgvHold);

            nodeName = "DirectsellHoldSum";
            InitColumnInfo("DirectsellHoldSum.ini", "DirectsellHoldSum");
            InitContextMenuStrip(this.cmsHold);
        }

        /// <summary>
        /// Reapplies the shared theme colours to the panel, labels, combos and both buttons.
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            ControlColorSet.SetColor(this.cboCommodityID);
            ControlColorSet.SetColor(this.cboCommodityName);
            this.lbCommodityID.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.lbCommodityName.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// Scales the child controls with the style entry keyed by this control's Name, "HoldSum",
        /// so that key must exist in controlStyleDic. Every combo and button is re-centred
        /// vertically against lbCommodityID, so they stay on one line after scaling. The button
        /// corner radius is taken from the DirectsellTrade entry.
        /// </summary>
        protected override void SetControlStyle()
        {
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            this.cboCommodityID.Location = new System.Drawing.Point(this.cboCommodityID.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
            this.cboCommodityName.Location = new System.Drawing.Point(this.cboCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityName.Height));
            this.btnRefresh.Location = new System.Drawing.Point(this.btnRefresh.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.btnRefresh.Height));
            this.btnRefresh.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.btnReset.Height));
            this.btnReset.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
        }

        /// <summary>
        /// 初始化查询条件数据
        /// </summary>
        public override void InitFilter()
        {
            // Both lists are rebuilt from scratch and get the select-all entry at index 0 before
            // any commodity is added. This keeps their indices aligned.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            if (null != CommodityCollectionHandle.GetCommodityCollection() && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> kvp in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with status 0 or 1 are offered. Each accepted commodity
                    // adds its code and its name together, which preserves the index pairing that
                    // the selection handler relies on.
                    if (kvp.Value.CommodityStatus == 0 || kvp.Value.CommodityStatus == 1)
                    {
                        //根据直买商品的交易状态判断是否给选择列表赋值
                        cboCommodityID.Items.Add(kvp.Key.ToString());
                        cboCommodityName.Items.Add(kvp.Value.CommodityName.ToString());
                    }
                }
            }
            // Index 0 is the select-all entry, so the filter starts out empty.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
        }

        public string GetFilterSql()
        {
            // The always-true " 1=1 " lets each condition be appended with " and ". With nothing
            // selected, the expression matches every row.
            string fiterSql = " 1=1 ";
            if (cboCommodityID.SelectedIndex > 0)
            {
                // Doubling single quotes keeps the DataTable expression literal intact; for
                // example, O'X becomes 'O''X'.
                fiterSql += " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                fiterSql += " and CommodityName = '" + cboCommodityName.Text.Replace("'", "''") + "'";
            }
            return fiterSql;
        }

        internal override void FillData(object o)
        {
            // The argument is expected to be the query result list.
            var holdInfoList = (List<HoldSumResultCollectionVO>)o;
            string fiterSql = GetFilterSql();
            try
            {
                // The rebuilt DataSet replaces the stored one, so later filter changes work on the
                // newest data.
                this.dataSet = GetDataSet(holdInfoList);
                if (null != this.dataSet)
                {
                    // Rows are filtered and then sorted on CommodityID in defaultSort order before
                    // the totals row is added. Because of that order, the totals row ends up last.
                    DataView dv = new DataView(DataGridViewCommon.DataTableSort(this.dataSet.Tables["HoldSumTable"], fiterSql, "CommodityID", defaultSort));
                    AddTotalRows(dv);
                    dgvHold.DataSource = dv;
                    SetDataColor("HoldProfitLoss");
                }
            }
            catch (Exception ex)
            {
                // A failure while building or binding is logged with only its stack trace, and the
                // grid keeps its previous data source.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("填充持仓汇总数据出错" + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Colours one numeric column by sign: positive values use UpColor, negative values use
        /// DownColor and zero uses the normal ForeColor. The selection colour is set too, so the
        /// colour survives row selection. Every grid row is visited, including the totals row.
        /// </summary>
        protected void SetDataColor(string columnName)
        {
            for (int i = 0; i < dgvHold.Rows.Count; i++)
            {
                double val = ConvertType.StrToDouble(dgvHold.Rows[i].Cells[columnName].Value.ToString());
                if (val > 0)
                {
                    dgvHold.Rows[i].Cells[columnName].Style.ForeColor = SYSCommon.Library.SysColors.UpColor;
                    dgvHold.Rows[i].Cells[columnName].Style.SelectionForeColor = SYSCommon.Library.SysColors.UpColor;
                }
                else if (val < 0)
                {
                    dgvHold.Rows[i].Cells[columnName].Style.ForeColor = SYSCommon.Library.SysColors.DownColor;
                    dgvHold.Rows[i].Cells[columnName].Style.SelectionForeColor = SYSCommon.Library.SysColors.DownColor;
                }
                else
                {
                    dgvHold.Rows[i].Cells[columnName].Style.ForeColor = SYSCommon.Library.SysColors.ForeColor;
                    dgvHold.Rows[i].Cells[columnName].Style.SelectionForeColor = SYSCommon.Library.SysColors.ForeColor;
                }
            }
        }

        /// <summary>
        /// Always returns a DataSet holding a table named HoldSumTable, even when the list is null
        /// or empty, so FillData still binds an empty grid. Each field is written only if
        /// CreateDataTable produced that column, so columns missing from the layout are skipped
        /// silently.
        /// </summary>
        private DataSet GetDataSet(List<HoldSumResultCollectionVO> holdInfoList)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("HoldSumTable");
            CreateDataTable(dt);

            ds.Tables.Add(dt);
            if (null != holdInfoList && holdInfoList.Count > 0)
            {
                DataRow dr = null;
                for (int i = 0; i < holdInfoList.Count; i++)
                {
                    HoldSumResultCollectionVO obVo = holdInfoList[i];

                    dr = dt.NewRow();
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = obVo.CommodityID;
                    }
                    if (dt.Columns.Contains("BuySell"))
                    {
                        dr["BuySell"] = obVo.BuySell;
                    }
                    if (dt.Columns.Contains("BuySellText"))
                    {
                        // The buy/sell value is used directly as an index into
                        // ResourceFields.BuySell.
                        dr["BuySellText"] = ResourceFields.BuySell[(int)obVo.BuySell];
                    }

                    if (dt.Columns.Contains("OrderAveragePrice"))
                    {
                        // An order average price of -1 is shown as "-" rather than as a number.
                        if (obVo.OrderAveragePrice == -1)
                        {
                            dr["OrderAveragePrice"] = "-";
                        }
                        else
                        {
                            dr["OrderAveragePrice"] = GetPrice(obVo.OrderAveragePrice.ToString());
                        }
                    }

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // The name comes from the commodity collection, not from the result
                        // object. A code missing from that collection shows "--".
                        if (null != CommodityCollectionHandle.GetCommodityCollection() && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(obVo.CommodityID))
                        {
                            dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[obVo.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = "--";
                        }
                    }

                    if (dt.Columns.Contains("DirectsellHoldQty"))
                    {
                        dr["DirectsellHoldQty"] = obVo.HoldQty;
                    }

                    if (dt.Columns.Contains("DirectsellHoldAveragePrice"))
                    {
                        dr["DirectsellHoldAveragePrice"] = GetPrice(obVo.HoldAveragePrice.ToString());
                    }

                    if (dt.Columns.Contains("OrderFrozenQty"))
                    {
                        dr["OrderFrozenQty"] = obVo.OrderFrozenQty;
                    }

                    if (dt.Columns.Contains("GQty"))
                    {
                        dr["GQty"] = obVo.GQty;
                    }

                    if (dt.Columns.Contains("DFrozenQty"))
                    {
                        dr["DFrozenQty"] = obVo.DFrozenQty;
                    }

                    if (dt.Columns.Contains("DirectsellHoldFunds"))
                    {
                        dr["DirectsellHoldFunds"] = obVo.HoldFunds;
                    }

                    if (dt.Columns.Contains("Margin"))
                    {
                        dr["Margin"] = obVo.Margin;
                    }

                    if (dt.Columns.Contains("HoldProfitLoss"))
                    {
                        dr["HoldProfitLoss"] = obVo.HoldProfitLoss;
                    }

                    if (dt.Columns.Contains("NewPricePL"))
                    {
                        dr["NewPricePL"] = obVo.NewPricePL;
                    }

                    if (dt.Columns.Contains("LockedWarehousesQty"))
                    {
                        dr["LockedWarehousesQty"] = obVo.LockedWarehousesQty;
                    }

                    dt.Rows.Add(dr);
                }
            }
            return ds;
        }

        /// <summary>
        /// Pads a price string to at least two decimal places without rounding. For example, "12"
        /// becomes "12.00", "12.5" becomes "12.50" and "12.345" stays unchanged.
        /// </summary>
        private string GetPrice(string values)
        {
            if (values.Contains("."))
            {
                if (values.Split('.')[1].Length < 2)
                {
                    values += "0";
                }
            }
            else
            {
                values += ".00";
            }
            return values;
        }

        protected override void AddTotalRows(DataView dataView)
        {
            // A trailing row whose CommodityName equals ResourceFields.Totalize is removed first,
            // so repeated calls on the same view do not stack totals rows.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityName"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            // Totals are added only when the view has at least two rows, so a single holding gets
            // no totals row.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;

                double totalHoldProfitLoss = 0;
                long totalOrderFrozenQty = 0;
                long totalGQty = 0;
                long totalDFrozenQty = 0;
                double totalDirectsellHoldFunds = 0;
                double totalMargin = 0;
                double totalNewPricePL = 0;
                // Quantity columns are summed as long and money columns as double, each parsed
                // from the cell's string form. Price and hold-quantity columns are not totalled
                // and stay empty in the totals row.
                for (int i = 0; i < dataView.Count; i++)
                {
                    totalHoldProfitLoss += double.Parse(dataView[i].Row["HoldProfitLoss"].ToString());
                    totalOrderFrozenQty += long.Parse(dataView[i].Row["OrderFrozenQty"].ToString());
                    totalGQty += long.Parse(dataView[i].Row["GQty"].ToString());
                    totalDFrozenQty += long.Parse(dataView[i].Row["DFrozenQty"].ToString());
                    totalDirectsellHoldFunds += double.Parse(dataView[i].Row["DirectsellHoldFunds"].ToString());
                    totalMargin += double.Parse(dataView[i].Row["Margin"].ToString());
                    totalNewPricePL += double.Parse(dataView[i].Row["NewPricePL"].ToString());
                }
                string resultFormatString = "共{0}条";

                // AddNew needs AllowNew, which is set above. After AddNew the count includes the
                // new row, so Count - 1 is the number of data rows; with 3 holdings the label
                // reads 共3条.
                DataRowView rowView = dataView.AddNew();
                rowView["CommodityID"] = ResourceFields.Totalize;
                rowView["CommodityName"] = String.Format(resultFormatString, dataView.Count - 1);
                rowView["OrderFrozenQty"] = totalOrderFrozenQty;
                rowView["GQty"] = totalGQty;
                rowView["DFrozenQty"] = totalDFrozenQty;
                rowView["DirectsellHoldFunds"] = totalDirectsellHoldFunds;
                rowView["Margin"] = totalMargin;
                rowView["NewPricePL"] = totalNewPricePL;
                rowView["HoldProfitLoss"] = totalHoldProfitLoss;
                // EndEdit commits the pending row so that it becomes part of the view's table.
                rowView.EndEdit();
            }
        }

        #region 事件处理

        /// <summary>
        /// Both combos share this handler. It copies the new index to the other combo so that code
        /// and name stay paired. That assignment raises the other combo's event, and its handler
        /// sets this combo to the index it already has, which raises no further event and ends the
        /// exchange.
        /// </summary>
        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox senderComboBox = sender as ComboBox;
            string senderName = senderComboBox.Name;
            if ("cboCommodityID".Equals(senderName))
            {
                cboCommodityName.SelectedIndex = senderComboBox.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(senderName))
            {
                cboCommodityID.SelectedIndex = senderComboBox.SelectedIndex;
            }

            string fiterSql = GetFilterSql();
            // Re-filters the stored DataSet instead of querying again. This path always sorts
            // descending, whereas FillData uses defaultSort.
            if (null != this.dataSet)
            {
                DataView dv = new DataView(DataGridViewCommon.DataTableSort(this.dataSet.Tables["HoldSumTable"], fiterSql, "CommodityID", "Desc"));
                AddTotalRows(dv);
                dgvHold.DataSource = dv;
                SetDataColor("HoldProfitLoss");
            }
        }

        /// <summary>
        /// Delegates the query to the main form's queryData. The result comes back through
        /// FillData.
        /// </summary>
        internal override void DataQuery()
        {
            mebsTrade.queryData.HoldSumQuery();
        }

        /// <summary>
        /// Same as DataQuery but calls the Try variant of the holdings query.
        /// </summary>
        internal override void TryDataQuery()
        {
            mebsTrade.queryData.TryHoldSumQuery();
        }

        private void dgvHold_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to programmatic sort mode are re-sorted here. Other columns are
            // left to the grid's own handling.
            if (dgvHold.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        private void dgvHold_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Index -1 means the header row or the row-header column, which carry no commodity.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // The clicked row's code is stored on the main form before UpdateOrderCommodityID(3)
            // is called. On the totals row this code cell holds ResourceFields.Totalize.
            mebsTrade.curCommodityID = dgvHold.Rows[e.RowIndex].Cells["CommodityID"].Value.ToString();

            mebsTrade.UpdateOrderCommodityID(3);
        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the configured refresh time to the inherited refresh helper.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the code combo is reset. The shared selection handler mirrors index 0 to the
            // name combo and reapplies the now empty filter.
            cboCommodityID.SelectedIndex = 0;
        }

        /// <summary>
        /// Disposes the component container and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel docked at the top and a read-only grid that fills the remaining
        /// space. The grid allows one full-row selection at a time and hides its row headers. Both
        /// combos are wired to the same SelectedIndexChanged handler, and the grid's double-click
        /// and header-click events are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoldSum));
            this.dgvHold = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.cmsHold = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHold)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvHold
            // 
            this.dgvHold.AllowUserToAddRows = false;
            this.dgvHold.AllowUserToDeleteRows = false;
            this.dgvHold.AllowUserToOrderColumns = true;
            this.dgvHold.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHold.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHold.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHold.BackgroundColor = System.Drawing.Color.White;
            this.dgvHold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHold.ColumnBorderColor = System.Drawing.Color.White;
            this.dgvHold.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHold.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHold.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHold.ContextMenuStrip = this.cmsHold;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHold.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHold.EnableHeadersVisualStyles = false;
            this.dgvHold.IsScrollHVisible = true;
            this.dgvHold.Location = new System.Drawing.Point(0, 28);
            this.dgvHold.MultiSelect = false;
            this.dgvHold.Name = "dgvHold";
            this.dgvHold.ReadOnly = true;
            this.dgvHold.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvHold.RowHeadersVisible = false;
            this.dgvHold.RowHeadersWidth = 23;
            this.dgvHold.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(209, 226, 236);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHold.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHold.RowTemplate.Height = 23;
            this.dgvHold.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHold.Size = new System.Drawing.Size(592, 185);
            this.dgvHold.TabIndex = 0;
            this.dgvHold.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHold_CellMouseDoubleClick);
            this.dgvHold.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHold_ColumnHeaderMouseClick);
            // 
            // cmsHold
            // 
            this.cmsHold.Name = "cmsHold";
            this.cmsHold.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Controls.Add(this.cboCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.cboCommodityName);
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(592, 28);
            this.pnlFilter.TabIndex = 32;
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
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(429, 2);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.btnReset.TabIndex = 140;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(3, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 26;
            this.lbCommodityID.Text = "商品代码";
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(60, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(100, 22);
            this.cboCommodityID.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.cboCommodityID.TabIndex = 27;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(171, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 31;
            this.lbCommodityName.Text = "商品名称";
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(228, 4);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityName.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.cboCommodityName.TabIndex = 32;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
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
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(360, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 21);
            this.btnRefresh.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.btnRefresh.TabIndex = 25;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // HoldSum
            // 
            this.Controls.Add(this.dgvHold);
            this.Controls.Add(this.pnlFilter);
            this.Name = "HoldSum";
            this.Size = new System.Drawing.Size(592, 213);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHold)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
