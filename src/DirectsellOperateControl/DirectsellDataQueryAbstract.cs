/*
 * Serves as a base user control for query views in the direct-sell trade screens. It reads column
 * settings from an INI file, builds the grid columns and a DataTable from them, binds a filtered
 * and sorted view of that table, and adds a context menu to show or hide columns, save the layout
 * and export to Excel. Subclasses fill in the virtual hooks, such as DataQuery, MemoryDataQuery,
 * TryDataQuery, AddTotalRows and SetNum, while the refresh methods here decide which hook runs on
 * each timer tick or button press. InitForm or InitFormDelivery must run first to set currentDgv,
 * then InitColumnInfo, whose dicColumnInfo feeds CreateDataTable and InitContextMenuStrip. It also
 * offers commodity lookups, a trade-mode classifier and a synchronous maximum-quantity query.
 */
namespace DirectsellTradeView.DirectsellOperateControl
{
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
    using DirectsellService;
    using DirectsellService.Service.DirectsellTradeService;
    using DirectsellService.VO.DirectsellTradeVO;
    using DirectsellTradeView.DirectsellTradeControl;
    using DirectsellTradeView.Handle;
    using DirectsellTradeView.Library;
    using DirectsellTradeView.VO;
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using OwnDrawControl.Zenvovel.Control.MyListBox;
    using SYSCommon.Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using UtilCommon;
    using UtilFile.INI;

    public class DirectsellDataQueryAbstract : UserControl
    {
        internal DirectsellTrade mebsTrade;
        internal OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox lbmain;
        internal List<DeliveryBilllistQueryResultCollectionVO> billInfoList;
        internal DirectsellTradeControl.UserSet set;
        private IContainer components;
        /// <summary>
        /// Typed as a service but never used by any method in this class.
        /// </summary>
        internal DirectsellService.Service.DirectsellTradeService.CommDataQueryService refreshHQService;
        /// <summary>
        /// Set by callers. RefreshTopDate checks it first and clears it, so each request runs
        /// TryDataQuery once.
        /// </summary>
        internal bool isTryDataQuery;
        /// <summary>
        /// Asks RefreshTopDate to run MemoryDataQuery on its next pass. RefreshTopDate clears it on
        /// every pass, even when another branch ran.
        /// </summary>
        internal bool isRefreshMemoryData;
        public int tabTopMainMinWidth;
        protected System.Data.DataSet dataSet;
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();
        protected string defaultSort = "ASC";
        /// <summary>
        /// Row filter handed to DataTableSort in BindingData. The default "1=1" puts no condition
        /// on the rows.
        /// </summary>
        protected string sql = "1=1";
        /// <summary>
        /// Text height of the query font, measured in the constructor. The 12 here holds only until
        /// then.
        /// </summary>
        protected int height = 12;
        protected string minPriceMove = "1";
        /// <summary>
        /// Static, so one dictionary is shared by every instance of every subclass.
        /// </summary>
        protected static Dictionary<string, List<System.Windows.Forms.Label>> labelDic = new Dictionary<string, List<System.Windows.Forms.Label>>();
        protected string nodeName;           
        /// <summary>
        /// Keyed by commodity ID. The lookup and trade-mode helpers below read it, but this class
        /// never fills it.
        /// </summary>
        internal Dictionary<string, CommodityResultCollectionVO> commodityInfoList = new Dictionary<string, CommodityResultCollectionVO>();
        internal OrderBuySellQtyQueryService orderBuySellQtyQueryService = new OrderBuySellQtyQueryService();
        protected IniFile iniFile;
        protected System.Data.DataTable dataTable;
        protected System.Windows.Forms.DataGridView currentDgv;      
        protected MyDataGridView currentTopDgv;
        /// <summary>
        /// Starting at DateTime.MinValue makes the first interval check in RefreshTopDate succeed,
        /// so the first tick always queries.
        /// </summary>
        internal System.DateTime LastFreshTime = System.DateTime.MinValue;
        /// <summary>
        /// Same role as LastFreshTime, but throttles ButtonRefreshData separately from the timer
        /// refresh.
        /// </summary>
        internal System.DateTime LastButtonFreshTime = System.DateTime.MinValue;

