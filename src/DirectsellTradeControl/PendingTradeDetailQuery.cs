/*
 * Shows the user's trade detail records in a filterable grid. Records come either from the
 * in-memory user data (MemoryDataQuery) or from a request sent through the main form (DataQuery).
 * FillData turns the list into a DataTable and applies a filter built from the commodity code,
 * commodity name, buy/sell and cboOL combo boxes. It then sorts by trade time descending, appends
 * a totals row and binds the result to the grid. The built DataSet is kept in the inherited
 * dataSet field, so later filter changes re-filter it without a new query. InitFilter has to fill
 * the combo boxes first, because every filter test treats index 0 as "all" and the code and name
 * lists are kept index-aligned.
 */
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellService.Enum;
using DirectsellService.VO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SYSCommon.Library;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// Fills in the hooks of DataQueryAbstract: styling (SetColor, SetControlStyle), filter setup
    /// (InitFilter), data binding (FillData) and the two ways of getting data (DataQuery,
    /// MemoryDataQuery).
    /// </summary>
    public class PendingTradeDetailQuery : DataQueryAbstract
    {
        private IContainer components;
        private MyDataGridView dgvTradeDetail;
        private Panel pnlFilter;
        private ZenvovelButton btnRefresh;
        private ComboBoxEx cboBuySell;
        private Label lbBuySell;
        /// <summary>
        /// Items are index-aligned with cboCommodityName, so the same index in both lists refers to
        /// the same commodity. The shared selection handler relies on this when it mirrors one box
        /// into the other.
        /// </summary>
        private ComboBoxEx cboCommodityID;
        private Label lbCommodityID;
        private ContextMenuStrip contextMenuStripTradeDetail;
        private Label lbCommodityName;
        private ComboBoxEx cboCommodityName;
        private ZenvovelButton btnReset;
        private ComboBoxEx cboOL;
        private Label lbOL;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PendingTradeDetailQuery(DirectsellTrade mainForm)
        {
            // Must run first, because InitForm, InitColumnInfo and InitContextMenuStrip receive
            // the grid and menu fields, which are null until the designer code has created them.
            InitializeComponent();
            this.mebsTrade = mainForm;
            this.InitForm(this.dgvTradeDetail);
            this.nodeName = "DirectsellTradeDetail";
            // Picks the column layout file by Config.isBuyEnable, the same flag that
            // SetControlStyle uses to show or hide the buy/sell filter.
            this.InitColumnInfo(Config.isBuyEnable?"PendingTradeDetailAll.ini":"PendingTradeDetail.ini", "DirectsellTradeDetail");
            this.InitContextMenuStrip(this.contextMenuStripTradeDetail);
        }

        #region 控件风格设置

        /// <summary>
        /// Applies the shared SysColors palette: the query button gets the select-button colours
        /// and the reset button the refresh-button colours. Mouse-down matches the resting
        /// background, so a press shows no colour change.
        /// </summary>
        protected override void SetColor()
        {
            base.BackColor = SysColors.IssueDgvBackColor;
            ControlColorSet.SetColor(this.cboBuySell);
            ControlColorSet.SetColor(this.cboCommodityID);
            ControlColorSet.SetColor(this.cboCommodityName);
            ControlColorSet.SetColor(this.cboOL);
            this.btnRefresh.ForeColor = SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            //reset
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }


        protected override void SetControlStyle()
        {
            try
            {
                // Sizes sub controls from the style entry keyed by this control's Name. If that
                // key is missing, the exception is swallowed by the catch below and the rest of
                // this method is skipped, leaving the designer positions.
                FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
                //查询参数调整
                this.lbCommodityID.Location = new System.Drawing.Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
                // The label above has just been centred vertically in pnlFilter (for a panel 26
                // high and a label 12 high, Y = 13 - 6 = 7). Every other filter control is then
                // placed with CalculateY relative to that label, so this order must be kept.
                this.cboCommodityID.Location = new System.Drawing.Point(this.cboCommodityID.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
                // The name box is placed using cboCommodityID's height rather than its own; both
                // are 22 high in the designer, so they line up.
                this.cboCommodityName.Location = new System.Drawing.Point(this.cboCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboCommodityID.Height));
                this.cboBuySell.Location = new System.Drawing.Point(this.cboBuySell.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboBuySell.Height));
                this.cboOL.Location = new System.Drawing.Point(this.cboOL.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.cboOL.Height));
                this.btnRefresh.Location = new System.Drawing.Point(this.btnRefresh.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.btnRefresh.Height));
                //文字垂直居中
                this.lbCommodityName.Location = new System.Drawing.Point(this.lbCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.lbCommodityName.Height));
                this.lbBuySell.Location = new System.Drawing.Point(this.lbBuySell.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.lbBuySell.Height));
                this.lbOL.Location = new System.Drawing.Point(this.lbOL.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.lbOL.Height));

                this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, this.btnReset.Height));
                // The fillet radius comes from the Width of the "button.filletRadius" entry under
                // the "DirectsellTrade" style, replacing the designer value of 2.
                this.btnReset.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;


                // Buy/sell filtering is only offered when buying is enabled. When hidden,
                // cboBuySell can only be at index 0 through InitFilter or reset, so it adds no
                // filter condition.
                if (Config.isBuyEnable)
                {
                    lbBuySell.Visible = true;
                    cboBuySell.Visible = true;
                }
                else
                {
                    lbBuySell.Visible = false;
                    cboBuySell.Visible = false;
                }


            }
            catch (Exception) { }
        }
        #endregion

        #region 重写父类的方法

        /// <summary>
        /// 初始化查询参数
        /// </summary>
        public override void InitFilter()
        {
            // Clearing before re-adding lets InitFilter run again without duplicating items. The
            // SelectAll entry is put at index 0 in every box, which is what the SelectedIndex > 0
            // tests elsewhere rely on.
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            this.cboBuySell.Items.Clear();
            this.cboOL.Items.Clear();

            //增加默认选项'所有'选项
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);
            this.cboBuySell.Items.Add(ResourceFields.SelectAll);
            this.cboOL.Items.Add(ResourceFields.SelectAll);
            //增加商品选项
            try
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> pair in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with CommodityStatus 0 are listed. Code and name are added
                    // in the same pass so their indices stay aligned; for example, the code at
                    // index 3 pairs with the name at index 3.
                    if (pair.Value.CommodityStatus == 0)
                    {
                        this.cboCommodityID.Items.Add(pair.Value.CommodityID);
                        this.cboCommodityName.Items.Add(pair.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception) { }

            //买/卖选项
            this.cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2]});
            // The buy/sell items added just before and these cboOL items are the same
            // ResourceFields entries that CreateTradeInfoDataSet writes into BuySellText and
            // OrderTransfer, so the filter compares against identical text.
            this.cboOL.Items.AddRange(new string[] { ResourceFields.OrderTransfer[1], ResourceFields.OrderTransfer[2]});
            // Setting these indices raises the shared selection handler, which only re-filters
            // once dataSet is non-null, so on first load nothing is bound here.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboOL.SelectedIndex = 0;
        }

        /// <summary>
        /// 签收后填充数据表
        /// </summary>
        internal override void FillData(object o)
        {
            // The caller must pass a List<TradeDetailResultCollectionVO>, or the cast throws. The
            // filter starts from 1=1 so that each combo with a specific selection can append a
            // condition on its column; index 0 (SelectAll) adds none.
            List<TradeDetailResultCollectionVO> tradeInfoList = (List<TradeDetailResultCollectionVO>)o;
            string filterStr = string.Format("1=1");
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                filterStr += "and CommodityID='" + this.cboCommodityID.Text.ToString() + "'";
            }

            if (this.cboCommodityName.SelectedIndex > 0)
            {
                filterStr += "and CommodityName='" + this.cboCommodityName.Text.ToString() + "'";
            }

            if (this.cboBuySell.SelectedIndex > 0)
            {
                filterStr += "and BuySellText='" + this.cboBuySell.Text.ToString() + "'";
            }
            if (this.cboOL.SelectedIndex > 0)
            {
                filterStr += " and OrderTransfer ='" + this.cboOL.Text + "' ";
            }
            // The table is rebuilt from the fresh list on every call and cached in the inherited
            // dataSet for later filter changes.
            dataSet = CreateTradeInfoDataSet(tradeInfoList, this.dicColumnInfo);
            if (dataSet != null)
            {
                // Totals are computed over dt.DefaultView, which is also the view the grid is
                // bound to, so the totals row matches what is displayed.
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"], filterStr, "TradeTime", "desc");
                AddTotalRows(dt.DefaultView);
                this.dgvTradeDetail.DataSource = dt.DefaultView;
            }
        }

        /// <summary>
        /// 创建成交明细数据集
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <param name="dictTradeColumnInfo"></param>
        /// <returns></returns>
        private DataSet CreateTradeInfoDataSet(List<TradeDetailResultCollectionVO> tradeInfoList,Dictionary<string,ColItemInfo> dictTradeColumnInfo)
        {
            // Builds one table named TradeDetailTable, which FillData and the selection handler
            // both look up by that name. When the list is null or empty, the set holds just the
            // empty table. If an exception is thrown, the set is returned as it stands, with any
            // rows added before the failure.
            DataSet tradeDs = new DataSet();
            try
            {
                DataTable tradeTable = new DataTable("TradeDetailTable");
                CreateDataTable(tradeTable);
                tradeDs.Tables.Add(tradeTable);
                if (tradeInfoList == null || tradeInfoList.Count == 0)
                {
                    return tradeDs;
                }

                foreach (TradeDetailResultCollectionVO trade in tradeInfoList)
                {
                    if(trade.OrderType!=1)           //因订立不再显示全转让
                    {
                        #region 添加行
                        // Each column is filled only when CreateDataTable created it, so columns
                        // absent from the table are simply skipped.
                        DataRow row = tradeTable.NewRow();
                        if (tradeTable.Columns.Contains("TradeNo"))
                        {
                            row["TradeNo"] = trade.TradeNo;
                        }
                        if (tradeTable.Columns.Contains("PendingNo"))
                        {
                            // PendingNo takes trade.OrderNo while OrderNo takes
                            // trade.PendingOrderNo, and TradeUserID below takes
                            // trade.PendingUserID.
                            row["PendingNo"] = trade.OrderNo;
                        }
                        if (tradeTable.Columns.Contains("OrderNo"))
                        {
                            row["OrderNo"] = trade.PendingOrderNo;
                        }
                        if (tradeTable.Columns.Contains("TradeTime"))
                        {
                            row["TradeTime"] = trade.TradeTime;
                        }
                        if (tradeTable.Columns.Contains("CommodityID"))
                        {
                            row["CommodityID"] = trade.CommodityID;
                        }
                        if (tradeTable.Columns.Contains("CommodityName"))
                        {
                            // The name is looked up in the current commodity collection by
                            // CommodityID rather than read from the trade. A missing collection or
                            // unknown code shows "--".
                            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(trade.CommodityID))
                            {
                                row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[trade.CommodityID].CommodityName.ToString();
                            }
                            else
                            {
                                row["CommodityName"] = "--";
                            }
                        }
                        if (tradeTable.Columns.Contains("TradeUserID"))
                        {
                            row["TradeUserID"] = trade.PendingUserID;
                        }
                        if (tradeTable.Columns.Contains("BuySellText"))
                        {
                            // BuySell values 1 and 2 map to the same labels the buy/sell filter
                            // offers. Any other value shows "--" and can never match that filter.
                            if (trade.BuySell == 1)
                            {
                                row["BuySellText"] = ResourceFields.BuySell[1];
                            }
                            else if (trade.BuySell == 2)
                            {
                                row["BuySellText"] = ResourceFields.BuySell[2];
                            }
                            else
                            {
                                row["BuySellText"] = "--";
                            }
                        }
                        if (tradeTable.Columns.Contains("TradePrice"))
                        {
                            row["TradePrice"] = trade.TradePrice;
                        }
                        if (tradeTable.Columns.Contains("TradeQuantity"))
                        {
                            row["TradeQuantity"] = trade.TradeQty;
                        }
                        if (tradeTable.Columns.Contains("TradeAmount"))
                        {
                            row["TradeAmount"] = trade.TradeAmount;
                        }
                        if (tradeTable.Columns.Contains("TransferPrice"))
                        {
                            // TransferPrice and TransferHoldPrice further down are both filled
                            // from trade.TransferHoldPrice.
                            row["TransferPrice"] = trade.TransferHoldPrice;
                        }
                        if (tradeTable.Columns.Contains("TransferPL"))
                        {
                            row["TransferPL"] = trade.TransferPL;
                        }
                            if (tradeTable.Columns.Contains("TransferAddedTax"))
                            {
                                row["TransferAddedTax"] = trade.TransferAddedTax;
                            }
                        if (tradeTable.Columns.Contains("TradeFee"))
                        {
                            row["TradeFee"] = trade.TradeFee;
                        }
                        if (tradeTable.Columns.Contains("AddCommFee"))
                        {
                            row["AddCommFee"] = trade.AddCommFee;
                        }
                        if (tradeTable.Columns.Contains("OrderTransfer"))
                        {
                            // OrderTransfer here and TradeType below are cast to int and used
                            // directly as indexes into ResourceFields collections. A value outside
                            // the range throws, and the catch then returns the rows built so far.
                            row["OrderTransfer"] = ResourceFields.OrderTransfer[(int)trade.OrderTransfer];
                        }
                        if (tradeTable.Columns.Contains("TransferHoldPrice"))
                        {
                            row["TransferHoldPrice"] = trade.TransferHoldPrice;
                        }
                        if (tradeTable.Columns.Contains("DirectsellTransferTradeDay"))
                        {
                            row["DirectsellTransferTradeDay"] = trade.TransferTradeDay;
                        }
                        if (tradeTable.Columns.Contains("DirectsellHoldID"))
                        {
                            row["DirectsellHoldID"] = trade.TransferHoldID;
                        }
                        if (tradeTable.Columns.Contains("TradeType"))
                        {
                            row["TradeType"] = ResourceFields.TradeType[(int)trade.TradeType];
                        }	
                        	

                        tradeTable.Rows.Add(row);
                        #endregion
                    }
                }
                return tradeDs;
            }
            catch (Exception) 
            {
                return tradeDs;
            }
        }
        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        private void AddTotalRows(DataView dataView)
        {
            // Any previous totals row is removed before a new one is added, so repeated calls on
            // the same view do not stack totals. It is normally the last row, detected by
            // CommodityID equal to Totalize; otherwise every row whose TradeTime equals Totalize
            // is deleted.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["TradeTime"].ToString() == ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }
            // A totals row is only added when more than one row remains; a single trade gets none.
            if (dataView.Count > 1)
            {

                dataView.AllowNew = true;
                long sumTradeQty = 0;
                double sumTransferPL = 0;
                double sumTradeFee = 0;
                double sumTransferAddedTax = 0;
                double sumAddCommFee = 0;

                for (int i = 0; i < dataView.Count; i++)
                {
                    // TradeQuantity is unboxed straight to long, so that column must hold Int64
                    // values. The other four sums parse each cell's text with double.Parse.
                    sumTradeQty += (long)dataView[i].Row["TradeQuantity"];
                    sumTransferPL += double.Parse(dataView[i].Row["TransferPL"].ToString());
                    sumTradeFee += double.Parse(dataView[i].Row["TradeFee"].ToString());
                    sumTransferAddedTax += double.Parse(dataView[i].Row["TransferAddedTax"].ToString());
                    sumAddCommFee += double.Parse(dataView[i].Row["AddCommFee"].ToString());
                }

                // AddNew raises Count by one, so Count - 1 is the number of data rows; with 3
                // trades the label reads 共3条. The money sums are stored as "n" strings, so 1234.5
                // becomes 1,234.50 under a culture using comma grouping.
                DataRowView row = dataView.AddNew();
                row["CommodityID"] = ResourceFields.Totalize;
                row["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                row["TradeQuantity"] = sumTradeQty;
                row["TransferPL"] = sumTransferPL.ToString("n");
                row["TradeFee"] = sumTradeFee.ToString("n");
                row["TransferAddedTax"] = sumTransferAddedTax.ToString("n");
                row["AddCommFee"] = sumAddCommFee.ToString("n");
                // EndEdit commits the new row into the underlying table, so it stays in the view
                // the grid binds to.
                row.EndEdit();

            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 买/卖选项改变,根据查询条件过滤数据表
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four filter combos share this handler. A change to the commodity code or name
            // copies its index to the other box, which raises this handler again for that box.
            // That second call copies back the same index and stops there, because an unchanged
            // SelectedIndex raises no further event.
            ComboBox thisCbo=sender as ComboBox;
            string thisName = thisCbo.Name;
            if ("cboCommodityID".Equals(thisName))
            {
                this.cboCommodityName.SelectedIndex = thisCbo.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(thisName))
            {
                this.cboCommodityID.SelectedIndex = thisCbo.SelectedIndex;
            }
            // The filter is rebuilt exactly as in FillData but applied to the cached dataSet, so
            // changing a filter needs no new query. Before the first FillData, dataSet is null and
            // nothing is bound.
            string filterStr = string.Format("1=1");
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                filterStr += "and CommodityID='" + this.cboCommodityID.Text.ToString() + "'";
            }

            if (this.cboCommodityName.SelectedIndex > 0)
            {
                filterStr += "and CommodityName='" + this.cboCommodityName.Text.ToString() + "'";
            }

            if (this.cboBuySell.SelectedIndex > 0)
            {
                filterStr += "and BuySellText='" + this.cboBuySell.Text.ToString() + "'";
            }
            if (this.cboOL.SelectedIndex > 0)
            {
                filterStr += " and OrderTransfer ='" + this.cboOL.Text + "' ";
            }
            if (dataSet != null)
            {
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeDetailTable"], filterStr, "TradeTime", "desc");
                AddTotalRows(dt.DefaultView);
                this.dgvTradeDetail.DataSource = dt.DefaultView;
            }

        }
        #endregion

        #region 查询信息
        /// <summary>
        /// 发送成交明细查询
        /// </summary>
        internal override void DataQuery()
        {
            // Only sends the request through the main form; this method does not touch the grid or
            // the cached dataSet.
            this.mebsTrade.queryData.PendingTradeDetailQuery();
        }
        /// <summary>
        /// 成交明细表头点击处理
        /// </summary>
        private void dgvTradeDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to programmatic sort mode are handed to the inherited SortData;
            // other columns are left to the grid's own behaviour.
            if (((DataGridView)sender).Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }
        /// <summary>
        /// 刷新成交明细信息
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(Config.ButtonRefreshTime, false);
        }
        /// <summary>
        /// 重置买卖选项为选择所有
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting cboCommodityID also resets cboCommodityName through the shared handler's
            // index mirroring. Each of these sets re-filters the cached data when its index
            // actually changes.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboOL.SelectedIndex = 0;
        }
        /// <summary>
        ///  从内存中取数据
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Reads the trade list cached in the shared memory singleton. With no user data, the
            // error is logged and the grid keeps its current contents. When there is no
            // TradeRecord entry, nothing is filled either.
            UserDataVO userVO = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (null == userVO)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("成交明细查询出错，内存中没有用户数据");
                return;
            }
            List<TradeDetailResultCollectionVO> tradeInfo = new List<TradeDetailResultCollectionVO>();
            if (userVO.HtDataInfo.ContainsKey(EUserDataName.TradeRecord.ToString()))
            {
                tradeInfo = (List<TradeDetailResultCollectionVO>)userVO.HtDataInfo[EUserDataName.TradeRecord.ToString()];
                this.FillData(tradeInfo);
            }
        }
        #endregion
        /// <summary>
        /// 组件释放资源变量
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the context menu, before the
            // base control cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer layout: pnlFilter docks to the top and dgvTradeDetail fills the rest. The grid
        /// is read-only with single full-row selection, and cboCommodityID, cboCommodityName,
        /// cboBuySell and cboOL all subscribe to cboBuySell_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PendingTradeDetailQuery));
            this.dgvTradeDetail = new MyDataGridView();
            this.contextMenuStripTradeDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new ZenvovelButton();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.cboCommodityName = new ComboBoxEx();
            this.btnRefresh = new ZenvovelButton();
            this.cboBuySell = new ComboBoxEx();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.cboCommodityID = new ComboBoxEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.cboOL = new ComboBoxEx();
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
            alternatingCellStyle.BackColor = System.Drawing.Color.White;
            alternatingCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            alternatingCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvTradeDetail.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvTradeDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvTradeDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTradeDetail.ColumnBorderColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.dgvTradeDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTradeDetail.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvTradeDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTradeDetail.ContextMenuStrip = this.contextMenuStripTradeDetail;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9.5F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTradeDetail.DefaultCellStyle = defaultCellStyle;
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
            rowsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowsCellStyle.BackColor = System.Drawing.Color.FromArgb(209, 226, 236);
            rowsCellStyle.ForeColor = System.Drawing.Color.Black;
            rowsCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowsCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvTradeDetail.RowsDefaultCellStyle = rowsCellStyle;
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
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(757, 2);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Default;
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
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(248, 4);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.Default;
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
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(695, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(56, 19);
            this.btnRefresh.Style = OwnDrawControl.ControlStyleEnum.Default;
            this.btnRefresh.TabIndex = 35;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboBuySell
            // 
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Location = new System.Drawing.Point(413, 4);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 3;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(84, 22);
            this.cboBuySell.Style = OwnDrawControl.ControlStyleEnum.Default;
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
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(62, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.Default;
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
            this.cboOL.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboOL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOL.FormattingEnabled = true;
            this.cboOL.IntegralHeight = false;
            this.cboOL.IsDefineItemForeColor = false;
            this.cboOL.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboOL.ItemForeColor = System.Drawing.Color.White;
            this.cboOL.Location = new System.Drawing.Point(568, 2);
            this.cboOL.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboOL.Name = "cboOL";
            this.cboOL.PaddingLeft = 3;
            this.cboOL.PadValue = 0;
            this.cboOL.Size = new System.Drawing.Size(121, 22);
            this.cboOL.Style = OwnDrawControl.ControlStyleEnum.Default;
            this.cboOL.TabIndex = 146;
            this.cboOL.TextPadValue = 3;
            this.cboOL.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbOL
            // 
            this.lbOL.AutoSize = true;
            this.lbOL.Location = new System.Drawing.Point(503, 7);
            this.lbOL.Name = "lbOL";
            this.lbOL.Size = new System.Drawing.Size(59, 12);
            this.lbOL.TabIndex = 145;
            this.lbOL.Text = "订立/转让";
            // 
            // PendingTradeDetailQuery
            // 
            this.Controls.Add(this.dgvTradeDetail);
            this.Controls.Add(this.pnlFilter);
            this.Name = "PendingTradeDetailQuery";
            this.Size = new System.Drawing.Size(830, 213);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTradeDetail)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
