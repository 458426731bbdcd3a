/*
 * Shows trade detail records in a grid with four filter combos: commodity code, commodity name,
 * buy/sell and 订立/转让. Trade records arrive as a list of TradeDetailResultCollectionVO through
 * FillData, for example from MemoryDataQuery reading the in-memory user data.
 * GetTradeDetailDataSet turns that list into a "TradeDetailTable" kept in the inherited dataSet
 * field. That table is then filtered from the combos, sorted by TradeTime descending, given a
 * total row by AddTotalRows and bound to the grid. Changing any combo re-filters the cached
 * dataSet without fetching again. InitFilter has to fill the combos first so that index 0 means
 * "select all".
 */
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DirectsellTradeView.DirectsellTradeControl
{
    public partial class TradeDetailQuery : DataQueryAbstract
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TradeDetailQuery(DirectsellTrade mainForm)
            : base()
        {
            // The designer controls must exist before InitForm receives the grid and
            // InitContextMenuStrip receives the menu strip.
            InitializeComponent();
            this.mebsTrade = mainForm;
            InitForm(this.dgvTradeDetail);
            this.nodeName = "DirectsellTradeDetail";
            // The INI file name and node name select the column layout for this query; FillData
            // later passes the inherited dicColumnInfo to GetTradeDetailDataSet.
            this.InitColumnInfo("DirectsellTradeDetail.ini", this.nodeName);
            this.InitContextMenuStrip(contextMenuStripTradeDetail);
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        protected override void SetColor()
        {
            //背景色
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;

            //选择框控件色彩设置
            ControlColorSet.SetColor(cboBuySell);
            // All four filter combos get the same shared colour scheme.
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);

            ControlColorSet.SetColor(cboOL);

            //刷新按钮
            btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            // The query button takes the select-button palette. Its pressed colour is set equal to
            // its normal background, so a click shows no separate colour.
            btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            //重置按钮
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        protected override void SetControlStyle()
        {
            #region 窗体内控件整体样式调整
            //窗体内控件整体样式调整
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            #endregion

            #region 调整查询子窗体内控件的坐标

            // Centres the code label vertically in the filter panel: with a panel height of 26 and
            // a label height of 12, Y = 13 - 6 = 7. Every other filter control below is aligned
            // against this label through CalculateY, so this line must run first.
            this.lbCommodityID.Location = new System.Drawing.Point(this.lbCommodityID.Location.X,
                this.pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            this.cboCommodityID.Location = new System.Drawing.Point(this.cboCommodityID.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));

            this.cboCommodityName.Location = new System.Drawing.Point(this.cboCommodityName.Location.X,                
                FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));

            this.cboBuySell.Location = new System.Drawing.Point(this.cboBuySell.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.cboBuySell.Height));

            this.cboOL.Location = new System.Drawing.Point(this.cboOL.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.cboOL.Height));

            this.btnRefresh.Location = new System.Drawing.Point(this.btnRefresh.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.btnRefresh.Height));

            this.lbCommodityName.Location = new System.Drawing.Point(this.lbCommodityName.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));

            this.lbBuySell.Location = new System.Drawing.Point(this.lbBuySell.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.lbBuySell.Height));

            this.lbOL.Location = new System.Drawing.Point(this.lbOL.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.lbOL.Height));

            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X,
                FormStyleConfig.CalculateY(this.lbCommodityID, this.btnReset.Height));
            // The fillet radius is read from the Width of the "button.filletRadius" entry under
            // the "DirectsellTrade" style key.
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;

            // The buy/sell label and combo are shown only when Config.isBuyEnable is set. A hidden
            // combo stays at index 0, so it adds no condition to the filter.
            if (Config.isBuyEnable)
            {
                this.lbBuySell.Visible = true;
                this.cboBuySell.Visible = true;
            }
            else
            {
                this.lbBuySell.Visible = false;
                this.cboBuySell.Visible = false;
            }
            #endregion
        }

        #region 初始化ToolStripController中的ComboBox
        /// <summary>
        ///初始化成交明细的查询条件ComboBox
        /// </summary>
        public override void InitFilter()
        {
            // The combos are cleared and refilled, so calling InitFilter again does not duplicate
            // items.
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            this.cboBuySell.Items.Clear();
            this.cboOL.Items.Clear();

            // "Select all" must sit at index 0 in every combo, because the filter code treats only
            // SelectedIndex > 0 as a real condition.
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);
            this.cboBuySell.Items.Add(ResourceFields.SelectAll);
            this.cboOL.Items.Add(ResourceFields.SelectAll);
            try
            {
                // If fetching or walking the commodity collection throws, the exception is
                // swallowed. The combos then keep "select all" plus any commodities added before
                // the failure.
                var commodityResultCollectionDic = CommodityCollectionHandle.GetCommodityCollection();
                foreach (var commodityKv in commodityResultCollectionDic)
                {
                    // Only commodities with status 0 or 1 are listed. Code and name are added in
                    // the same loop step, so index n in one combo matches index n in the other,
                    // and the SelectedIndexChanged handler relies on that pairing.
                    if (commodityKv.Value.CommodityStatus == 0 || commodityKv.Value.CommodityStatus == 1)
                    {
                        this.cboCommodityID.Items.Add(commodityKv.Value.CommodityID);
                        this.cboCommodityName.Items.Add(commodityKv.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            // The item texts are taken from the same ResourceFields.BuySell entries that
            // GetTradeDetailDataSet writes into BuySellText, so the text compared in the filter
            // matches the stored values.
            this.cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[(int)BuySell.Buy], ResourceFields.BuySell[(int)BuySell.Sell] });

            this.cboOL.Items.AddRange(new string[] { ResourceFields.OrderTransfer[(int)OrderOrTransfer.Order], ResourceFields.OrderTransfer[(int)OrderOrTransfer.Transfer] });

            // Each SelectedIndex assignment can raise SelectedIndexChanged, which re-filters the
            // cached dataSet if it is not null.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboOL.SelectedIndex = 0;
        }
        #endregion

        #region 填充成交明细列表
        /// <summary>
        /// 绑定明细数据信息
        /// </summary>
        /// <param name="o">成交明细列表</param>
        internal override void FillData(object o)
        {
            // The cast throws if o is not a List of TradeDetailResultCollectionVO.
            List<TradeDetailResultCollectionVO> tradeInfoList = (List<TradeDetailResultCollectionVO>)o;
            // The filter starts with the always-true "1=1" so that each selected combo can simply
            // append an "and" condition. When every combo is on index 0, no condition is added and
            // all rows pass.
            string filter = string.Format("1=1");
            if (cboCommodityID.SelectedIndex > 0)
            {
                filter = filter + "and CommodityID='" + cboCommodityID.Text.ToString() + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter = filter + "and CommodityName='" + cboCommodityName.Text.ToString() + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                filter = filter + "and BuySellText='" + cboBuySell.Text.ToString() + "'";
            }
            if (cboOL.SelectedIndex > 0)
            {
                filter = filter + " and OrderTransfer ='" + cboOL.Text + "' ";
            }
            // The DataSet is rebuilt from the new list on every call and stored in the field,
            // which the combo handler later re-filters.
            this.dataSet = GetTradeDetailDataSet(tradeInfoList, this.dicColumnInfo);
            if (this.dataSet != null)
            {
                // DataTableSort receives the row filter and sorts by TradeTime descending. The
                // total row is added to that result's DefaultView before binding, so it appears in
                // the grid.
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"],
                    filter, "TradeTime", "desc");
                AddTotalRows(dt.DefaultView);
                this.dgvTradeDetail.DataSource = dt.DefaultView;
            }
        }

        /// <summary>
        /// 通过接收到的成交Info生成DataSet
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <returns></returns>
        private DataSet GetTradeDetailDataSet(List<TradeDetailResultCollectionVO> tradeInfoList, Dictionary<string, ColItemInfo> dictTradeColumnInfo)
        {
            // A DataSet is always returned, even after an exception, and it always contains the
            // empty "TradeDetailTable" built by CreateDataTable. This is what lets
            // dataSet.Tables["TradeDetailTable"] be looked up later.
            DataSet set = new DataSet();
            try
            {
                DataTable table = new DataTable("TradeDetailTable");

                //创建空表
                this.CreateDataTable(table);
                set.Tables.Add(table);
                // A null or empty list yields the table with its columns but no rows.
                if ((tradeInfoList == null) || (tradeInfoList.Count == 0))
                {
                    return set;
                }
                //通过循环数据，给表各列赋值
                for (int i = 0; i < tradeInfoList.Count; i++)
                {
                    TradeDetailResultCollectionVO tradeInfo = tradeInfoList[i];
                    // Records whose OrderType is 2 are left out of the table.
                    if (tradeInfo.OrderType != 2)
                    {
                        DataRow row = table.NewRow();
                        // Each field is written only if CreateDataTable made that column, so a
                        // column missing from the configured layout is skipped rather than
                        // throwing.
                        if (table.Columns.Contains("TradeNo"))
                        {
                            row["TradeNo"] = tradeInfo.TradeNo;
                        }
                        if (table.Columns.Contains("OrderNo"))
                        {
                            row["OrderNo"] = tradeInfo.OrderNo;
                        }
                        if (table.Columns.Contains("TradeTime"))
                        {
                            row["TradeTime"] = tradeInfo.TradeTime;
                        }
                        if (table.Columns.Contains("CommodityID"))
                        {
                            row["CommodityID"] = tradeInfo.CommodityID;
                        }
                        if (table.Columns.Contains("CommodityName"))
                        {
                            // The name is looked up in the commodity collection by CommodityID,
                            // and "--" is written when the collection is null or has no entry for
                            // that ID.
                            if (CommodityCollectionHandle.GetCommodityCollection() != null && 
                                CommodityCollectionHandle.GetCommodityCollection().ContainsKey(tradeInfo.CommodityID))
                                row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[tradeInfo.CommodityID].CommodityName.ToString();
                            else
                                row["CommodityName"] = "--";
                        }
                        if (table.Columns.Contains("BuySellText"))
                        {
                            // Only the Buy and Sell enum values get their resource text; any other
                            // BuySell value is shown as "--".
                            if (tradeInfo.BuySell == (int)BuySell.Buy)
                                row["BuySellText"] = ResourceFields.BuySell[(int)BuySell.Buy];
                            else if (tradeInfo.BuySell == (int)BuySell.Sell)
                                row["BuySellText"] = ResourceFields.BuySell[(int)BuySell.Sell];
                            else
                                row["BuySellText"] = "--";
                        }
                        if (table.Columns.Contains("OrderTransfer"))
                        {
                            // OrderTransfer is used directly as an index into the resource array.
                            // An out-of-range value throws, and the catch below then returns the
                            // set with only the rows added up to that point.
                            row["OrderTransfer"] = ResourceFields.OrderTransfer[(int)tradeInfo.OrderTransfer];
                        }
                        if (table.Columns.Contains("TradePrice"))
                        {
                            row["TradePrice"] = tradeInfo.TradePrice;
                        }
                        if (table.Columns.Contains("TradeQty"))
                        {
                            row["TradeQty"] = tradeInfo.TradeQty;
                        }
                        if (table.Columns.Contains("TradeAmount"))
                        {
                            row["TradeAmount"] = tradeInfo.TradeAmount;
                        }
                        if (table.Columns.Contains("TransferHoldPrice"))
                        {
                            row["TransferHoldPrice"] = tradeInfo.TransferHoldPrice;
                        }
                        if (table.Columns.Contains("TransferPL"))
                        {
                            row["TransferPL"] = tradeInfo.TransferPL;
                        }
                        if (table.Columns.Contains("TransferAddedTax"))
                        {
                            row["TransferAddedTax"] = tradeInfo.TransferAddedTax;
                        }
                        if (table.Columns.Contains("DirectsellTransferTradeDay"))
                        {
                            row["DirectsellTransferTradeDay"] = tradeInfo.TransferTradeDay;
                        }
                        if (table.Columns.Contains("TradeUserID"))
                        {
                            row["TradeUserID"] = tradeInfo.PendingUserID;
                        }
                        if (table.Columns.Contains("TradeFee"))
                        {
                            row["TradeFee"] = tradeInfo.TradeFee;
                        }
                        if (table.Columns.Contains("AddCommFee"))
                        {
                            row["AddCommFee"] = tradeInfo.AddCommFee;
                        }
                        if (table.Columns.Contains("DirectsellHoldID"))
                        {
                            row["DirectsellHoldID"] = tradeInfo.TransferHoldID;
                        }
                        if (table.Columns.Contains("TradeType"))
                        {
                            // TradeType is used as an array index in the same way, with the same
                            // partial-result outcome if it is out of range.
                            row["TradeType"] = ResourceFields.TradeType[(int)tradeInfo.TradeType];
                        }
                        table.Rows.Add(row);
                    }
                }
                return set;
            }
            catch (Exception)
            {
                // Any exception yields the set as built so far: the table with the rows added
                // before the failure.
                return set;
            }
        }

        /// <summary>
        /// 添加合计
        /// </summary>
        /// <param name="dataView">要添加合计列的DataView</param>
        private void AddTotalRows(System.Data.DataView dataView)
        {
            // Any existing total row is removed first, so repeated calls on the same view never
            // stack totals. The last row is checked by CommodityID; if it is not a total, every
            // row is scanned by TradeTime instead.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
            {
                //删除合计行
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["TradeTime"].ToString() == ResourceFields.Totalize)
                    {
                        //删除合计行
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }
            // A total row is added only when at least two rows remain; a single trade gets no
            // total.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                long tradeQty = 0;
                double transferBreachPayment = 0;
                double tradingFee = 0;
                double tradeAmount = 0;
                double totalTax = 0;
                double addComm = 0;
                for (int i = 0; i < dataView.Count; i++)
                {
                    // TradeQty is unboxed straight to long, so that column must hold long values.
                    // The other sums go through double.Parse of the cell text.
                    tradeQty += (long)dataView[i].Row["TradeQty"];
                    transferBreachPayment += double.Parse(dataView[i].Row["TransferPL"].ToString());
                    tradingFee += double.Parse(dataView[i].Row["TradeFee"].ToString());
                    tradeAmount += double.Parse(dataView[i].Row["TradeAmount"].ToString());
                    totalTax += double.Parse(dataView[i].Row["TransferAddedTax"].ToString());
                    addComm += double.Parse(dataView[i].Row["AddCommFee"].ToString());

                }
                DataRowView newRow = dataView.AddNew();
                newRow["CommodityID"] = ResourceFields.Totalize; //设置合计列的值
                // AddNew has already raised Count by one, so Count - 1 is the number of trade
                // rows: for 3 trades, Count is 4 and the text reads 共3条.
                newRow["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                newRow["TradeQty"] = tradeQty; //设置合计列的值
                newRow["TradeAmount"] = tradeAmount; //设置合计列的值
                newRow["TransferAddedTax"] = totalTax; //设置合计列的值
                newRow["AddCommFee"] = addComm; //设置合计列的值
                // TransferPL and TradeFee totals are written as "n"-formatted strings, with group
                // separators and two decimals under the current culture. The other totals are
                // written as raw numbers.
                newRow["TransferPL"] = transferBreachPayment.ToString("n"); //设置合计列的值
                newRow["TradeFee"] = tradingFee.ToString("n"); //设置合计列的值
                // EndEdit commits the new row into the view.
                newRow.EndEdit();
            }
        }
        #endregion

        /// <summary>
        /// This handler is shared by all four filter combos, which is why it branches on the
        /// sender's Name.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            string actionString = cbo.Name;

            // The code and name combos mirror each other's index. Setting the partner's index
            // raises its event once, and that event sets this combo to the index it already holds,
            // so the exchange stops there.
            if ("cboCommodityID".Equals(actionString))
            {
                cboCommodityName.SelectedIndex = cbo.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(actionString))
            {
                cboCommodityID.SelectedIndex = cbo.SelectedIndex;
            }
            // The filter is built exactly as in FillData so that the same conditions apply.
            string filter = string.Format("1=1");

            if (cboCommodityID.SelectedIndex > 0)
            {
                filter = filter + "and CommodityID='" + cboCommodityID.Text.ToString() + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter = filter + "and CommodityName='" + cboCommodityName.Text.ToString() + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                filter = filter + "and BuySellText='" + cboBuySell.Text.ToString() + "'";
            }
            if (cboOL.SelectedIndex > 0)
            {
                filter = filter + " and OrderTransfer ='" + cboOL.Text + "' ";
            }
                  

            // Filtering reuses the cached dataSet, and nothing happens before the first FillData.
            if (this.dataSet != null)
            {
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"],
                     filter, "TradeTime", "desc");
                AddTotalRows(dt.DefaultView);
                this.dgvTradeDetail.DataSource = dt.DefaultView;
            }
            
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        internal override void DataQuery()
        {
            mebsTrade.queryData.TradeDetailQuery();
        }

        private void dgvTradeDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = dgvTradeDetail.Columns[e.ColumnIndex];
            // Only columns whose SortMode is Programmatic are passed to SortData; a click on any
            // other header is ignored here.
            if (column.SortMode != DataGridViewColumnSortMode.Programmatic)
            {
                return;
            }
            SortData(e.ColumnIndex);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The query button triggers a data refresh with the configured button refresh time.
            this.RefreshData(Config.ButtonRefreshTime, false);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting the code combo also resets the name combo through the mirroring in the
            // SelectedIndexChanged handler.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboOL.SelectedIndex = 0;
        }

        internal override void MemoryDataQuery()
        {
            // Trade details come from the in-memory user data singleton. When no user data exists,
            // an error is logged and the grid is left unchanged.
            var user = DirectsellService.DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (user == null)
            {
                DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交明细查询出错，内存中没有用户数据");
                return;
            }
            List<TradeDetailResultCollectionVO> tradeDetailInfo = new List<TradeDetailResultCollectionVO>();
            // The grid is filled only when the user data contains a TradeDetailData entry;
            // otherwise it keeps its current rows.
            if (user.HtDataInfo.ContainsKey(DirectsellService.Enum.EUserDataName.TradeDetailData.ToString()))
            {
                tradeDetailInfo = (List<TradeDetailResultCollectionVO>)user.HtDataInfo[DirectsellService.Enum.EUserDataName.TradeDetailData.ToString()];
                FillData(tradeDetailInfo);
            }
        }
    }
}