        public DirectsellDataQueryAbstract()
        {
            this.InitializeComponent();
            this.Font = FormStyleConfig.QueryFont;
            // Measures a sample string in the query font so subclasses can size rows or labels to
            // the font.
            this.height = ((int)this.CreateGraphics().MeasureString("商品代码", FormStyleConfig.QueryFont).Height);
            // The list box is created hidden and is not added to Controls here. Subclasses decide
            // where and when it shows.
            this.lbmain = new MyListBox();
            this.lbmain.Height = 80;
            this.lbmain.ItemHeight = 20;
            this.lbmain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbmain.BackColor = SysColors.CboBaseColor;
            this.lbmain.ForeColor = SysColors.ForeColor;
            this.lbmain.Font = FormStyleConfig.QueryFont;
            DataGridViewCommon.SetScrollVStyle(this.lbmain);
            this.lbmain.Visible = false;
        }

        protected virtual void SetColor()
        {
        }

        protected virtual void SetControlStyle()
        {
        }

        public virtual void InitFilter()
        {
            // Logs an error naming the concrete control type when a subclass does not override
            // this to set up its filters.
            DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("界面没有初始化筛选项:{0}", this.ToString()));
        }

        internal virtual void FillData(object o)
        {
        }

        internal virtual void FillData2(object o)
        {
        }

        internal virtual void FillDeliveryState(object o)
        {
        }

        internal virtual void FillDeliveryNodeTime(object O)
        {
        }

        protected virtual void AddTotalRows(System.Data.DataView dataView)
        {
        }

        internal virtual void DataQuery()
        {
        }

        internal virtual void MemoryDataQuery()
        {
        }

        internal virtual void TryDataQuery()
        {
        }

        /// <summary>
        /// Sets currentDgv, which BindingData, SortData, InitColumnInfo and the menu handlers all
        /// use, and then runs the two style hooks. It styles currentTopDgv rather than dgv, so a
        /// subclass sets currentTopDgv before calling it.
        /// </summary>
        protected void InitForm(MyDataGridView dgv)
        {
            this.Font = FormStyleConfig.QueryFont;
            this.currentDgv = dgv;
            this.SetColor();
            this.SetControlStyle();
            DirectsellTradeView.Handle.DataGridViewCommon.SetDgvStyle(this.currentTopDgv);
        }

        /// <summary>
        /// Same as InitForm except that the grid passed in is the one styled.
        /// </summary>
        protected void InitFormDelivery(MyDataGridView dgv)
        {
            this.Font = DirectsellTradeView.Library.FormStyleConfig.QueryFont;
            this.currentDgv = dgv;
            this.SetColor();
            this.SetControlStyle();
            DirectsellTradeView.Handle.DataGridViewCommon.SetDgvStyle(dgv);
        }

        /// <summary>
        /// Runs only after a subclass has assigned dataTable. AddTotalRows gets the view before it
        /// is bound, so any summary rows are in place when the grid shows it.
        /// </summary>
        protected void BindingData(string sortField)
        {
            if (this.dataTable != null)
            {
                System.Data.DataView dataView = new System.Data.DataView(DataGridViewCommon.DataTableSort(this.dataTable, this.sql, sortField, this.defaultSort));
                this.AddTotalRows(dataView);
                this.currentDgv.DataSource = dataView;
            }
        }

        /// <summary>
        /// Loads every key under iniKey from the named file in the module's DirectsellItems config
        /// folder, turns the values into column descriptions and builds the grid columns.
        /// currentDgv must already be set.
        /// </summary>
        protected void InitColumnInfo(string iniName, string iniKey)
        {
            this.iniFile = new IniFile(EnvironmentUtil.GetFullPath("DirectsellModule/Config/DirectsellItems/") + iniName);
            Dictionary<string, string> iniValues = this.iniFile.GetAllKeyValue(iniKey);
            this.dicColumnInfo = DirectsellTradeView.Handle.DataGridViewCommon.GetDataGridViewColumnInfo(iniValues);
            DirectsellTradeView.Handle.DataGridViewCommon.InitDataGridViewColumn(this.currentDgv, this.dicColumnInfo);
        }

