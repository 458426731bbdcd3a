/*
 * Base user control for the query pages: it holds shared state (column settings, current grid, ini
 * file, refresh flags and timestamps) and virtual hooks for subclasses. A grid page calls InitForm
 * with its grid, then InitColumnInfo to read an ini section and build columns, then
 * InitContextMenuStrip to add the show-items, save-layout and export menu; those menu handlers all
 * work on the same dicColumnInfo, iniFile, nodeName and currentDgv. RefreshData and
 * ButtonRefreshData decide when to call the DataQuery, TryDataQuery or MemoryDataQuery hooks. The
 * default hooks log an error naming the page type, or do nothing.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using DirectsellService;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using UtilCommon;


using OwnDrawControl.Zenvovel.Control.MyPanel;
using UtilFile.INI;
using Label = System.Windows.Forms.Label;

#endregion
namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 定义相关抽象方法
    /// </summary>
    public class DataQueryAbstract : UserControl
    {
        /// <summary>
        /// 是否刷新内存数据
        /// </summary>
        internal bool isRefreshMemoryData = false;

        /// <summary>
        /// 尝试获取新数据
        /// </summary>
        internal bool isTryDataQuery = false;

        /// <summary>
        /// 最后一次刷新时间
        /// </summary>
        internal DateTime LastFreshTime = DateTime.MinValue;
        /// <summary>
        /// 最后一次按钮刷新时间
        /// </summary>
        internal DateTime LastButtonFreshTime = DateTime.MinValue;

        /// <summary>
        /// 保存配置文件信息操作
        /// </summary>
        protected IniFile iniFile;

        /// <summary>
        /// 集合信息
        /// </summary>
        protected DataSet dataSet;

        /// <summary>
        /// 当前Dgv
        /// </summary>
        protected MyDataGridView currentDgv;

        /// <summary>
        /// 配置项名称
        /// </summary>
        protected string nodeName;

        /// <summary>
        /// 主界面对象
        /// </summary>
        internal DirectsellTrade mebsTrade = null;

        /// <summary>
        /// 数据存储字典
        /// </summary>
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();

        /// <summary>
        /// 表格排序操作方式
        /// </summary>
        protected string defaultSort = "ASC";

        public int tabMainMinWidth =0;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataQueryAbstract()
        {
            // Sets the base name and a 606x300 default size; subclass designers then set their
            // own.
            InitializeComponent();
        }

        #region virtual functions

        /// <summary>
        /// 设置颜色
        /// </summary>
        protected virtual void SetColor()
        {
            // Logging the page's type name points to any page that lacks its own override.
            DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("界面没有进行颜色设置:{0}", this.ToString()));
        }

        /// <summary>
        /// 设置显示效果
        /// </summary>
        protected virtual void SetControlStyle()
        {
            DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("界面没有进行布局和样式设置:{0}", this.ToString()));
        }

        /// <summary>
        /// 初始化筛选条件
        /// </summary>
        public virtual void InitFilter()
        {
            DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("界面没有初始化筛选项:{0}", this.ToString()));
        }

        /// <summary>
        /// 填充数据(没有使用DefaultView)
        /// </summary>
        internal virtual void FillData(object o)
        {
            DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("界面没有实现数据填充功能:{0}", this.ToString()));
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        protected virtual void AddTotalRows(DataView dataView) 
        {
            DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("界面没有实现添加合计行功能:{0}", this.ToString()));
        }

        /// <summary>
        /// 后台数据请求接口
        /// </summary>
        internal virtual void DataQuery()
        {
            DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("界面没有实现数据查询功能:{0}", this.ToString()));
        }

        /// <summary>
        /// 尝试获取新的数据
        /// </summary>
        internal virtual void TryDataQuery()
        {

        }

        /// <summary>
        /// 内存查询接口
        /// </summary>
        internal virtual void MemoryDataQuery()
        {

        }
        #endregion

        /// <summary>
        /// 初始化页面信息
        /// </summary>
        protected void InitForm(MyDataGridView dgv)
        {
            //由于DGV的字体无法设置，故该控件的所有字体都设置为一致（先绘制控件再设置DGV字体，DGV组件，调整字体界面存在逻辑错误）。
            this.Font = FormStyleConfig.QueryFont;
            // currentDgv must be set before SetControlStyle and before InitColumnInfo or the menu
            // handlers, which all use it.
            currentDgv = dgv;
            SetColor();
            SetControlStyle();
            DataGridViewCommon.SetDgvStyle(currentDgv);
        }

        /// <summary>
        /// 初始化列的显示信息
        /// </summary>
        /// <param name="iniName"></param>
        /// <param name="iniKey"></param>
        protected void InitColumnInfo(string iniName, string iniKey)
        {
            // The file path is kept in iniFile so SavePlot_Click later writes the layout back to
            // the same file.
            this.iniFile = new IniFile(string.Format("{0}{1}",
                EnvironmentUtil.GetFullPath(@"DirectsellModule/Config/DirectsellItems/"),
                iniName));

            // All keys of the section are read; GetDataGridViewColumnInfo turns them into
            // per-column settings.
            Dictionary<string, string> dicConfig = iniFile.GetAllKeyValue(iniKey);

            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(dicConfig);

            // Builds the grid columns from the parsed settings, replacing dicColumnInfo's previous
            // contents.
            DataGridViewCommon.InitDataGridViewColumn(currentDgv, dicColumnInfo);
        }

        /// <summary>
        /// 按另一个列配置重建表格列和右键菜单（沿用父页面界面的子页面使用）
        /// </summary>
        /// <param name="iniName"></param>
        /// <param name="iniKey"></param>
        protected void ChangeColumnInfo(string iniName, string iniKey)
        {
            // Columns and menu items are cleared first, otherwise rebuilding would add them a
            // second time.
            currentDgv.Columns.Clear();
            currentDgv.ContextMenuStrip.Items.Clear();
            // nodeName is switched before rebuilding so a later layout save writes to the new
            // section.
            nodeName = iniKey;
            InitColumnInfo(iniName, iniKey);
            InitContextMenuStrip(currentDgv.ContextMenuStrip);
        }

        /// <summary>
        /// 初始化右键菜单按钮
        /// </summary>
        /// <param name="cms"></param>
        protected void InitContextMenuStrip(ContextMenuStrip cms)
        {
            //1.显示项
            ToolStripMenuItem showItemsMenu = new ToolStripMenuItem(ResourceFields.ShowItems);
            // Each visible column gets a checkable entry under this item; its Name is the column
            // key.
            cms.Items.Add(showItemsMenu);

            foreach (var item in dicColumnInfo)
            {
                ColItemInfo dclm = dicColumnInfo[item.Key];

                // Columns with DisplayType 2 get no menu entry; DisplayType 0 starts checked and
                // any other value starts unchecked.
                if (dclm.DisplayType != 2)
                {
                    ToolStripMenuItem stripMenu = new ToolStripMenuItem(DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString(item.Key), null, null, item.Key);
                    showItemsMenu.DropDownItems.Add(stripMenu);

                    if (dclm.DisplayType == 0)
                    {
                        stripMenu.Checked = true;
                    }
                    else
                    {
                        stripMenu.Checked = false;
                    }

                    stripMenu.Click += new System.EventHandler(this.StripMenuItems_Click);
                }
            }

            //2.保存布局
            ToolStripMenuItem savePlotMenu = new ToolStripMenuItem(ResourceFields.SaveTablePlot);
            cms.Items.Add(savePlotMenu);
            savePlotMenu.Click += new System.EventHandler(this.SavePlot_Click);

            //3.数据导出
            ToolStripMenuItem exportMenu = new ToolStripMenuItem(ResourceFields.DataExport);
            cms.Items.Add(exportMenu);

            // The export entry is named "XLS"; Export_Click exports the current grid.
            ToolStripMenuItem ExportXLSChildMenu = new ToolStripMenuItem(ResourceFields.ExportToXLS, null, null, "XLS");
            exportMenu.DropDownItems.Add(ExportXLSChildMenu);
            ExportXLSChildMenu.Click += new System.EventHandler(this.Export_Click);
        }

        /// <summary>
        /// Handles the Click event of the StripMenuItems control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void StripMenuItems_Click(object sender, EventArgs e)
        {
            // The clicked menu item is passed on together with the column settings and the grid.
            DataGridViewCommon.ShowDataGridViewItems(sender,dicColumnInfo,currentDgv);  
        }

        /// <summary>
        /// Handles the Click event of the SavePlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void SavePlot_Click(object sender, EventArgs e)
        {
            // Saves to the file and section last set by InitColumnInfo or ChangeColumnInfo.
            DataGridViewCommon.SaveDataGridViewPlot(iniFile,nodeName,dicColumnInfo,currentDgv);
        }

        /// <summary>
        /// Handles the Click event of the Export control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Export_Click(object sender, EventArgs e)
        {
            DataGridViewCommon.DataGridViewToExcel(currentDgv);
        }

        /// <summary>
        /// 排序数据，仅能用于服务端数据（绑定数据）
        /// </summary>
        /// <param name="columnIndex"></param>
        protected void SortData(int columnIndex)
        {
            // Only a grid bound to a DataView can be sorted; any other data source leaves the grid
            // unchanged.
            DataView favDataView = currentDgv.DataSource as DataView;

            if (favDataView == null)
            {
                return;
            }

            string sortColumnName = currentDgv.Columns[columnIndex].Name;

            // Each call switches the order between descending and ascending and records the new
            // order in defaultSort.
            if (defaultSort == "Asc")
            {
                favDataView.Sort = string.Format("{0} Desc", sortColumnName);
                defaultSort = "Desc";
            }
            else
            {
                favDataView.Sort = string.Format("{0} Asc", sortColumnName);
                defaultSort = "Asc";
            }

            // Reassigning the view rebinds the grid so the new sort shows.
            currentDgv.DataSource = favDataView;
        }

        /// <summary>
        /// 根据列信息创建数据列
        /// </summary>
        /// <param name="dataTable"></param>
        protected void CreateDataTable(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return;
            }

            // One typed column is added per configured column, with the same key as its
            // ColumnName.
            foreach (var item in dicColumnInfo)
            {
                DataColumn datCol = new DataColumn();
                datCol.ColumnName = item.Key;
                datCol.DataType = DataGridViewCommon.GetColumnType(item.Value.DataType);
                dataTable.Columns.Add(datCol);
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        internal void RefreshData(double interval, bool isTradeQuery)
        {
            // Checks run in priority order: a requested try-query, then a requested memory
            // refresh, then a timed server query; only one runs per call.
            if (isTryDataQuery)
            {
                isTryDataQuery = false;
                TryDataQuery();
            }
            else if (isRefreshMemoryData)
            {
                isRefreshMemoryData = false;
                MemoryDataQuery();
            }
            else if (((DateTime.Now - LastFreshTime).TotalMilliseconds > interval && !mebsTrade.isStopRefresh) || (isTradeQuery && !mebsTrade.isStopRefresh))
            {
                LastFreshTime = DateTime.Now;
                DataQuery();
            }

            // The memory-refresh flag is cleared in every branch, so a request set before a
            // try-query runs is dropped.
            isRefreshMemoryData = false;
        }

        /// <summary>
        /// 按钮点击刷新
        /// </summary>
        /// <param name="interval"></param>
        internal void ButtonRefreshData(double interval)
        {
            // Button refreshes use their own timestamp, so the timed refresh in RefreshData does
            // not affect this limit.
            if ((DateTime.Now - LastButtonFreshTime).TotalMilliseconds > interval)
            {
                LastButtonFreshTime = DateTime.Now;
                DataQuery();
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁，请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            }
        }

        /// <summary>
        /// 判断是否有Combox控件获取焦点（获取交易输入的焦点）
        /// </summary>
        /// <returns></returns>
        internal bool IsTxtFocused()
        {
            // Uses an exact type match, so controls derived from ComboBoxEx do not count as
            // focused.
            if (this.ActiveControl != null && this.ActiveControl.GetType() == typeof(ComboBoxEx))
            {
                return true;
            }

            return false;
        }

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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "DataQuery";
            this.Size = new System.Drawing.Size(606, 300);
            this.ResumeLayout(false);
        }
    }
}
