/*
 * A Windows Forms control that lists delivery commodity orders in a grid, with a filter panel for
 * commodity code and name. Pushed data arrives through FillData. It caches the orders by order
 * number in DeliveryCommDataCollectionHandle, rebuilds the filter string, and builds a DataTable.
 * It then either rebinds the grid or refreshes quantity, premium and time cells in place. Search
 * and reset rebuild base.sql and rebind through BindingData. Clicks on the last two grid columns
 * open the delist and property dialogs, and FillDeliveryState writes the delivery status into the
 * filter panel.
 */
namespace DirectsellTradeView.DirectsellOperateControl
{
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
    using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
    using DirectsellService;
    using DirectsellService.Service.DirectsellDeliveryService;
    using DirectsellTradeView.Handle;
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using OwnDrawControl.Zenvovel.Control.MyTextBox;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using UtilCommon;

    public class DeliveryCommDataQuery : DirectsellDataQueryAbstract
    {
        /// <summary>
        /// Holds designer components, and Dispose releases them when it is not null.
        /// </summary>
        private IContainer components = null;
        private DirectsellService.Service.DirectsellDeliveryService.DeliveryCommDataQueryService deliveryCommDataQueryService = new DirectsellService.Service.DirectsellDeliveryService.DeliveryCommDataQueryService();
        private MyDataGridView dgvDirectsellCommodityQuery;
        private Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSearch;
        private MyTextBox tbCommodityName;
        private MyTextBox tbDeliveryID;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbDeliveryID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private System.Windows.Forms.Label labDeliveryState;
        private System.Windows.Forms.Label lbDelvieryName;

        public DeliveryCommDataQuery(DirectsellTrade mainForm)
        {
            // InitializeComponent must run first, because every following line reads the grid,
            // buttons or text boxes that it creates.
            this.InitializeComponent();
            base.mebsTrade = mainForm;
            // The base class works on currentDgv, so the hover handlers and UpdateCurrentData
            // reach this grid through it rather than through the field.
            base.currentDgv = this.dgvDirectsellCommodityQuery;
            base.nodeName = "DirectsellDeliveryHQ";
            this.SetColor();
            // Column layout comes from this ini section. The table built later only fills the
            // columns that this configuration makes CreateDataTable add.
            base.InitColumnInfo("DirectsellDeliveryHQ.ini", "DirectsellDeliveryHQ");
            DataGridViewCommon.SetDgvStyle(this.dgvDirectsellCommodityQuery);
            this.SetControlStyle();
        }

        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            ControlColorSet.SetColor(this.tbDeliveryID);
            ControlColorSet.SetColor(this.tbCommodityName);
            this.btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            // Scales all child controls first, so the Y positions below are computed from the
            // already-scaled heights.
            DirectsellTradeView.Library.FormStyleConfig.SetSubControlSize(this, DirectsellTradeView.Library.FormStyleConfig.controlStyleDic[base.Name], DirectsellTradeView.Library.FormStyleConfig.queryFontScaleX);
            // Centres the code label vertically in the filter panel. For example, a 40-pixel panel
            // and a 17-pixel label give 20 - 8 = 12, because integer division truncates.
            this.lbDeliveryID.Location = new Point(this.lbDeliveryID.Location.X, (this.pnlFilter.Height / 2) - (this.lbDeliveryID.Height / 2));
            // Each control is aligned against an earlier one. The chain runs code label, name
            // label, name box, search button, reset button, so these lines must keep this order.
            this.lbCommodityName.Location = new Point(this.lbCommodityName.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(this.lbDeliveryID, this.lbCommodityName.Height));
            this.tbDeliveryID.Location = new Point(this.tbDeliveryID.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(this.lbDeliveryID, this.tbDeliveryID.Height));
            this.tbCommodityName.Location = new Point(this.tbCommodityName.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(this.lbCommodityName, this.tbCommodityName.Height));
            this.btnSearch.Location = new Point(this.btnSearch.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(this.tbCommodityName, this.btnSearch.Height));
            this.btnReset.Location = new Point(this.btnReset.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(this.btnSearch, this.btnReset.Height));
            this.labDeliveryState.Location = new Point(this.labDeliveryState.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(this.lbDeliveryID, this.labDeliveryState.Height));
        }