        protected void InitContextMenuStrip(System.Windows.Forms.ContextMenuStrip cms)
        {
            System.Windows.Forms.ToolStripMenuItem menu = new System.Windows.Forms.ToolStripMenuItem(ResourceFields.ShowItems);
            cms.Items.Add(menu);
            // Each visible or hideable column gets a check item named after its column key. The
            // click handler gets that item as sender.
            using (Dictionary<string, ColItemInfo>.Enumerator enumerator = this.dicColumnInfo.GetEnumerator())
            {
                System.Windows.Forms.ToolStripMenuItem item;
                while (enumerator.MoveNext())
                {
                    ColItemInfo colItem = this.dicColumnInfo[enumerator.Current.Key];
                    // DisplayType 2 leaves a column out of the menu. DisplayType 0 starts checked,
                    // and any other value starts unchecked.
                    if (colItem.DisplayType != 2)
                    {
                        item = new System.Windows.Forms.ToolStripMenuItem(DirectsellService.DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString(enumerator.Current.Key), null, null, enumerator.Current.Key);
                        menu.DropDownItems.Add(item);
                        if (colItem.DisplayType == 0)
                        {
                            item.Checked = true;
                        }
                        else
                        {
                            item.Checked = false;
                        }
                        item.Click += new System.EventHandler(this.StripMenuItems_Click);
                    }
                }
            }
            System.Windows.Forms.ToolStripMenuItem menuItem = new System.Windows.Forms.ToolStripMenuItem(ResourceFields.SaveTablePlot);
            cms.Items.Add(menuItem);
            menuItem.Click += new System.EventHandler(this.SavePlot_Click);
            System.Windows.Forms.ToolStripMenuItem exportItem = new System.Windows.Forms.ToolStripMenuItem(ResourceFields.DataExport);
            cms.Items.Add(exportItem);
            // The item's Name is "XLS". The handler below ignores the sender and always calls the
            // Excel export.
            System.Windows.Forms.ToolStripMenuItem excelItem = new System.Windows.Forms.ToolStripMenuItem(ResourceFields.ExportToXLS, null, null, "XLS");
            exportItem.DropDownItems.Add(excelItem);
            excelItem.Click += new System.EventHandler(this.Export_Click);
        }

        /// <summary>
        /// Ignores interval and always runs a full DataQuery.
        /// </summary>
        internal void RefreshData(double interval)
        {
            this.DataQuery();
        }

        /// <summary>
        /// Runs at most one action per call, in priority order: a pending try query, then a pending
        /// memory refresh, then a full query. The full query runs when more than interval
        /// milliseconds have passed since the last one, or whenever isTradeQuery is true. For
        /// example, with interval 3000 and the last query 2000 ms ago, nothing runs unless
        /// isTradeQuery is set.
        /// </summary>
        internal void RefreshTopDate(double interval, bool isTradeQuery)
        {
            if (this.isTryDataQuery)
            {
                this.isTryDataQuery = false;
                this.TryDataQuery();
            }
            else if (this.isRefreshMemoryData)
            {
                this.isRefreshMemoryData = false;
                this.MemoryDataQuery();
            }
            else if (((System.DateTime.Now - this.LastFreshTime).TotalMilliseconds > interval) | isTradeQuery)
            {
                this.LastFreshTime = System.DateTime.Now;
                this.DataQuery();
            }
            this.isRefreshMemoryData = false;
        }

        /// <summary>
        /// A button press within interval milliseconds of the last server query redraws from memory
        /// instead, so repeated clicks do not each reach the server. Its timestamp is separate from
        /// the timer's.
        /// </summary>
        internal void ButtonRefreshData(double interval)
        {
            if ((System.DateTime.Now - this.LastButtonFreshTime).TotalMilliseconds > interval)
            {
                this.LastButtonFreshTime = System.DateTime.Now;
                this.DataQuery();
            }
            else
            {
                this.MemoryDataQuery();
            }
        }

        /// <summary>
        /// Flips the sort direction on the column at columnIndex, keeping the new direction in
        /// defaultSort. Any stored value other than exactly "Asc", such as the initial "ASC", gives
        /// an ascending sort next.
        /// </summary>
        protected void SortData(int columnIndex)
        {
            System.Data.DataView dataView = this.currentDgv.DataSource as System.Data.DataView;
            if (dataView != null)
            {
                string colName = this.currentDgv.Columns[columnIndex].Name;
                if (this.defaultSort == "Asc")
                {
                    dataView.Sort = string.Format("{0} Desc", colName);
                    this.defaultSort = "Desc";
                }
                else
                {
                    dataView.Sort = string.Format("{0} Asc", colName);
                    this.defaultSort = "Asc";
                }
                this.currentDgv.DataSource = dataView;
            }
        }

