/*
 * Shows a list of bills from a query response in a read-only grid and pops up each bill's property
 * details on request. DataQuery sends the request using the global Config commodity and quantity.
 * FillData takes the response and turns it into a DataTable through GetDirectsellDeliveryData,
 * then binds it through the base class. Which fields appear depends on the columns loaded from the
 * ini file, since rows fill only columns that exist. Clicking the second-to-last grid column
 * parses the flattened property text back into lines for a message box.
 */
using DirectsellService;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DirectsellTradeView.DirectsellOperateControl
{
    public class DeliveryBilllistQuery : DirectsellDataQueryAbstract
    {
        private IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvBillList;
        private Panel pnlFilter;
        private Label lbSplit;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbDeliveryOrderID;
        private Panel pnlFilterOrder;
        private List<string> orderList = new List<string>();

        public DeliveryBilllistQuery(DirectsellTrade mainForm)
        {
            // InitializeComponent must run first, because the following lines use dgvBillList and
            // the Name it sets.
            InitializeComponent();
            this.mebsTrade = mainForm;
            // Base-class logic and the mouse handlers below reach the grid through currentDgv.
            this.currentDgv = this.dgvBillList;
            this.nodeName = "DeliveryBilllistQuery";
            this.SetFont();
            this.SetColor();
            // The column set read here decides which fields GetDirectsellDeliveryData fills,
            // because it checks each column name before writing.
            this.InitColumnInfo("DeliveryBilllistQuery.ini", "DeliveryBilllistQuery");
            DataGridViewCommon.SetDgvStyle(this.dgvBillList);
            // SetControlStyle looks up style data by this.Name, which InitializeComponent sets to
            // "DeliveryBilllistQuery", so that entry must exist in the style dictionary.
            this.SetControlStyle();
        }

        /// <summary>
        /// dispose
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() rather than from a
            // finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// init GUI
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.dgvBillList = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new Panel();
            this.pnlFilterOrder = new Panel();
            this.tbDeliveryOrderID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbSplit = new Label();
            ((ISupportInitialize)this.dgvBillList).BeginInit();
            
            this.pnlFilter.SuspendLayout();
            base.SuspendLayout();
            this.dgvBillList.AllowUserToAddRows = false;
            this.dgvBillList.AllowUserToDeleteRows = false;
            this.dgvBillList.AllowUserToOrderColumns = true;
            this.dgvBillList.AllowUserToResizeRows = false;
            style.BackColor = Color.White;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            this.dgvBillList.AlternatingRowsDefaultCellStyle = style;
            this.dgvBillList.BackgroundColor = Color.White;
            this.dgvBillList.BorderStyle = BorderStyle.None;
            this.dgvBillList.ColumnBorderColor = Color.White;
            this.dgvBillList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xec, 0xf3, 0xf6);
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvBillList.ColumnHeadersDefaultCellStyle = style2;
            this.dgvBillList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("宋体", 9.5f);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dgvBillList.DefaultCellStyle = style3;
            this.dgvBillList.Dock = DockStyle.Fill;
            this.dgvBillList.EnableHeadersVisualStyles = false;
            this.dgvBillList.IsScrollHVisible = true;
            this.dgvBillList.Location = new Point(12, 40);
            this.dgvBillList.Margin = new Padding(3, 4, 3, 4);
            this.dgvBillList.MultiSelect = false;
            this.dgvBillList.Name = "dgvBillList";
            this.dgvBillList.ReadOnly = true;
            this.dgvBillList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvBillList.RowHeadersVisible = false;
            this.dgvBillList.RowHeadersWidth = 0x17;
            this.dgvBillList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = Color.FromArgb(0xd1, 0xe2, 0xec);
            style4.ForeColor = Color.Black;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            this.dgvBillList.RowsDefaultCellStyle = style4;
            this.dgvBillList.RowTemplate.Height = 0x17;
            this.dgvBillList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillList.Size = new Size(0x36e, 0x126);
            this.dgvBillList.TabIndex = 0x21;
            this.dgvBillList.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvBillList_CellMouseClick);
            
            this.pnlFilter.Controls.Add(this.pnlFilterOrder);
            this.pnlFilter.Controls.Add(this.tbDeliveryOrderID);
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Location = new Point(12, 0);
            this.pnlFilter.Margin = new Padding(3, 4, 3, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(0x36e, 40);
            this.pnlFilter.TabIndex = 0x22;
            this.pnlFilterOrder.Dock = DockStyle.Top;
            this.pnlFilterOrder.Location = new Point(0, 0);
            this.pnlFilterOrder.Margin = new Padding(3, 4, 3, 4);
            this.pnlFilterOrder.Name = "pnlFilterOrder";
            this.pnlFilterOrder.Size = new Size(0x36e, 40);
            this.pnlFilterOrder.TabIndex = 0x8d;
            this.tbDeliveryOrderID.BorderColor = SystemColors.ActiveBorder;
            this.tbDeliveryOrderID.BorderStyle = BorderStyle.None;
            this.tbDeliveryOrderID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Letter_Digit;
            this.tbDeliveryOrderID.Location = new Point(0, 0);
            this.tbDeliveryOrderID.Multiline = true;
            this.tbDeliveryOrderID.Name = "tbDeliveryOrderID";
            this.tbDeliveryOrderID.Size = new Size(150, 0x15);
            this.tbDeliveryOrderID.TabIndex = 0x8e;
            this.tbDeliveryOrderID.WordWrap = false;
            
            this.lbSplit.Dock = DockStyle.Left;
            this.lbSplit.Location = new Point(0, 0);
            this.lbSplit.Name = "lbSplit";
            this.lbSplit.Size = new Size(12, 0x14e);
            this.lbSplit.TabIndex = 0x25;
            this.lbSplit.Visible = false;
            
            base.Controls.Add(this.dgvBillList);
            base.Controls.Add(this.pnlFilter);
            base.Controls.Add(this.lbSplit);
            base.Margin = new Padding(3, 6, 3, 6);
            base.Name = "DeliveryBilllistQuery";
            base.Size = new Size(890, 334);
            ((ISupportInitialize)this.dgvBillList).EndInit();
            
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// setFont
        /// </summary>
        private void SetFont()
        {
            this.Font = FormStyleConfig.QueryFont;
        }

        /// <summary>
        /// setStyle
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            // The splitter label gets the general background colour instead of the grid colour set
            // above.
            this.lbSplit.BackColor = SYSCommon.Library.SysColors.BackColor;
        }

        /// <summary>
        /// set control style
        /// </summary>
        protected override void SetControlStyle()
        {
            // The splitter width is taken from the style entry named "lbSplit", so a missing entry
            // makes this lookup fail.
            this.lbSplit.Width = FormStyleConfig.controlStyleDic[this.Name]["lbSplit"].Width;

            // All child controls are then sized from the same style entry and scaled by the query
            // font scale factor.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
           
        }

        /// <summary>
        /// showData
        /// </summary>
        /// <param name="o">data</param>
        internal override void FillData2(object o)
        {
        }

        /// <summary>
        /// showData,fill data and show
        /// </summary>
        /// <param name="o">response data</param>
        internal override void FillData(object o)
        {
            // Precondition: o must be a DeliveryBilllistQueryResponseVO; with any other type the
            // 'as' cast yields null and reading ResultList throws.
            List<DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.DeliveryBilllistQueryResultCollectionVO> deliveryBillListResponseVoList = (o as DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliveryBilllistQueryResponseVO).ResultList.ResultCollection;
            // Resets the filter to the always-true condition, so newly received data is shown
            // unfiltered.
            this.CreateSql();

            // Replaces the shared dataTable before binding; BindingData receives "BillID" as its
            // column argument.
            this.dataTable = this.GetDirectsellDeliveryData(deliveryBillListResponseVoList);
            this.BindingData("BillID");

        }

        /// <summary>
        /// Config datatable
        /// </summary>
        /// <param name="resultList">bill list</param>
        /// <returns>data table</returns>
        private DataTable GetDirectsellDeliveryData(List<DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.DeliveryBilllistQueryResultCollectionVO> resultList)
        {
            // Any exception while building rows is logged and the table is returned with the rows
            // added so far.
            DataTable dt = new DataTable("Delivery");
            try
            {
                // Columns come from the base-class column configuration, so the Contains checks
                // below make each field optional.
                this.CreateDataTable(dt);

                // A null or empty result still returns a table with its columns and no rows.
                if (resultList == null || resultList.Count == 0)
                {
                    return dt;
                }
                foreach (DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.DeliveryBilllistQueryResultCollectionVO deliveryBillListResultCollection in resultList)
                {
                    DataRow row = dt.NewRow();
                    if (dt.Columns.Contains("BillID"))
                    {
                        row["BillID"] = deliveryBillListResultCollection.BillID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = deliveryBillListResultCollection.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // The name comes from the shared commodity collection keyed by
                        // CommodityID; a missing collection or ID shows "--" instead.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(deliveryBillListResultCollection.CommodityID))
                        {
                            row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[deliveryBillListResultCollection.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                    }
                    if (dt.Columns.Contains("BillQuantity"))
                    {
                        row["BillQuantity"] = deliveryBillListResultCollection.BillQuantity;
                    }
                    if (dt.Columns.Contains("WareHouseID"))
                    {
                        row["WareHouseID"] = deliveryBillListResultCollection.WareHouseID;
                    }
                    if (dt.Columns.Contains("WareHouseName"))
                    {
                        row["WareHouseName"] = deliveryBillListResultCollection.WareHouseName;
                    }
                    if (dt.Columns.Contains("BillPropertyList"))
                    {
                        // Every row gets the same icon, loaded from the current skin folder; if
                        // the file cannot be loaded, the Bitmap constructor throws and the
                        // remaining rows are skipped.
                        row["BillPropertyList"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/billPropety.png"));
                    }
                    if (dt.Columns.Contains("BillPropertyListDetail"))
                    {
                        // Flattens the property pairs into "key,value;key,value"; for example,
                        // pairs (Grade, A) and (Origin, X) give "Grade,A;Origin,X" once the
                        // trailing semicolon is removed.
                        List<DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.B_PROVO> b_proVOList = deliveryBillListResultCollection.BillPropertyList.KeyValueVOList;
                        string detailInfo = "";
                        foreach (DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.B_PROVO item in b_proVOList)
                        {
                            detailInfo = detailInfo + item.propertyKey + "," + item.propertyValue + ";";
                        }
                        // An empty property list leaves an empty string, which the click handler
                        // treats as having no details.
                        row["BillPropertyListDetail"] = detailInfo.Length > 0 ? detailInfo.Substring(0, detailInfo.Length - 1) : detailInfo;
                    }
                    dt.Rows.Add(row);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged; the error is not rethrown, so the caller
                // binds the partial table.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收申请查询的数据表生成datatable出错： " + e.Message);
            }
            return dt;
        }

        public override void InitFilter()
        {
        }

        /// <summary>
        /// query data
        /// </summary>
        internal override void DataQuery()
        {
            // The request carries the global Config commodity ID and quantity; this control adds
            // no filter of its own.
            this.mebsTrade.queryData.DeliveryBilllistQuery(Config.commodityID, Config.quantity);
        }

        /// <summary>
        /// processEvent about OnCellMouseEnter event 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">OnCellMouseEnter paramete</param>
        private void dgvBillList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor appears only over data cells of the last column; header cells and
            // other columns get the arrow.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// processEvent about OnCellMouseMove event 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">OnCellMouseEnter paramete</param>
        private void dgvBillList_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Because && binds tighter than ||, the second-to-last column test applies without the
            // row and column bounds check, so it also matches header cells.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1 || e.ColumnIndex == this.currentDgv.Columns.Count - 2)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// processEvent about OnCellMouseLeave event 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">OncellMouseLeave paramete</param>
        private void dgvBillList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same precedence as the move handler, so the arrow is restored for the
            // second-to-last column even on the header row.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1 || e.ColumnIndex == this.currentDgv.Columns.Count - 2)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// processEvent about condition query
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parameter</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.CreateSql();
            // Rebuilds the filter first, so the refresh uses the current condition;
            // Config.ButtonRefreshTime is passed as the refresh interval.
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// createSQL
        /// </summary>
        private void CreateSql()
        {
            // "1=1" is always true, so no rows are excluded.
            this.sql = "1=1";
        }

        /// <summary>
        /// memoryData query 
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Rebinds the data already held without sending a request, passing "applyID" as the
            // column argument.
            this.BindingData("applyID");
        }

        /// <summary>
        /// query button reset
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parameter</param>
        private void btnQueryReset_Click(object sender, EventArgs e)
        {
            this.sql = "1=1";
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// processEvent about cell double click 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">OnCellMouseDoubleClick paramete</param>
        private void dgvBillList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// selAll
        /// </summary>
        private void SelAll_Click()
        {
            // A single-row grid has its first cell ticked without checking status or the total
            // row.
            if (this.dgvBillList.Rows.Count == 1)
            {
                this.dgvBillList.Rows[0].Cells[0].Value = true;
            }
            else if (this.dgvBillList.Rows.Count > 1)
            {
                for (int i = 0; i < this.dgvBillList.Rows.Count; i++)
                {
                    // Status and CommodityID are read with ToString(), so an empty cell value
                    // throws here.
                    string status = this.dgvBillList.Rows[i].Cells["Status"].Value.ToString();
                    // Rows whose CommodityID equals the Totalize text are the summary row and are
                    // left unchanged.
                    if (!(this.dgvBillList.Rows[i].Cells["CommodityID"].Value.ToString() == DirectsellTradeView.Library.ResourceFields.Totalize))
                    {
                        // Only rows in the second or third DeliveryOrderState entry (indexes 1 and
                        // 2) are ticked; every other non-total row is cleared.
                        if (status == ResourceFields.DeliveryOrderState[1] || status == ResourceFields.DeliveryOrderState[2])
                            this.dgvBillList.Rows[i].Cells[0].Value = true;
                        else
                            this.dgvBillList.Rows[i].Cells[0].Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// selNone
        /// </summary>
        private void SelNone_Click()
        {
            // Clears the single row unconditionally; with more rows, every row except the total
            // row is cleared.
            if (this.dgvBillList.Rows.Count == 1)
            {
                this.dgvBillList.Rows[0].Cells[0].Value = false;
            }
            else if (this.dgvBillList.Rows.Count > 1)
            {
                for (int i = 0; i < this.dgvBillList.Rows.Count; i++)
                {
                    if (!(this.dgvBillList.Rows[i].Cells["CommodityID"].Value.ToString() == DirectsellTradeView.Library.ResourceFields.Totalize))
                    {
                        this.dgvBillList.Rows[i].Cells[0].Value = false;
                    }
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returns false without calling the base, so this control handles no command keys
            // itself and lets them pass on.
            return false;
        }

        private void dgvBillList_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The details column is identified by position, so the ini column order must put it
            // second from last.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == (this.dgvBillList.Columns.Count -2))
            {
                // Reads the clicked row through its bound DataRowView, so the view's sort order
                // is respected.
                DataTable _dt = (this.dgvBillList.DataSource as DataView).Table;
                // Guards against a row index outside the underlying table.
                if (_dt.Rows.Count > e.RowIndex)
                {
                    string detailInfo = ((DataRowView)this.dgvBillList.Rows[e.RowIndex].DataBoundItem)["BillPropertyListDetail"].ToString();
                    if (!string.IsNullOrEmpty(detailInfo))
                    {
                        // Reverses the flattening done in GetDirectsellDeliveryData:
                        // "Grade,A;Origin,X" becomes "Grade：A" and "Origin：X" on separate lines.
                        string[] infoArr=detailInfo.Split(';');
                        string formatMessage = "";
                        int i = 0;
                        foreach(string message in infoArr)
                        {
                            // Keys and values must not contain ',' or ';'. A piece without a comma
                            // has no second element, and indexing [1] throws.
                            string[] itemMessage = message.Split(',');
                            // The key becomes part of the format string, so a key containing
                            // braces makes string.Format throw.
                            formatMessage += string.Format(itemMessage[0]+"：{0}\r\n", itemMessage[1]);
                            i++;
                        }
                        // One OK-only message box shows all pairs, using the shared icon resource.
                        MyMessageBox.Show(formatMessage, "仓单详情", MessageBoxButtons.OK, DirectsellTradeView.Library.ResourceFields.IconLabel);
                    }
                }
            }
        }
    }
}
