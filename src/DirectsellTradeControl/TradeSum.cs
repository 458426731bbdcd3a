/*
 * Shows per-commodity trade summary rows in a grid that two linked combo boxes filter by commodity
 * code and name. FillData receives the query result list, GetTradeDataSet turns it into a
 * "TradeTable" DataTable kept in the dataSet field, and a row-filter expression built from the
 * combo selections is passed with a CommodityID descending sort to
 * DataGridViewCommon.DataTableSort. AddTotalRows then appends a totals row before the view is
 * bound. Changing either combo re-filters the cached dataSet without querying again, while
 * DataQuery and TryDataQuery send new queries through the owning DirectsellTrade form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl;
using UtilCommon;
using UtilLog;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using OwnDrawControl.Zenvovel.Control.MyButton;

namespace DirectsellTradeView.DirectsellTradeControl {
    public partial class TradeSum : DataQueryAbstract {

        /// <summary>
        /// The main form is kept in mebsTrade because DataQuery and TryDataQuery route their
        /// queries through its queryData object.
        /// </summary>
        public TradeSum(DirectsellTrade mainForm) {
            InitializeComponent();
            this.mebsTrade = mainForm;
            InitForm(this.dgvTrade);
            this.nodeName = "DirectsellTradeSumMax";
            // The grid's column setup is read from the "DirectsellTradeSumMax" section of
            // DirectsellTradeSumMax.ini, matching the nodeName set above.
            this.InitColumnInfo("DirectsellTradeSumMax.ini", "DirectsellTradeSumMax");
            base.InitContextMenuStrip(this.contextMenuStripTrade);
        }

        #region 界面样式
        /// <summary>
        /// 设置控件颜色
        /// </summary>
        protected override void SetColor() {
            // 设置基本控件颜色
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            // Both combos get the shared colour scheme from ControlColorSet, so only the buttons
            // are coloured here.
            DirectsellTradeView.Handle.ControlColorSet.SetColor(this.cboCommodityID);
            DirectsellTradeView.Handle.ControlColorSet.SetColor(this.cboCommodityName);

            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置控件风格（位置、大小）
        /// </summary>
        protected override void SetControlStyle() {
            // The size table is looked up by this.Name ("TradeSum"), so a missing entry in
            // controlStyleDic throws KeyNotFoundException.
            DirectsellTradeView.Library.FormStyleConfig.SetSubControlSize(this, DirectsellTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], DirectsellTradeView.Library.FormStyleConfig.queryFontScaleX);

            //--设置文本框
            this.cboCommodityID.Location = new Point(this.cboCommodityID.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(lbCommodityID, this.cboCommodityID.Height));
            // This uses cboCommodityID's height for the name combo; both combos are 22 pixels high
            // in the designer.
            this.cboCommodityName.Location = new Point(this.cboCommodityName.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(lbCommodityName, this.cboCommodityID.Height));
            // Each control is re-centred vertically against its neighbour after scaling, so the
            // filter row stays aligned when fonts change size.
            this.btnRefresh.Location = new Point(this.btnRefresh.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(cboCommodityName, this.btnRefresh.Height));
            // The button corner radius is stored in the Width of the shared "DirectsellTrade"
            // entry's "button.filletRadius" size.
            this.btnRefresh.FilletRadius = DirectsellTradeView.Library.FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
            this.btnReset.Location = new Point(this.btnReset.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(lbCommodityID, this.btnReset.Height));
            this.btnReset.FilletRadius = DirectsellTradeView.Library.FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
        }
        #endregion

        /// <summary>
        /// 初始化筛选条件
        /// </summary>
        public override void InitFilter() {
            // Both combos are filled in the same order so that index i names the same commodity in
            // each; cboBuySell_SelectedIndexChanged relies on this when it copies an index from
            // one combo to the other.
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            this.cboCommodityID.Items.Add(DirectsellTradeView.Library.ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(DirectsellTradeView.Library.ResourceFields.SelectAll);
            if (DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection() != null && DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection().Count > 0) {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> item in DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection()) {
                    // Only commodities with status 0 or 1 are listed; others cannot be chosen as
                    // filters, though their trades can still appear in the grid.
                    if (item.Value.CommodityStatus == 0 || item.Value.CommodityStatus == 1) {
                        this.cboCommodityID.Items.Add(item.Key.ToString());
                        this.cboCommodityName.Items.Add(item.Value.CommodityName.ToString());
                    }
                }
            }
            // Setting index 0 selects the "all" entry and raises SelectedIndexChanged, which
            // re-filters the grid if data is already loaded and does nothing while dataSet is
            // null.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
        }

        /// <summary>
        /// 填充表格数据
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o) {
            List<TradeSumMaxResultCollectionVO> result = (List<TradeSumMaxResultCollectionVO>)o;

            // " 1=1 " is an always-true base so each selected condition can simply be appended
            // with "and"; index 0 means "all" and adds nothing.
            string searchString = " 1=1 ";
            if (this.cboCommodityID.SelectedIndex > 0) {
                // Single quotes are doubled so the text stays one literal in DataView filter
                // syntax; for example, A'01 becomes CommodityID = 'A''01'.
                searchString = searchString + " and CommodityID = '" + this.cboCommodityID.Text.Replace("'", "''") + "'";
            }
            if (this.cboCommodityName.SelectedIndex > 0) {
                searchString = searchString + " and CommodityName = '" + this.cboCommodityName.Text.Replace("'", "''") + "'";
            }

            // The built DataSet is cached in the dataSet field so later combo changes can
            // re-filter it without a new query.
            this.dataSet = GetTradeDataSet(result);
            if (this.dataSet != null) {
                DataTable dt = DirectsellTradeView.Handle.DataGridViewCommon.DataTableSort(this.dataSet.Tables["TradeTable"], searchString, "CommodityID", "Desc");
                if (dt != null) {
                    AddTotalRows(dt.DefaultView);
                }
                this.dgvTrade.DataSource = dt.DefaultView;
            }
        }

        /// <summary>
        /// Builds a one-table DataSet whose columns come from CreateDataTable; each field is
        /// written only if that column exists, so the column configuration decides which values
        /// appear. An empty or null list yields the empty table, and an exception logs its message
        /// and returns whatever rows were added so far.
        /// </summary>
        private DataSet GetTradeDataSet(List<TradeSumMaxResultCollectionVO> tradeInfoList) {
            DataSet dtSet = new DataSet();
            try {
                DataTable dt = new DataTable("TradeTable");
                CreateDataTable(dt);

                dtSet.Tables.Add(dt);
                // Fill DataSet:
                if (tradeInfoList == null || tradeInfoList.Count == 0)
                    return dtSet;

                DataRow dr;
                for (int i = 0; i < tradeInfoList.Count; i++) {
                    TradeSumMaxResultCollectionVO tradeInfo = tradeInfoList[i];
                    dr = dt.NewRow();
                    if (dt.Columns.Contains("CommodityID")) {
                        dr["CommodityID"] = tradeInfo.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName")) {
                        // The name is looked up in the shared commodity collection rather than
                        // taken from the result; commodities missing from the collection show
                        // "--".
                        if (DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection() != null && DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection().ContainsKey(tradeInfo.CommodityID)) {
                            dr["CommodityName"] = DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection()[tradeInfo.CommodityID].CommodityName;
                        } else {
                            dr["CommodityName"] = "--";
                        }
                    }
                    if (dt.Columns.Contains("OrderDirection")) {
                        // Direction code "1" is shown as buy; any other value, including an
                        // unexpected one, is shown as sell.
                        if (tradeInfo.OrderDirection.Equals("1")) {
                            dr["OrderDirection"] = "买订立";
                        } else {
                            dr["OrderDirection"] = "卖订立";
                        }
                    }
                    if (dt.Columns.Contains("OrderQty")) {
                        dr["OrderQty"] = tradeInfo.OrderQty;
                    }
                    if (dt.Columns.Contains("OrderFee")) {
                        dr["OrderFee"] = tradeInfo.OrderFee;
                    }
                    if (dt.Columns.Contains("OrderAverage")) {
                        dr["OrderAverage"] = tradeInfo.OrderAverage;
                    }
                    if (dt.Columns.Contains("TransferDirection")) {
                        if (tradeInfo.TransferDirection.Equals("1")) {
                            dr["TransferDirection"] = "买转让";
                        } else {
                            dr["TransferDirection"] = "卖转让";
                        }
                    }
                    if (dt.Columns.Contains("TransferQty")) {
                        dr["TransferQty"] = tradeInfo.TransferQty;
                    }
                    if (dt.Columns.Contains("TransferFee")) {
                        dr["TransferFee"] = tradeInfo.TransferFee;
                    }
                    if (dt.Columns.Contains("TransferAverage")) {
                        dr["TransferAverage"] = tradeInfo.TransferAverage;
                    }
                    if (dt.Columns.Contains("TransferPL")) {
                        dr["TransferPL"] = tradeInfo.TransferPL;
                    }
                    if (dt.Columns.Contains("TransferAddTax")) {
                        dr["TransferAddTax"] = tradeInfo.TransferAddTax;
                    }
                    dt.Rows.Add(dr);
                }
                return dtSet;
            } catch (Exception ex) {
                Console.WriteLine(ex.Message);
                return dtSet;
            }
        }

        /// <summary>
        /// The totals row is marked by the Totalize text in CommodityID. If the view already ends
        /// with such a row it is deleted first, so re-filtering never counts an old total into a
        /// new one.
        /// </summary>
        protected override void AddTotalRows(DataView dataView) {
            try {
                if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == DirectsellTradeView.Library.ResourceFields.Totalize) {
                    dataView.AllowDelete = true;
                    dataView.Delete(dataView.Count - 1);
                }
                // Totals are added only when at least two rows remain; a single row shows no
                // totals line.
                if (dataView.Count > 1) {
                    dataView.AllowNew = true;
                    long transferQty = 0;
                    long orderQty = 0;
                    double orderFee = 0;
                    double transferFee = 0;
                    // Only quantities and fees are summed; average prices, profit/loss and tax are
                    // left blank in the totals row. For example, OrderQty values 10, 20 and 5 give
                    // a total OrderQty of 35.
                    for (int i = 0; i < dataView.Count; i++) {
                        transferQty = transferQty + UtilCommon.ConvertType.StrToLong(dataView[i].Row["TransferQty"].ToString());
                        orderQty = orderQty + UtilCommon.ConvertType.StrToLong(dataView[i].Row["OrderQty"].ToString());
                        orderFee = orderFee + UtilCommon.ConvertType.StrToDouble(dataView[i].Row["OrderFee"].ToString());
                        transferFee = transferFee + UtilCommon.ConvertType.StrToDouble(dataView[i].Row["TransferFee"].ToString());
                    }
                    // The count caption comes from the resource "TotalNum" and falls back to
                    // "共{0}条" when that resource is missing or empty.
                    string totalStr = DirectsellService.DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TotalNum");
                    if (totalStr == null || totalStr.Length == 0) {
                        totalStr = "共{0}条";
                    }
                    DataRowView newDr = dataView.AddNew();
                    newDr["CommodityID"] = DirectsellTradeView.Library.ResourceFields.Totalize;
                    // Count already includes the new totals row after AddNew, so Count - 1 is the
                    // number of data rows; three rows give "共3条".
                    newDr["CommodityName"] = string.Format(totalStr, dataView.Count - 1);
                    newDr["TransferQty"] = transferQty;
                    newDr["OrderQty"] = orderQty;
                    newDr["OrderFee"] = orderFee;
                    newDr["TransferFee"] = transferFee;
                    newDr.EndEdit();
                }

            } catch (Exception) {
            }
        }

        /// <summary>
        /// Handles both combos. Copying the index to the other combo raises that combo's
        /// SelectedIndexChanged too, so this handler runs again for the mirrored change.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBox cbo = sender as ComboBox;
            string name = cbo.Name;
            if ("cboCommodityID".Equals(name)) {
                cboCommodityName.SelectedIndex = cbo.SelectedIndex;
            } else if ("cboCommodityName".Equals(name)) {
                cboCommodityID.SelectedIndex = cbo.SelectedIndex;
            }

            string searchString = " 1=1 ";
            if (this.cboCommodityID.SelectedIndex > 0) {
                searchString = searchString + " and CommodityID = '" + this.cboCommodityID.Text.Replace("'", "''") + "'";
            }
            if (this.cboCommodityName.SelectedIndex > 0) {
                searchString = searchString + " and CommodityName = '" + this.cboCommodityName.Text.Replace("'", "''") + "'";
            }
            // With no data loaded yet, a selection change only moves the combos and leaves the
            // grid alone.
            if (dataSet != null) {
                DataTable dt = DirectsellTradeView.Handle.DataGridViewCommon.DataTableSort(this.dataSet.Tables["TradeTable"], searchString, "CommodityID", "Desc");
                AddTotalRows(dt.DefaultView);
                this.dgvTrade.DataSource = dt.DefaultView;
            }
        }

        /// <summary>
        /// 重新查询成交汇总
        /// </summary>
        internal override void DataQuery() {
            // Runs the trade summary query through the main form; the result reaches this control
            // through FillData.
            mebsTrade.queryData.TradeSumMaxQuery();
        }

        /// <summary>
        /// 后台重新查询成交汇总
        /// </summary>
        internal override void TryDataQuery() {
            // Same query as DataQuery, through the TryTradeSumMaxQuery entry point of the main
            // form's query object.
            mebsTrade.queryData.TryTradeSumMaxQuery();
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            // Passes the button refresh interval from Config to the base RefreshData.
            base.RefreshData(Config.ButtonRefreshTime, false);
        }

        private void dgvTrade_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Only columns with Programmatic sort mode are sorted here through SortData; automatic
            // columns are sorted by the grid itself.
            if (this.dgvTrade.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
                this.SortData(e.ColumnIndex);
        }

        private void btnReset_Click(object sender, EventArgs e) {
            // Resetting only the code combo is enough: the change handler copies index 0 to the
            // name combo and re-filters to show every commodity.
            this.cboCommodityID.SelectedIndex = 0;
        }
    }
}