        /// <summary>
        /// Adds one column per entry in dicColumnInfo, named by its key and typed from its
        /// DataType, so InitColumnInfo must have run. A null table is ignored, and adding a column
        /// whose name already exists in the table throws.
        /// </summary>
        protected void CreateDataTable(System.Data.DataTable dataTable)
        {
            if (dataTable != null)
            {
                using (Dictionary<string, ColItemInfo>.Enumerator enumerator = this.dicColumnInfo.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        System.Data.DataColumn dataColumn = new System.Data.DataColumn
                        {
                            ColumnName = enumerator.Current.Key,
                            DataType = DirectsellTradeView.Handle.DataGridViewCommon.GetColumnType(enumerator.Current.Value.DataType)
                        };
                        dataTable.Columns.Add(dataColumn);
                    }
                }
            }
        }

        protected void StripMenuItems_Click(object sender, System.EventArgs e)
        {
            DirectsellTradeView.Handle.DataGridViewCommon.ShowDataGridViewItems(sender, this.dicColumnInfo, this.currentDgv);
        }

        /// <summary>
        /// Saves the current column layout through iniFile under nodeName. InitColumnInfo must have
        /// set iniFile first, and a subclass must have set nodeName.
        /// </summary>
        protected void SavePlot_Click(object sender, System.EventArgs e)
        {
            DirectsellTradeView.Handle.DataGridViewCommon.SaveDataGridViewPlot(this.iniFile, this.nodeName, this.dicColumnInfo, this.currentDgv);
        }

        protected void Export_Click(object sender, System.EventArgs e)
        {
            DirectsellTradeView.Handle.DataGridViewCommon.DataGridViewToExcel(this.currentDgv);
        }

        /// <summary>
        /// Compares the exact runtime type, so a control derived from ComboBoxEx does not count as
        /// focused.
        /// </summary>
        internal bool IsTxtFocused()
        {
            return ((this.ActiveControl != null) && (this.ActiveControl.GetType() == typeof(OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx)));
        }

        /// <summary>
        /// Scans every commodity and returns the first one whose name matches exactly
        /// (case-sensitive), or null if none does.
        /// </summary>
        protected CommodityResultCollectionVO GetCommodityInfoByName(string commodityName)
        {
            CommodityResultCollectionVO commodityInfoVO = null;
            using (Dictionary<string, CommodityResultCollectionVO>.Enumerator enumerator = this.commodityInfoList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.Value.CommodityName.Equals(commodityName))
                    {
                        commodityInfoVO = enumerator.Current.Value;
                        break;
                    }
                }
            }
            return commodityInfoVO;
        }

        /// <summary>
        /// Maps full-width digits, such as those typed with an East Asian input method, to their
        /// ASCII forms. For example, '５' becomes '5'.
        /// </summary>
        protected char ChangeKeyChar(char keyChar)
        {
            char c;
            switch (keyChar)
            {
                case '０':
                    c = '0';
                    break;
                case '１':
                    c = '1';
                    break;
                case '２':
                    c = '2';
                    break;
                case '３':
                    c = '3';
                    break;
                case '４':
                    c = '4';
                    break;
                case '５':
                    c = '5';
                    break;
                case '６':
                    c = '6';
                    break;
                case '７':
                    c = '7';
                    break;
                case '８':
                    c = '8';
                    break;
                case '９':
                    c = '9';
                    break;
                default:
                    c = '9';
                    break;
            }
            return c;
        }

        /// <summary>
        /// Returns the commodity with this ID only when its status is 0 or 1. An unknown ID, or a
        /// commodity with any other status, gives null.
        /// </summary>
        protected internal CommodityResultCollectionVO GetCommodityInfoByID(string commodityID)
        {
            CommodityResultCollectionVO commodityInfoVO = null;
            using (Dictionary<string, CommodityResultCollectionVO>.Enumerator enumerator = this.commodityInfoList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.Key.Equals(commodityID))
                    {
                        if ((enumerator.Current.Value.CommodityStatus == 0) || (enumerator.Current.Value.CommodityStatus == 1))
                        {
                            commodityInfoVO = enumerator.Current.Value;
                            break;
                        }
                    }
                }
            }
            return commodityInfoVO;
        }

        /// <summary>
        /// Looks up the commodity and asks the server for the largest tradable quantity. Then it
        /// passes the response, possibly null, to the SetNum hook. The object parameter suits a
        /// thread or callback entry point.
        /// </summary>
        protected void GetQty(object o)
        {
            OrderConditionVO condition = o as OrderConditionVO;
            CommodityResultCollectionVO commodityInfo = this.GetCommodityInfoByID(condition.CommodityID);
            this.SetNum(this.GetLargestTradeNum(commodityInfo, condition));
        }

        protected virtual void SetNum(object num)
        {
        }

        /// <summary>
        /// Copies side, commodity, transfer flag and price into a quantity-query condition and
        /// waits for the service reply. It returns null when there is no reply, no result, or a
        /// negative RetCode, so callers get either null or a successful response.
        /// </summary>
        public DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO.OrderBuySellQtyQueryResponseVO GetLargestTradeNum(CommodityResultCollectionVO commodityInfo, OrderConditionVO condition)
        {
            OrderBuySellQtyQueryConditionVO buyOrderCondition = new OrderBuySellQtyQueryConditionVO
            {
                BuySell = condition.BuySell,
                CommodityID = condition.CommodityID,
                OrderTransfer = condition.OrderTransfer,
                Price = condition.Price
            };
            DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO.OrderBuySellQtyQueryResponseVO ordBuySellQtyVO = this.orderBuySellQtyQueryService.OrderBuySellQtyQuerySync(buyOrderCondition);
            if ((ordBuySellQtyVO == null) || (ordBuySellQtyVO.Result == null))
            {
                return null;
            }
            if (ordBuySellQtyVO.Result.RetCode < 0L)
            {
                return null;
            }
            return ordBuySellQtyVO;
        }

        /// <summary>
        /// Returns 0 for commodities missing from commodityInfoList or with an unlisted trade mode.
        /// Otherwise it combines the commodity's TradeMode with whether its ID is in the
        /// direct-firm commodity list.
        /// </summary>
        protected int GetCurrentTradeMode(string commodityesID)
        {
            int result = 0;
            if (this.commodityInfoList.ContainsKey(commodityesID))
            {
                string tradeMode = this.commodityInfoList[commodityesID].TradeMode.ToString();
                bool isDirectfirmCommodity = false;
                // The list is fetched as object and cast, so a null or empty result, or a result
                // of another type, leaves isDirectfirmCommodity false, as if the commodity were not
                // listed.
                object directfirmCommodityCollection = DirectfirmCommodityCollectionHandle.GetDirectfirmCommodityCollection();
                if (directfirmCommodityCollection != null)
                {
                    List<DirectfirmCommodityResultCollectionVO> firmCommodityIds = directfirmCommodityCollection as List<DirectfirmCommodityResultCollectionVO>;
                    if ((firmCommodityIds != null) && (firmCommodityIds.Count > 0))
                    {
                        for (int i = 0; i < firmCommodityIds.Count; i++)
                        {
                            if (firmCommodityIds[i].CommodityID == commodityesID)
                            {
                                isDirectfirmCommodity = true;
                                break;
                            }
                            isDirectfirmCommodity = false;
                        }
                    }
                }
                // Being in the direct-firm list swaps modes 3 and 4. For example, mode "3" gives 3
                // when listed and 4 when not, while mode "4" gives 4 when listed and 3 when not.
                if (((tradeMode == "3") && isDirectfirmCommodity) || ((tradeMode == "4") && !isDirectfirmCommodity))
                {
                    result = 3;
                }
                else if (((!isDirectfirmCommodity && (tradeMode == "3")) || ((tradeMode == "4") && isDirectfirmCommodity)))
                {
                    result = 4;
                }
                else if (tradeMode == "1")
                {
                    result = 1;
                    if (isDirectfirmCommodity)
                    {
                        result = 0;
                    }
                }
                else if (tradeMode == "2")
                {
                    result = 2;
                    if (isDirectfirmCommodity)
                    {
                        result = 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base UserControl dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.Name = "DirectsellDataQueryAbstract";
            base.Size = new System.Drawing.Size(0x25e, 300);
            base.ResumeLayout(false);
        }
    }
}
