/*
 * Shows pending orders in a grid and filters them by commodity code, commodity name and buy/sell
 * side. An order list reaches FillData, either from MemoryDataQuery reading the cached user data
 * or from the caller. FillData rebuilds the inherited dataSet field, filters and sorts it, appends
 * a total row, and binds the result to dgvUntrade. Changing a combobox only re-filters the cached
 * dataSet without fetching again. The code and name comboboxes are kept on the same index, which
 * works because InitFilter fills them in pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellService.Enum;
using DirectsellService.VO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;

using SYSCommon.Library;
using UtilCommon;

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 未成交单查询
    /// </summary>
    public partial class PendingQuery : DataQueryAbstract
    {
        List<string> orderList = new List<string>();
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PendingQuery(DirectsellTrade mainForm)
        {
            // InitializeComponent must run first, because InitForm and InitContextMenuStrip
            // receive controls that it creates.
            InitializeComponent();
            this.mebsTrade = mainForm;
            this.InitForm(this.dgvUntrade);
            nodeName = "PendingQuery";
            this.InitColumnInfo("PendingQuery.ini","PendingQuery");
            //设置右键菜单
            this.InitContextMenuStrip(this.contextMenuStripUnTrade);
        }
        #endregion

        #region 设置颜色
        /// <summary>
        /// 设置颜色
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;
            
            //设置下拉列表项
            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            this.btnRefresh.ForeColor = SysColors.ButtonForeColor;
            btnRefresh.BackColor=SysColors.SelectButtonBackColor;

            btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;

            // Scrollbar styling is applied to the hosting panel pnlContext rather than to the grid
            // itself.
            DataGridViewCommon.SetScrollHStyle(pnlContext);
            DataGridViewCommon.SetScrollVStyle(pnlContext);
        }
        #endregion

         #region 设置控件样式

        /// <summary>
        /// 设置控件样式
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scaling runs first so the centering below uses the scaled heights. lbCommodityID is
            // centred next because every other control is aligned against it.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            // Integer centering inside the filter bar: with pnlFilter height 29 and label height
            // 12, Y = 29/2 - 12/2 = 14 - 6 = 8.
            this.lbCommodityID.Location = new Point(this.lbCommodityID.Location.X, pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);

            cboCommodityID.Location = new Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboCommodityName.Location = new Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboBuySell.Location = new Point(cboBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboBuySell.Height));
            btnRefresh.Location = new Point(btnRefresh.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnRefresh.Height));

            lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            lbBuySell.Location = new Point(lbBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbBuySell.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnReset.Height));
            // The button corner radius is taken from the Width of the "button.filletRadius" entry
            // in the "DirectsellTrade" style.
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;

            // The buy/sell filter is shown only when buying is enabled. When hidden, it stays at
            // index 0 after InitFilter, so FillData adds no side condition.
            if (Config.isBuyEnable == true)
            {
                this.lbBuySell.Visible = true;
                this.cboBuySell.Visible = true;
            }
            else
            {
                this.lbBuySell.Visible = false;
                this.cboBuySell.Visible = false;
            }
        }

        #endregion

        #region 初始化筛选条件
        /// <summary>
        /// 初始化筛选条件
        /// </summary>
        public override void InitFilter()
        {
            // Clearing first lets InitFilter be called again without duplicating items.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();

            // Index 0 of every box is the select-all entry. The filter code treats SelectedIndex 0
            // as no condition.
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);
            this.cboBuySell.Items.Add(ResourceFields.SelectAll);
            //商品代码，商品名称
            if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> pair in
                    CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with status 0 are listed. The ID and name are added in the
                    // same pass, so item n in one box matches item n in the other.
                    if (pair.Value.CommodityStatus == 0)
                    {
                        this.cboCommodityID.Items.Add(pair.Key.ToString());
                        this.cboCommodityName.Items.Add(pair.Value.CommodityName.ToString());
                    }
                }



            }
            //按买、卖
            this.cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2] });
            // Each assignment raises cboBuySell_SelectedIndexChanged, which re-filters the cached
            // dataSet if one exists.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;           
        }
        #endregion

        #region 填充数据
        /// <summary>
        /// 填充未成交单数据
        /// </summary>       
        internal override void FillData(Object o)
        {
            // The argument must be a List<OrderResultCollectionVO>; any other type throws on this
            // cast.
            List<OrderResultCollectionVO> OrderVOInfoList = (List<OrderResultCollectionVO>)o;

            // The "1=1" seed lets each condition be appended without checking whether one came
            // before. Quotes in combobox text are doubled for the DataColumn expression, so O'Neil
            // becomes 'O''Neil'.
            string rowFilter = "1=1";

            #region 过滤条件
            //商品代码过滤
            if (this.cboCommodityID.SelectedIndex > 0)
                rowFilter = rowFilter + "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";

            //商品名称过滤
            if (this.cboCommodityName.SelectedIndex > 0)
                rowFilter = rowFilter + "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";

            //买卖方向过滤
            if (this.cboBuySell.SelectedIndex > 0)
                rowFilter = rowFilter + "and BuySellText='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'";

          

            #endregion

          
            // The result is kept in the shared dataSet field, so later combobox changes can filter
            // it without a new order list.
            dataSet = GetOrderDataSet(OrderVOInfoList, dicColumnInfo);

            if (dataSet != null)
            {
                // The filtered table is sorted by PendingNo descending, so the highest order
                // number comes first, before the total row is appended.
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["OrderTable"], rowFilter, "PendingNo", "Desc");
                if (dt != null)
                {
                    this.AddTotalRows(dt.DefaultView);
                }
                dgvUntrade.DataSource = dt.DefaultView;
            }
            
            
        }

        #region 得到挂单数据集合
        /// <summary>
        /// 得到标准格式数据集合
        /// </summary>
        /// <param name="OrderInfoList">数据列表</param>
        /// <param name="dictOrderColumnInfo">数据源</param>
        /// <returns>标准格式数据集合</returns>
        private DataSet GetOrderDataSet(List<OrderResultCollectionVO> OrderInfoList,
                                         Dictionary<string, ColItemInfo> dictOrderColumnInfo)
        {
            // The table is created before the empty check, so a null or empty list still yields an
            // "OrderTable" with no rows. The catch returns ds too, keeping any rows added before
            // the exception.
            DataSet ds = new DataSet();
            try
            {
               
                DataTable dtSource = new DataTable("OrderTable");
                CreateDataTable(dtSource);
                ds.Tables.Add(dtSource);
               
                if (OrderInfoList == null || OrderInfoList.Count == 0)
                    return ds;
                DataRow myDataRow;
                Dictionary<string, CommodityResultCollectionVO> commodityInfo = CommodityCollectionHandle.GetCommodityCollection();
                for (int i = 0; i < OrderInfoList.Count; i++)
                {
                    OrderResultCollectionVO orderInfo = OrderInfoList[i];
                    // Orders whose OrderType is 1 are left out of the table.
                    if (orderInfo.OrderType != 1)
                     {
                    string commodityID = orderInfo.CommodityID;                   
                    myDataRow = dtSource.NewRow();
                    // Each value is written only if CreateDataTable made that column, so a column
                    // missing from the configuration is skipped instead of throwing.
                    if (dtSource.Columns.Contains("PendingNo"))
                        myDataRow["PendingNo"] = orderInfo.OrderNo;

                    if (dtSource.Columns.Contains("OrderTime"))
                        myDataRow["OrderTime"] = orderInfo.OrderTime;

                    //商品代码，商品名称
                    if (dtSource.Columns.Contains("CommodityID"))
                        myDataRow["CommodityID"] = commodityID;
                    if (dtSource.Columns.Contains("CommodityName"))
                    {
                        // The name comes from the commodity collection. A missing collection or an
                        // unknown ID shows "-".
                        if (commodityInfo!=null && commodityInfo.ContainsKey(commodityID))
                        {
                            myDataRow["CommodityName"] = commodityInfo[commodityID].CommodityName.ToString();
                           
                        }
                        else
                        {
                            myDataRow["CommodityName"] = "-";
                        }
                    }   
                    //买卖方向 
                    if (dtSource.Columns.Contains("BuySellText"))
                        myDataRow["BuySellText"] = ResourceFields.BuySell[(int)orderInfo.BuySell];

                    //委托价
                    if (dtSource.Columns.Contains("PendingPrice"))
                        myDataRow["PendingPrice"] = orderInfo.OrderPrice;

                    //挂单量，委托量
                    if (dtSource.Columns.Contains("PendingQuantity"))
                        myDataRow["PendingQuantity"] = orderInfo.OrderQuantity;
                    if (dtSource.Columns.Contains("BalanceQty"))
                        myDataRow["BalanceQty"] = orderInfo.BalanceQty;

                    //状态
                    if (dtSource.Columns.Contains("Status"))
                    {
                        // Status is 1-based, so status 1 maps to OrderStates[0].
                        myDataRow["Status"] = ResourceFields.OrderStates[(int)orderInfo.Status-1];
                    }
                    //挂单时间
                    if (dtSource.Columns.Contains("PendingTime"))
                        myDataRow["PendingTime"] = orderInfo.OrderTime;
                    dtSource.Rows.Add(myDataRow);
                      
                     }
                }
                return ds;
            }
            catch (System.Exception)
            {

                return ds;
            }
        }
        #endregion

           
            #region 增加界面统计行
        /// <summary>
        /// 增加界面统计行
        /// </summary>
        /// <param name="dataView"></param>
        protected override void AddTotalRows(DataView dataView)
        {
            // Any earlier total row is removed first, so repeated calls on the same view never
            // stack totals. The last row is checked first; otherwise every row is scanned.
            if (dataView.Count > 1 && dataView[(int)(dataView.Count - 1)].Row["CommodityID"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["CommodityID"].ToString() == ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }
            // A total is added only for two or more orders. For quantities 10, 20 and 5 it adds
            // PendingQuantity 35 and "共3条". Count is 4 after AddNew, so Count - 1 gives 3.
            if (dataView.Count > 1 )
            {                            
                dataView.AllowNew = true;
                long totalInstrNum = 0;
                for (int i = 0; i < dataView.Count; ++i)
                {
                    // This is an unboxing cast, so each PendingQuantity cell must hold a long; a
                    // DBNull or another numeric type throws InvalidCastException.
                    totalInstrNum += (long)dataView[i].Row["PendingQuantity"];
                }
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["CommodityName"] = "共" + (dataView.Count - 1) + "条";              
                drv["PendingQuantity"] = totalInstrNum;
                drv.EndEdit();
            }

        }
        #endregion
        #endregion


        #region 选择买卖类型,商品代码改变
        /// <summary>
        /// 选择买卖类型,商品代码改变
        /// </summary>
        /// <param name="sender">商品代码输入框</param>
        /// <param name="e">事件</param>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One handler serves all three comboboxes. Mirroring the index into the partner box
            // raises this handler again for that box. It writes back the same index, which does
            // not change the selection, so the loop stops.
            ComboBox cbo = sender as ComboBox;
            string cboName = cbo.Name;
            //选择商品代码改变为此项名称
            if ("cboCommodityID".Equals(cboName))
            {
                this.cboCommodityName.SelectedIndex = cbo.SelectedIndex;
            }//选择商品名称改变为此代码
            else if ("cboCommodityName".Equals(cboName))
            {
                this.cboCommodityID.SelectedIndex = cbo.SelectedIndex;
            }
            //设置过滤条件是否为空
            string rowFilter = "1=1";


            #region 过滤条件
            //商品代码过滤
            if (this.cboCommodityID.SelectedIndex > 0)
                rowFilter = rowFilter + "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";

            //商品名称过滤
            if (this.cboCommodityName.SelectedIndex > 0)
                rowFilter = rowFilter + "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";

            //买卖方向过滤
            if (this.cboBuySell.SelectedIndex > 0)
                rowFilter = rowFilter + "and BuySellText='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'";

            #endregion

           
            if (dataSet != null)
            {
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["OrderTable"], rowFilter, "PendingNo", "Desc");
                if (dt != null)
                {
                    this.AddTotalRows(dt.DefaultView);
                }
                dgvUntrade.DataSource = dt.DefaultView;
            }
  
        }
        #endregion

        #region 委托查询
        /// <summary>
        /// 委托查询
        /// </summary>
        internal override void DataQuery()
        {
            // The query itself is done by the main form's queryData object.
            this.mebsTrade.queryData.PendingQuery();
        }
        #endregion

        /// <summary>
        /// 委托单内存数据查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Reads the in-memory user data. If there is none, the error is logged and the grid is
            // left unchanged.
            UserDataVO userDataVO=DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userDataVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("挂单查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> orderVOList = new List<OrderResultCollectionVO>();
            // The order list is stored under the PendingQuery key. If the key is missing, FillData
            // is not called and the grid keeps its current rows.
            if (userDataVO.HtDataInfo.ContainsKey(EUserDataName.PendingQuery.ToString()))
            {
                orderVOList = (List<OrderResultCollectionVO>)(userDataVO.HtDataInfo[EUserDataName.PendingQuery.ToString()]);
                FillData(orderVOList);
            }
                
        }

        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData(Config.ButtonRefreshTime, false);
        }
        #endregion

  
        #region 委托表头单击排序
        /// <summary>
        /// 委托表头单击排序
        /// </summary>
        /// <param name="sender">委托明细表</param>
        /// <param name="e">事件</param>
        private void dgvUntrade_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to programmatic sorting are sorted here. Clicks on other headers do
            // nothing in this handler.
            if (this.dgvUntrade.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                this.SortData(e.ColumnIndex);
            }
        }
        #endregion

        #region 重置

        private void btnReset_Click(object sender, EventArgs e)
        {

            // The name box is not set directly: setting the code box to 0 makes the handler move
            // the name box to 0 too. Each assignment re-filters the grid.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;            
        }
        #endregion

    }
}
