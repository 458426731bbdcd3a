/*
 * Shows, in a read-only grid dialog, the warehouse bills linked to one delivery match. The
 * constructor stores the match ID and delivery way. It builds the grid columns from an INI section
 * and scales the layout. On Load it starts an asynchronous query. The service's callback hands the
 * result to the main form's synchronization context, so FillData runs there. FillData turns the
 * result list into a DataTable whose columns follow the same INI-defined dictionary, sorts it by
 * DeliveryBillLogID descending and binds it to the grid. Failures in the callback, in filling and
 * in building the DataSet are logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;
using UtilCommon;
using UtilFile.INI;

namespace DirectsellTradeView.OperateDiaBillForm
{
    public class DirectsellDlvrMatchBill : MyForm
    {
        private Panel pnlContext;
        private MyDataGridView dgvDirectsellMatchBillQuery;


        /// <summary>
        /// Besides being stored, the main form supplies the synchronizationContest that
        /// DeliveryMatchBillCallback uses to run FillData.
        /// </summary>
        private DirectsellTrade mainForm = null; // 主窗体

        private DeliveryMatchBillQueryService deliveryMatchBillQueryService = null;

        /// <summary>
        /// The match ID and delivery way are used only as the two query conditions in
        /// GetDeliveryMatchInfo.
        /// </summary>
        private string matchId = string.Empty;

        private string deliveryWay = string.Empty;

        protected IniFile iniFile = null;

        //结果数据列，列头中文值，宽度，数据类型
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();

        /// <summary>
        /// 数据集
        /// </summary>
        private DataSet dataSet = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 交收配对关联仓单信息窗体
        /// </summary>
        /// <param name="mebsTrade">主窗体</param>
        /// <param name="matchId">配对ID</param>
        /// <param name="_deliveryWay">交收方式</param>
        public DirectsellDlvrMatchBill(DirectsellTrade mebsTrade, string matchId, string _deliveryWay)
        {
            // InitializeComponent must run first, because SetColor, InitColumnInfo and SetControl
            // all use pnlContext or the grid, and both are created there.
            InitializeComponent();
            this.mainForm = mebsTrade;
            this.matchId = matchId;
            this.deliveryWay = _deliveryWay;
            this.Icon = ResourceFields.IconLabel;
            this.Text = "交收配对关联仓单信息";

            this.SetColor();

            //初始化列的配置文件  
            this.InitColumnInfo("DirectsellDeliveryMatchBill.ini", "DirectsellDeliveryMatchBill");

            //设置Dgv样式
            DataGridViewCommon.SetDgvStyle(dgvDirectsellMatchBillQuery);

            //设置界面伸缩性
            this.SetControl();
        }
        /// <summary>
        /// Reads every key-value pair of the iniKey section from the named file under
        /// DirectsellModule/Config/DirectsellItems/ and turns the pairs into dicColumnInfo. It then
        /// creates the matching grid columns. GetDataSet later builds its table columns from the
        /// same dictionary, so grid and table share column keys.
        /// </summary>
        protected void InitColumnInfo(string iniName, string iniKey)
        {
            iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("DirectsellModule/Config/DirectsellItems/"), iniName));
            Dictionary<string, string> colInfo = iniFile.GetAllKeyValue(iniKey);

            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(colInfo);
            DataGridViewCommon.InitDataGridViewColumn(dgvDirectsellMatchBillQuery, dicColumnInfo);
        }

        /// <summary>
        /// 设置界面颜色风格
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
        }


        /// <summary>
        /// Style entries are looked up by the form's Name, so the Name set in InitializeComponent
        /// must match a key in controlStyleDic. Width and heights are multiplied by firmFontScaleX
        /// and truncated, so a width of 963 at scale 1.25 becomes 1203.
        /// </summary>
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(this.pnlContext, FormStyleConfig.controlStyleDic[this.Name][this.pnlContext.Name]);

            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }

        /// <summary>
        /// The query starts only on Load, so the empty dialog is shown first and the grid is filled
        /// once the callback arrives.
        /// </summary>
        private void DirectsellDlvrMatchBill_Load(object sender, EventArgs e)
        {
            this.GetDeliveryMatchInfo();
        }

        private void GetDeliveryMatchInfo()
        {
            // A new service instance is created for each query.
            this.deliveryMatchBillQueryService = new DeliveryMatchBillQueryService();
            WaitCallback callBack = new WaitCallback(DeliveryMatchBillCallback);
            DeliveryMatchBillQueryConditionVO matchBillQueryCondition = new DeliveryMatchBillQueryConditionVO();
            matchBillQueryCondition.MarchID = this.matchId;
            matchBillQueryCondition.DeliveryWay = this.deliveryWay;
            this.deliveryMatchBillQueryService.QueryDeliveryMatchBillByAsync(matchBillQueryCondition, callBack);
        }

        /// <summary>
        /// Send runs FillData synchronously on the main form's context, so the grid is touched only
        /// there and not on whichever thread invokes this callback.
        /// </summary>
        private void DeliveryMatchBillCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(FillData);
                this.mainForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收配对关联仓单信息回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// A null result leaves the grid as it is. A result of another type becomes null through
        /// the as cast, which makes GetDataSet fail, log the error and return null, so again
        /// nothing is bound.
        /// </summary>
        private void FillData(object o)
        {
            if (o == null)
            {
                return;
            }
            try
            {
                List<DeliveryMatchBillQueryResultCollectionVO> resultreportTable = o as List<DeliveryMatchBillQueryResultCollectionVO>;
                this.dataSet = this.GetDataSet(resultreportTable, this.dicColumnInfo);
                if (dataSet != null)
                {
                    // The filter 1=1 matches every row, so Select only reorders.
                    string sql = " 1=1 ";
                    // The table name must match the one GetDataSet creates. If the INI defines no
                    // DeliveryBillLogID column, the sort throws and the catch below logs it.
                    DataTable dataTable = MyHQDataTableSort(dataSet.Tables["DirectsellDlvrMatchBill"], sql, "DeliveryBillLogID", "Desc");
                    this.dgvDirectsellMatchBillQuery.DataSource = dataTable.DefaultView;
                    dataTable.DefaultView.AllowDelete = true;
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收配对关联仓单信息回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Columns are created in dictionary order, with types taken from each entry's DataType. A
        /// value from the result is copied only when a column with that key exists, so the INI
        /// section decides which fields appear.
        /// </summary>
        private DataSet GetDataSet(List<DeliveryMatchBillQueryResultCollectionVO> InfoList, Dictionary<string, ColItemInfo> dictColumnInfo)
        {
            DataSet dataSet = new DataSet();
            DataTable Result = new DataTable("DirectsellDlvrMatchBill");
            try
            {
                foreach (KeyValuePair<string, ColItemInfo> colInfo in dictColumnInfo)
                {
                    Type ty = DataGridViewCommon.GetColumnType(colInfo.Value.DataType);
                    DataColumn colName = new DataColumn(colInfo.Key, ty);
                    Result.Columns.Add(colName);
                }
                dataSet.Tables.Add(Result);
                int i = 0;
                while (i < InfoList.Count)
                {
                    DeliveryMatchBillQueryResultCollectionVO data = InfoList[i];
                    DataRow dr = Result.NewRow();
                    if (Result.Columns.Contains("DeliveryBillLogID"))
                    {
                        dr["DeliveryBillLogID"] = data.DeliveryBillLogID;
                    }
                    if (Result.Columns.Contains("BillID"))
                    {
                        dr["BillID"] = data.BillID;
                    }
                    if (Result.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = data.CommodityID;
                    }
                    if (Result.Columns.Contains("CommodityName"))
                    {
                        // The commodity name comes from the cached commodity collection, keyed by
                        // CommodityID. If the collection is null or has no such ID, the cell shows
                        // "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(data.CommodityID))
                        {
                            dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[data.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = "--";
                        }
                    }
                    if (Result.Columns.Contains("BillQuantity"))
                    {
                        dr["BillQuantity"] = data.BillQuantity;
                    }
                    if (Result.Columns.Contains("WareHouseID"))
                    {
                        dr["WareHouseID"] = data.WarehouseID;
                    }
                    if (Result.Columns.Contains("WareHouseName"))
                    {
                        dr["WareHouseName"] = data.WarehouseName;
                    }
                    // Each row is added only after all of its present columns are set, so an
                    // exception part-way through leaves the previous rows but not a half-filled
                    // one.
                    Result.Rows.Add(dr);
                    i++;
                }
                return dataSet;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收配对关联仓单信息dataset出错，错误原因：" + ex.Message);
                // A null return tells FillData to skip binding.
                return null;
            }
        }

        /// <summary>
        /// Select returns the filtered rows ordered by the expression, for example
        /// "DeliveryBillLogID Desc". Clone copies only the schema, and ImportRow copies the rows in
        /// that order into the new table, so its DefaultView keeps the sort. With a numeric column,
        /// IDs 3, 7, 5 come out as 7, 5, 3.
        /// </summary>
        private DataTable MyHQDataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {
            DataRow[] dataRows;
            try
            {
                dataRows = dtable.Select(sql, columnName + " " + sortFld);
            }
            catch (Exception)
            {
                dataRows = dtable.Select(sql, columnName + " " + sortFld);
            }
            DataTable sortDataTable = dtable.Clone();
            sortDataTable.Clear();
            for (int i = 0; i < dataRows.Length; i++)
            {
                sortDataTable.ImportRow(dataRows[i]);
            }
            return sortDataTable;
        }
    
         /// <summary>
         /// Disposes the designer components container, when one exists, before the base form is
         /// disposed.
         /// </summary>
         protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the designer layout. A panel docked to the bottom hosts the grid, which fills it.
        /// The grid is read-only, allows single full-row selection, hides row headers and lets
        /// users neither add nor delete rows. Sizes set here are later scaled by SetControl, and
        /// the Load handler that starts the query is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlContext = new System.Windows.Forms.Panel();
            this.dgvDirectsellMatchBillQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectsellMatchBillQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.dgvDirectsellMatchBillQuery);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 33);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(961, 462);
            this.pnlContext.TabIndex = 9;
            // 
            // dgvDirectsellMatchBillQuery
            // 
            this.dgvDirectsellMatchBillQuery.AllowUserToAddRows = false;
            this.dgvDirectsellMatchBillQuery.AllowUserToDeleteRows = false;
            this.dgvDirectsellMatchBillQuery.AllowUserToOrderColumns = true;
            this.dgvDirectsellMatchBillQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDirectsellMatchBillQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDirectsellMatchBillQuery.BackgroundColor = System.Drawing.Color.White;
            this.dgvDirectsellMatchBillQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDirectsellMatchBillQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvDirectsellMatchBillQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDirectsellMatchBillQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDirectsellMatchBillQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDirectsellMatchBillQuery.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDirectsellMatchBillQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDirectsellMatchBillQuery.EnableHeadersVisualStyles = false;
            this.dgvDirectsellMatchBillQuery.IsScrollHVisible = true;
            this.dgvDirectsellMatchBillQuery.Location = new System.Drawing.Point(0, 0);
            this.dgvDirectsellMatchBillQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDirectsellMatchBillQuery.MultiSelect = false;
            this.dgvDirectsellMatchBillQuery.Name = "dgvDirectsellMatchBillQuery";
            this.dgvDirectsellMatchBillQuery.ReadOnly = true;
            this.dgvDirectsellMatchBillQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDirectsellMatchBillQuery.RowHeadersVisible = false;
            this.dgvDirectsellMatchBillQuery.RowHeadersWidth = 23;
            this.dgvDirectsellMatchBillQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDirectsellMatchBillQuery.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDirectsellMatchBillQuery.RowTemplate.Height = 23;
            this.dgvDirectsellMatchBillQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirectsellMatchBillQuery.Size = new System.Drawing.Size(961, 462);
            this.dgvDirectsellMatchBillQuery.TabIndex = 3;
            // 
            // DirectsellDlvrMatchBill
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(963, 496);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DirectsellDlvrMatchBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectsellDelistOrder";
            this.Load += new System.EventHandler(this.DirectsellDlvrMatchBill_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDirectsellMatchBillQuery)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