        public override void InitFilter()
        {
        }

        /// <summary>
        /// Queries are not run here. The request goes through the main form's queryData, and its
        /// result comes back through FillData.
        /// </summary>
        internal override void DataQuery()
        {
            base.mebsTrade.queryData.DeliveryCommDataQuery();
        }

        /// <summary>
        /// Returns the table even on failure: an exception is logged and the rows added so far are
        /// kept. Null or empty input yields a table with columns but no rows.
        /// </summary>
        private DataTable GetDirectsellCommodityData(List<DeliveryCommDataResultCollectionVO> resultList)
        {
            DataTable table = new DataTable("DirectsellCommodity");
            try
            {
                base.CreateDataTable(table);
                if ((resultList == null) || (resultList.Count == 0))
                {
                    return table;
                }
                foreach (DeliveryCommDataResultCollectionVO vo in resultList)
                {
                    DataRow row = table.NewRow();
                    // Every field is guarded by Columns.Contains, because the ini-driven column
                    // set may leave any of them out.
                    if (table.Columns.Contains("OrderNo"))
                    {
                        row["OrderNo"] = vo.OrderNO;
                    }
                    if (table.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = vo.CommodityID;
                    }
                    if (table.Columns.Contains("CommodityName"))
                    {
                        // The commodity name is looked up in the shared commodity collection by
                        // CommodityID. It falls back to "--" when the collection is null or lacks
                        // the ID.
                        if ((CommodityCollectionHandle.GetCommodityCollection() != null) && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(vo.CommodityID))
                        {
                            row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[vo.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                    }
                    if (table.Columns.Contains("BuySell"))
                    {
                        row["BuySell"] = vo.BuySell;
                    }
                    if (table.Columns.Contains("BuySellText"))
                    {
                        // Translates the buy/sell code into display text. A code missing from
                        // ResourceFields.BuySell throws, which sends control to the catch block.
                        row["BuySellText"] = DirectsellTradeView.Library.ResourceFields.BuySell[vo.BuySell];
                    }
                    if (table.Columns.Contains("ShenBaoQty"))
                    {
                        row["ShenBaoQty"] = vo.ShenBaoQty;
                    }
                    if (table.Columns.Contains("PremValue"))
                    {
                        row["PremValue"] = vo.PremValue;
                    }
                    if (table.Columns.Contains("OrderTime"))
                    {
                        row["OrderTime"] = vo.OrderTime;
                    }
                    if (table.Columns.Contains("Property"))
                    {
                        // Each row gets its own bitmap, loaded from the current skin folder and
                        // resized.
                        row["Property"] = DirectsellTradeView.Library.FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Prop.png"));
                    }
                    if (table.Columns.Contains("Operate"))
                    {
                        row["Operate"] = DirectsellTradeView.Library.FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/DelistOrder.png"));
                    }
                    table.Rows.Add(row);
                }
            }
            catch (Exception exception)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收行情数据集生成datatable出错：" + exception.Message);
            }
            return table;
        }

        /// <summary>
        /// Rebinds the grid from base.dataTable with OrderNo as the key column, applying whatever
        /// is currently in base.sql.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            base.BindingData("OrderNo");
        }

        /// <summary>
        /// Only the last two columns react to clicks: the last opens the delist dialog and the
        /// second-to-last opens the property dialog. Header clicks (row -1) and row-header clicks
        /// (column -1) are ignored.
        /// </summary>
        private void dgvDirectsellCommodityQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (((e.ColumnIndex >= 0) && (e.RowIndex >= 0)) && (e.ColumnIndex == (this.dgvDirectsellCommodityQuery.Columns.Count - 1)))
                {
                    // The row index is applied to the view itself, so it matches the clicked row
                    // even while the view is sorted or filtered.
                    DataRow row = (this.dgvDirectsellCommodityQuery.DataSource as DataView)[e.RowIndex].Row;
                    if (new DirectsellTradeView.OperateDialogForm.DirectsellDelistOrder(base.mebsTrade, row).ShowDialog() == DialogResult.OK)
                    {
                        // Resetting LastFreshTime to MinValue before RefreshData(0.0) makes this
                        // window reload at once after a successful delist.
                        base.mebsTrade.dataOperatorQueryWindows["DirectsellDeliveryCommDataQuery"].LastFreshTime = DateTime.MinValue;
                        base.mebsTrade.dataOperatorQueryWindows["DirectsellDeliveryCommDataQuery"].RefreshData(0.0);
                    }
                }
                if (((e.ColumnIndex >= 0) && (e.RowIndex >= 0)) && (e.ColumnIndex == (this.dgvDirectsellCommodityQuery.Columns.Count - 2)))
                {
                    DataRow row = (this.dgvDirectsellCommodityQuery.DataSource as DataView)[e.RowIndex].Row;
                    new DirectsellTradeView.OperateDialogForm.DirectsellDlvrProp(base.mebsTrade, row).ShowDialog();
                }
            }
            catch (Exception exception)
            {
                // Any failure while opening either dialog is logged here, so the click has no
                // further effect.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("鼠标点击商品申请按钮出错：" + exception.Message);
            }
        }

        protected void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // On entry, the hand cursor is shown only over the last column. The move handler below
            // also covers the second-to-last column.
            if (((e.ColumnIndex >= 0) && (e.RowIndex >= 0)) && (e.ColumnIndex == (base.currentDgv.Columns.Count - 1)))
            {
                base.Cursor = Cursors.Hand;
            }
            else
            {
                base.Cursor = Cursors.Arrow;
            }
        }

        protected void dgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((((e.ColumnIndex >= 0) && (e.RowIndex >= 0)) && (e.ColumnIndex == (base.currentDgv.Columns.Count - 1))) || (e.ColumnIndex == (base.currentDgv.Columns.Count - 2)))
            {
                base.Cursor = Cursors.Hand;
            }
        }

        public void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the arrow when the pointer leaves either of the two action columns.
            if ((((e.ColumnIndex >= 0) && (e.RowIndex >= 0)) && (e.ColumnIndex == (base.currentDgv.Columns.Count - 1))) || (e.ColumnIndex == (base.currentDgv.Columns.Count - 2)))
            {
                base.Cursor = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from the text boxes before the grid is rebound.
            this.CreateSql();
            this.MemoryDataQuery();
        }

        private void CreateSql()
        {
            // "1=1" makes the expression valid with or without added conditions, and it matches
            // every row when both boxes are empty.
            base.sql = "1=1";
            if (!string.IsNullOrEmpty(this.tbDeliveryID.Text))
            {
                // The code box filters CommodityID. Single quotes are doubled so the text stays
                // inside the quoted literal: O'K becomes CommodityID='O''K'.
                base.sql = base.sql + string.Format(" and CommodityID='{0}'", this.tbDeliveryID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(this.tbCommodityName.Text))
            {
                // Matches the whole CommodityName value, not a prefix or substring.
                base.sql = base.sql + string.Format(" and CommodityName='{0}'", this.tbCommodityName.Text.Replace("'", "''"));
            }
        }

        internal override void FillDeliveryNodeTime(object o)
        {
            // A direct cast: a null argument passes, but any other object type throws
            // InvalidCastException.
            List<DeliveryNodeTimeResultCollectionVO> list = (List<DeliveryNodeTimeResultCollectionVO>)o;
            if (list != null)
            {
                StringBuilder builder = new StringBuilder();
                foreach (DeliveryNodeTimeResultCollectionVO rvo in list)
                {
                    builder.AppendFormat("交易节名称：{0} 开始：{1} {2} 结束：{3} {4}  ", new object[] { rvo.TraderNodeName, rvo.TraderStartDate, rvo.TradeBegainTime, rvo.TraderEndDate, rvo.TraderEndTime });
                }
            }
        }

        internal override void FillData(object o)
        {
            // The "as" cast turns an unexpected type into null. AddData and
            // GetDirectsellCommodityData then treat it like an empty list.
            List<DeliveryCommDataResultCollectionVO> commodityList = o as List<DeliveryCommDataResultCollectionVO>;
            this.AddData(commodityList);
            // The filter is rebuilt from the current text boxes, so a rebind during a push keeps
            // the user's search.
            this.CreateSql();
            base.dataTable = this.GetDirectsellCommodityData(commodityList);
            // An empty grid is always fully rebound. Otherwise UpdateCurrentData decides whether
            // the cells can be refreshed in place.
            if (base.currentDgv.RowCount == 0)
            {
                base.BindingData("OrderNo");
            }
            else
            {
                this.UpdateCurrentData();
            }
        }

        internal override void FillDeliveryState(object o)
        {
            // A direct cast, so a null result is skipped, but a wrong type throws.
            DeliveryStatusQueryResultVO result = (DeliveryStatusQueryResultVO)o;
            if (result != null)
            {
                DeliveryStatusDataCollectionHandle.DeliveryStatusDataCollectionAdd(result);
                // The status code is mapped to display text through ResourceFields.DeliveryState,
                // which throws for a code it does not contain.
                this.labDeliveryState.Text = "交收状态：" + DirectsellTradeView.Library.ResourceFields.DeliveryState[result.SystemStatus];
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.tbDeliveryID.Text = string.Empty;
            this.tbCommodityName.Text = string.Empty;
            // Clears the filter to match all rows, which is the same result CreateSql gives with
            // both boxes empty.
            base.sql = "1=1";
            this.MemoryDataQuery();
        }

        private void AddData(List<DeliveryCommDataResultCollectionVO> commodityList)
        {
            // Null and empty lists both store null rather than an empty dictionary.
            if ((commodityList == null) || (commodityList.Count == 0))
            {
                DeliveryCommDataCollectionHandle.DeliveryCommDataCollectionAdd(null);
            }
            else
            {
                Dictionary<long, DeliveryCommDataResultCollectionVO> deliveryCommData = new Dictionary<long, DeliveryCommDataResultCollectionVO>();
                for (int i = 0; i < commodityList.Count; i++)
                {
                    // Orders are keyed by OrderNO. A repeated order number makes Dictionary.Add
                    // throw ArgumentException, and the collection is then not stored.
                    deliveryCommData.Add(commodityList[i].OrderNO, commodityList[i]);
                }
                DeliveryCommDataCollectionHandle.DeliveryCommDataCollectionAdd(deliveryCommData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. The grid is added before the panel, so the Fill-docked grid takes
        /// the space left by the Top-docked filter panel. The grid's click and hover handlers are
        /// also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DeliveryCommDataQuery));
            this.dgvDirectsellCommodityQuery = new MyDataGridView();
            this.pnlFilter = new Panel();
            this.lbDelvieryName = new System.Windows.Forms.Label();
            this.labDeliveryState = new System.Windows.Forms.Label();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbCommodityName = new MyTextBox();
            this.tbDeliveryID = new MyTextBox();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbDeliveryID = new System.Windows.Forms.Label();
            ((ISupportInitialize)this.dgvDirectsellCommodityQuery).BeginInit();
            this.pnlFilter.SuspendLayout();
            base.SuspendLayout();
            this.dgvDirectsellCommodityQuery.AllowUserToAddRows = false;
            this.dgvDirectsellCommodityQuery.AllowUserToDeleteRows = false;
            this.dgvDirectsellCommodityQuery.AllowUserToOrderColumns = true;
            this.dgvDirectsellCommodityQuery.AllowUserToResizeRows = false;
            style.BackColor = Color.White;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            this.dgvDirectsellCommodityQuery.AlternatingRowsDefaultCellStyle = style;
            this.dgvDirectsellCommodityQuery.BackgroundColor = Color.White;
            this.dgvDirectsellCommodityQuery.BorderStyle = BorderStyle.None;
            this.dgvDirectsellCommodityQuery.ColumnBorderColor = Color.FromArgb(0x4d, 0x4d, 0x4d);
            this.dgvDirectsellCommodityQuery.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = Color.FromArgb(0xec, 0xf3, 0xf6);
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvDirectsellCommodityQuery.ColumnHeadersDefaultCellStyle = style2;
            this.dgvDirectsellCommodityQuery.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDirectsellCommodityQuery.Dock = DockStyle.Fill;
            this.dgvDirectsellCommodityQuery.EnableHeadersVisualStyles = false;
            this.dgvDirectsellCommodityQuery.IsScrollHVisible = true;
            this.dgvDirectsellCommodityQuery.Location = new Point(0, 40);
            this.dgvDirectsellCommodityQuery.Margin = new Padding(3, 4, 3, 4);
            this.dgvDirectsellCommodityQuery.MultiSelect = false;
            this.dgvDirectsellCommodityQuery.Name = "dgvDirectsellCommodityQuery";
            this.dgvDirectsellCommodityQuery.ReadOnly = true;
            this.dgvDirectsellCommodityQuery.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvDirectsellCommodityQuery.RowHeadersVisible = false;
            this.dgvDirectsellCommodityQuery.RowHeadersWidth = 0x17;
            this.dgvDirectsellCommodityQuery.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.FromArgb(0xd1, 0xe2, 0xec);
            style3.ForeColor = Color.Black;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            this.dgvDirectsellCommodityQuery.RowsDefaultCellStyle = style3;
            this.dgvDirectsellCommodityQuery.RowTemplate.Height = 0x17;
            this.dgvDirectsellCommodityQuery.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDirectsellCommodityQuery.Size = new Size(0x324, 0x15b);
            this.dgvDirectsellCommodityQuery.TabIndex = 0;
            this.dgvDirectsellCommodityQuery.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDirectsellCommodityQuery_CellMouseClick);
            this.dgvDirectsellCommodityQuery.CellMouseEnter += new DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvDirectsellCommodityQuery.CellMouseLeave += new DataGridViewCellEventHandler(this.dgv_CellMouseLeave);
            this.dgvDirectsellCommodityQuery.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dgv_CellMouseMove);
            this.pnlFilter.Controls.Add(this.lbDelvieryName);
            this.pnlFilter.Controls.Add(this.labDeliveryState);
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.btnSearch);
            this.pnlFilter.Controls.Add(this.tbCommodityName);
            this.pnlFilter.Controls.Add(this.tbDeliveryID);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.lbDeliveryID);
            this.pnlFilter.Dock = DockStyle.Top;
            this.pnlFilter.Location = new Point(0, 0);
            this.pnlFilter.Margin = new Padding(3, 4, 3, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new Size(0x324, 40);
            this.pnlFilter.TabIndex = 0x20;
            this.lbDelvieryName.AutoSize = true;
            this.lbDelvieryName.Location = new Point(0x192, 12);
            this.lbDelvieryName.Name = "lbDelvieryName";
            this.lbDelvieryName.Size = new Size(0, 0x11);
            this.lbDelvieryName.TabIndex = 0x8d;
            this.labDeliveryState.AutoSize = true;
            this.labDeliveryState.Location = new Point(0x1ff, 11);
            this.labDeliveryState.Name = "labDeliveryState";
            this.labDeliveryState.Size = new Size(0x49, 0x11);
            this.labDeliveryState.TabIndex = 0x8c;
            this.labDeliveryState.Text = "交收状态：-";
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = SystemColors.AppWorkspace;
            this.btnReset.BackgroundImage = (Image)resources.GetObject("btnReset.BackgroundImage");
            this.btnReset.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnReset.BrushColorBottom = Color.Empty;
            this.btnReset.BrushColorTop = Color.Blue;
            this.btnReset.FilletBackColor = SystemColors.Control;
            this.btnReset.FilletRadius = 2;
            this.btnReset.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xec, 0xf3, 0xf6);
            this.btnReset.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xec, 0xf3, 0xf6);
            this.btnReset.FlatStyle = FlatStyle.Flat;
            this.btnReset.ForeColor = Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new Point(0x1bc, 8);
            this.btnReset.Margin = new Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(0x3a, 0x17);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Control;
            this.btnReset.TabIndex = 0x8b;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.btnSearch.Angle = 0;
            this.btnSearch.BackColor = SystemColors.AppWorkspace;
            this.btnSearch.BackgroundImageLayout = ImageLayout.Center;
            this.btnSearch.BrushColorBottom = Color.Empty;
            this.btnSearch.BrushColorTop = Color.Blue;
            this.btnSearch.FilletBackColor = SystemColors.Control;
            this.btnSearch.FilletRadius = 2;
            this.btnSearch.FlatAppearance.BorderColor = Color.FromArgb(240, 240, 240);
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xec, 0xf3, 0xf6);
            this.btnSearch.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xec, 0xf3, 0xf6);
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.IsSpecialBackColor = false;
            this.btnSearch.Location = new Point(0x175, 5);
            this.btnSearch.Margin = new Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x41, 0x1d);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Control;
            this.btnSearch.TabIndex = 0x29;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.tbCommodityName.BorderColor = SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = DataType.NONE;
            this.tbCommodityName.Location = new Point(0x120, 8);
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new Size(140, 0x17);
            this.tbCommodityName.TabIndex = 40;
            this.tbDeliveryID.BorderColor = Color.LightGray;
            this.tbDeliveryID.BorderStyle = BorderStyle.FixedSingle;
            this.tbDeliveryID.DataType = DataType.NONE;
            this.tbDeliveryID.Location = new Point(0x56, 8);
            this.tbDeliveryID.Margin = new Padding(3, 4, 3, 4);
            this.tbDeliveryID.Name = "tbDeliveryID";
            this.tbDeliveryID.Size = new Size(100, 0x17);
            this.tbDeliveryID.TabIndex = 0x27;
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new Point(0xcc, 11);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new Size(0x38, 0x11);
            this.lbCommodityName.TabIndex = 0x25;
            this.lbCommodityName.Text = "商品名称";
            this.lbDeliveryID.AutoSize = true;
            this.lbDeliveryID.Location = new Point(10, 11);
            this.lbDeliveryID.Name = "lbDeliveryID";
            this.lbDeliveryID.Size = new Size(0x38, 0x11);
            this.lbDeliveryID.TabIndex = 0x26;
            this.lbDeliveryID.Text = "商品代码";
            base.Controls.Add(this.dgvDirectsellCommodityQuery);
            base.Controls.Add(this.pnlFilter);
            base.Margin = new Padding(3, 6, 3, 6);
            base.Name = "DeliveryCommDataQuery";
            base.Size = new Size(0x324, 0x183);
            ((ISupportInitialize)this.dgvDirectsellCommodityQuery).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Refreshes values in place only when the cached orders are exactly the rows shown. For
        /// example, rows 101 and 102 with cache {101, 102} get their quantity, premium and time
        /// cells updated. A cache of {101, 103}, a different count, or a null cache forces a full
        /// rebind.
        /// </summary>
        private void UpdateCurrentData()
        {
            Dictionary<long, DeliveryCommDataResultCollectionVO> deliveryCommDataCollection = (Dictionary<long, DeliveryCommDataResultCollectionVO>)DeliveryCommDataCollectionHandle.GetDeliveryCommDataCollection();
            if (deliveryCommDataCollection == null)
            {
                base.BindingData("OrderNo");
            }
            else if (deliveryCommDataCollection.Count == base.currentDgv.RowCount)
            {
                bool sameOrders = true;
                for (int i = 0; i < base.currentDgv.RowCount; i++)
                {
                    // Requires an OrderNo column in the grid and a non-null value in each row's
                    // OrderNo cell.
                    long key = ConvertType.StrToLong(base.currentDgv.Rows[i].Cells["OrderNo"].Value.ToString());
                    if (!deliveryCommDataCollection.ContainsKey(key))
                    {
                        sameOrders = false;
                        break;
                    }
                }
                if (!sameOrders)
                {
                    base.BindingData("OrderNo");
                }
                else
                {
                    for (int j = 0; j < base.currentDgv.RowCount; j++)
                    {
                        long orderNo = ConvertType.StrToLong(base.currentDgv.Rows[j].Cells["OrderNo"].Value.ToString());
                        // Only these three cells change, so the row order and current selection
                        // are kept, while other columns keep the values from the last bind.
                        base.currentDgv.Rows[j].Cells["ShenBaoQty"].Value = deliveryCommDataCollection[orderNo].ShenBaoQty.ToString();
                        base.currentDgv.Rows[j].Cells["PremValue"].Value = deliveryCommDataCollection[orderNo].PremValue.ToString();
                        base.currentDgv.Rows[j].Cells["OrderTime"].Value = deliveryCommDataCollection[orderNo].OrderTime;
                    }
                }
            }
            else
            {
                base.BindingData("OrderNo");
            }
        }
    }
}
