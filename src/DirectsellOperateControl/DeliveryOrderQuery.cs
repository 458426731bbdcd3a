/*
 * Shows the trader's delivery orders in a grid, filters them by commodity code or name, and lets
 * the user withdraw orders that are still waiting or partly traded. Query results arrive through
 * FillData, which rebuilds the filter string, turns each result object into a DataTable row and
 * binds the table keyed on OrderNo. A withdraw starts either from the image in the grid's last
 * column (one order) or from the checkbox column through BtnRevoke_Click and Revoke (several
 * orders, comma-joined). Both paths send an asynchronous request whose callback runs off the UI
 * thread and is passed to the main form's synchronization context before any message box is shown.
 * The single-order path creates the withdraw service and stores it in a field, and the multi-order
 * path then sends through that same field.
 */
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.OperateDialogForm;
using System.Threading;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyButton;
using SYSCommon;

namespace DirectsellTradeView.DirectsellOperateControl
{
    /// <summary>
    /// 未成交的交收委托单
    /// </summary>
    public partial class DeliveryOrderQuery : DirectsellDataQueryAbstract
    {
        /// <summary>
        /// Withdraw service used by both withdraw paths. The cell-click path creates a new instance
        /// here for each request, and Revoke sends through whatever instance this field holds at
        /// that moment. The orderList field below is cleared and refilled on every BtnRevoke_Click,
        /// so it only ever holds the order numbers picked in the latest click.
        /// </summary>
        DeliveryWithDrawService deliveryWithDrawService;
        /// <summary> 
        ///需要撤单的交收记录 交收编号
        ///返回码<0
        /// </summary>
        private List<string> orderList = new List<string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainForm">主窗体</param>
        public DeliveryOrderQuery(DirectsellTrade mainForm)
        {
            // Designer setup must run first, because every later step reads or styles the controls
            // it creates, including the Name that SetControlStyle uses as a lookup key.
            InitializeComponent();

            // Points the inherited fields at this control's main form, grid and configuration node
            // before the base helpers below use them.
            mebsTrade = mainForm;
            currentDgv = dgvDeliveryQuery;
            nodeName = "DirectsellDeliveryOrder";
            this.SetFont();
            this.SetColor();
            // Loads the column layout for this grid from the named ini section.
            // GetDirectsellDeliveryData fills only the columns this layout defines.
            this.InitColumnInfo("DirectsellDeliveryOrder.ini", "DirectsellDeliveryOrder");
            DataGridViewCommon.SetDgvStyle(this.dgvDeliveryQuery);
            SetControlStyle();
        }

        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFont()
        {
            // Applies the shared query font so that every query page renders text the same way.
            this.Font = FormStyleConfig.QueryFont;
        }
        /// <summary>
        /// 设置颜色
        /// </summary>
        protected override void SetColor()
        {
            // Takes its colours from the shared SysColors palette, so a skin change recolours this
            // page the next time SetColor runs.
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;
            this.lbSplit.BackColor = SysColors.BackColor;
            //textbox
            ControlColorSet.SetColor(tbCommodityName);
            ControlColorSet.SetColor(tbDeliveryID);
            //button
            btnSearch.ForeColor = SysColors.ButtonForeColor;
            btnSearch.BackColor = SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }
        /// <summary>
        /// 重写方法，处理打开窗体后控件样式的调整
        /// </summary>
        protected override void SetControlStyle()
        {
            // Sizes come from the style entry stored under this control's Name, which
            // InitializeComponent sets to "DeliveryOrderQuery", so that key has to exist in
            // FormStyleConfig.controlStyleDic.
            lbSplit.Width = FormStyleConfig.controlStyleDic[this.Name]["lbSplit"].Width;
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            // Centres the code label vertically in the filter panel. For example, a 40-pixel panel
            // and a 12-pixel label give y = 20 - 6 = 14. The other filter controls are then lined
            // up against this label or against a control already placed, so this line has to run
            // first.
            this.labDeliveryID.Location = new Point(labDeliveryID.Location.X, pnlFilter.Height / 2 - labDeliveryID.Height / 2);
            this.tbDeliveryID.Location = new Point(tbDeliveryID.Location.X, FormStyleConfig.CalculateY(labDeliveryID, tbDeliveryID.Height));

            this.lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(labDeliveryID, lbCommodityName.Height));
            this.tbCommodityName.Location = new Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));

            this.btnSearch.Location = new Point(btnSearch.Location.X, FormStyleConfig.CalculateY(labDeliveryID, btnSearch.Height));
            // The reset button is aligned to the search button, not to the label, so it stays
            // level with the search button even though the two buttons differ in height.
            this.btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        #region 交收挂单准入查询课件时的方法处理
        /// <summary>
        /// 交收挂单准入查询-活动绑定
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData2(object o)
        {
        }
        /// <summary>
        /// 项目编号选中事件（暂时没用）--bulid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboBillLoadingID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 交收品种选中事件--build
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCommodityNameValue_SelectedIndexChanged(object sender, EventArgs e)
        { 
        }

        #region 活动绑定数据回调函数
        /// <summary>
        /// 交收挂单准入查询-活动绑定-回调函数--build
        /// </summary>
        /// <param name="o"></param>
        private void DirectsellWarehouseQueryCallback(object o)
        { 
        }
        /// <summary>
        /// 交收挂单准入查询-活动绑定
        /// </summary>
        /// <param name="o"></param>
        private void FillWarehouse(object o)
        { 
        }
        #endregion
        /// <summary>
        /// 选择交收仓库事件-build
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {  
        }

        /// <summary>
        /// 交收申报的登记按钮事件（暂时没用）--build
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegister_Click(object sender, EventArgs e)
        {
        }
        #region 交收资金申请挂单的回调函数和调用请求方法
        /// <summary>
        /// 交收资金申请挂单的回调函数
        /// </summary>
        /// <param name="o"></param>
        private void DirectsellDeliveryFundApplyCallback(object o)
        {
        }
        /// <summary>
        /// 交收资金申请挂单
        /// </summary>
        /// <param name="o"></param>
        private void GetDirectsellDeliveryFundApply(object o)
        { 
        }
        /// <summary>
        /// 交收申报回调函数（暂时没用）--build
        /// </summary>
        /// <param name="o"></param>
        private void DirectsellDeliveryApplyCallback(object o)
        { 
        }
        /// <summary>
        /// 交收申报（暂时没用）--build
        /// </summary>
        /// <param name="o"></param>
        private void GetDirectsellDeliveryApply(object o)
        {
        }
        #endregion

        /// <summary>
        /// 校验交收挂单输入数据（暂时没用）--build
        /// </summary>
        /// <returns></returns>
        private bool ValidateData()
        {
            // Always reports the input as invalid.
            return false;
        }
        /// <summary>
        /// 数值校验也要输入数据校验相同--build
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbDeliveryCount_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 交收挂单查询的回调函数和活动绑定
        /// <summary>
        /// 交收挂单查询的回调函数
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // When the argument is not the expected list, resultList is null, and the table is
            // still built with its columns but with no rows.
            List<DeliveryOrderQueryResultCollectionVO> resultList = o as List<DeliveryOrderQueryResultCollectionVO>;
            // The filter is rebuilt from the current text boxes before binding, so rows that
            // arrive from a refresh are filtered the same way as a manual search.
            CreateSql();
            dataTable = GetDirectsellDeliveryData(resultList);
            // Rows are bound with OrderNo as the key column, the same key MemoryDataQuery uses
            // when it rebinds.
            BindingData("OrderNo");
        }

        /// <summary>
        /// 定义交收挂单DataTable表头
        /// </summary>
        /// <param name="resultList"></param>
        /// <returns></returns>
        private DataTable GetDirectsellDeliveryData(List<DeliveryOrderQueryResultCollectionVO> resultList)
        {
            DataTable dt = new DataTable("Delivery");
            try
            {
                // Columns are created before the empty-input check, so an empty or null result
                // still yields a table with the full header.
                this.CreateDataTable(dt);

                if (null == resultList || resultList.Count == 0)
                {
                    return dt;
                }
                foreach (DeliveryOrderQueryResultCollectionVO data in resultList)
                {
                    DataRow row = dt.NewRow();

                    // Each field is written only when the configured layout includes its column,
                    // so a column dropped from the ini file is skipped without an error.
                    if (dt.Columns.Contains("OrderNo"))
                        row["OrderNo"] = data.OrderNO;

                    if (dt.Columns.Contains("CommodityID"))
                        row["CommodityID"] = data.CommodityID;

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // The commodity name is looked up in the locally cached commodity
                        // collection by ID. When the cache is missing or has no such ID, the cell
                        // shows "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(data.CommodityID))
                        {
                            row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[data.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                    }

                    // Numeric codes are turned into display text through the ResourceFields
                    // tables. A code with no entry throws, and the catch below logs it.
                    if (dt.Columns.Contains("DeliveryDeclareType"))
                        row["DeliveryDeclareType"] = ResourceFields.DeliveryDeclareType[data.DeliveryDeclareType];

                    if (dt.Columns.Contains("BuySell"))
                        row["BuySell"] = ResourceFields.BuySell[data.BuySell];


                    if (dt.Columns.Contains("OrderQuantity"))
                        row["OrderQuantity"] = data.OrderQty;

                    if (dt.Columns.Contains("GOOrderQTY"))
                        row["GOOrderQTY"] = data.GOOrderQTY;

                    if (dt.Columns.Contains("OrderPrice"))
                    {
                        // A zero price is shown as "--". Any other price is shown with two
                        // decimals, so 12.5 appears as "12.50".
                        if (data.OrderPrice == 0)
                        {
                            row["OrderPrice"] = "--";
                        }
                        else
                        {
                            row["OrderPrice"] = (data.OrderPrice).ToString("f2");
                        }
                    }

                    if (dt.Columns.Contains("PremValue"))
                        row["PremValue"] = data.PremValue;

                    if (dt.Columns.Contains("FrozenFund"))
                        row["FrozenFund"] = data.FrozenFund;

                    if (dt.Columns.Contains("OrderTime"))
                        row["OrderTime"] = data.OrderTime;

                    if (dt.Columns.Contains("TradeQty"))
                        row["TradeQty"] = data.TradeQty;

                    if (dt.Columns.Contains("GOTradeQTY"))
                        row["GOTradeQTY"] = data.GOTradeQTY;

                    if (dt.Columns.Contains("State"))
                        row["State"] = ResourceFields.DeliveryOrderState[data.State];

                    if (dt.Columns.Contains("PluckOrderNO"))
                    {
                        // A zero reference number is shown as an empty cell instead of 0.
                        if (data.PluckOrderNO == 0)
                        {
                            row["PluckOrderNO"] = "";
                        }
                        else
                        {
                            row["PluckOrderNO"] = data.PluckOrderNO;
                        }
                    }
                    if (dt.Columns.Contains("IsMatch"))
                        row["IsMatch"] = ResourceFields.IsMatch[data.IsMatch];

                    if (dt.Columns.Contains("WithDrawType"))
                        row["WithDrawType"] = ResourceFields.WithDrawType[data.WithDrawType];

                    if (dt.Columns.Contains("WithdrawTime"))
                        row["WithdrawTime"] = data.WithDrawTime;

                    // Each row loads its own icon bitmap from the current skin folder, so the
                    // images follow the skin that is active when the table is built.
                    if (dt.Columns.Contains("Property"))
                        row["Property"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Prop.png"));

                    //根据挂单ID得到挂单的状态,提价做操操作列的数据展示
                    if (dt.Columns.Contains("Operate"))
                    {
                        // Only WAITING and PARTTRADE orders get the revoke icon, and every other
                        // state gets the pay icon. The click handler repeats this state test on
                        // the displayed text before it sends a withdraw request.
                        if (data.State == (int)DeliveryOrderState.WAITING || data.State == (int)DeliveryOrderState.PARTTRADE)
                        {
                            row["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Revoke.png"));
                        }
                        else
                        {
                            row["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Pay.png"));
                        }
                    }
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // If any row throws, the error is logged and the table is returned with the rows
                // added before the failure.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收委托的数据表生成datatable出错： " + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// 设置操作为撤单按钮
        /// </summary>
        /// <param name="sender"></param>
        private void SetOperatorIamge(DataRow row, short status, string isChooseNo)
        {
        }
        #endregion

        /// <summary>
        /// Left empty, so this page sets up no filter beyond the text boxes.
        /// </summary>
        public override void InitFilter()
        {
        }

        /// <summary>
        ///   查询--tcp
        /// </summary>
        internal override void DataQuery()
        {
            //交收委托信息的查询
            mebsTrade.queryData.DeliveryOrderQuery();
        }

        /// <summary>
        /// 鼠标点击单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDeliveryQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The withdraw action is tied to the grid's last column, where the Operate icon
                // sits. The property dialog below is tied to the second-last column, so these
                // positions have to match the ini column order.
                if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && e.ColumnIndex == (dgvDeliveryQuery.Columns.Count - 1))
                {
                    DataRow row = (dgvDeliveryQuery.DataSource as DataView)[e.RowIndex].Row;
                    // The state is compared as display text, because the grid holds the text from
                    // ResourceFields.DeliveryOrderState and not the numeric code.
                    if (row["State"].ToString() == ResourceFields.DeliveryOrderState[(int)DeliveryOrderState.PARTTRADE] || row["State"].ToString() == ResourceFields.DeliveryOrderState[(int)DeliveryOrderState.WAITING])
                    {
                        if (DialogResult.OK != MyMessageBox.Show(string.Format("您确定撤销交收挂单吗？"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, ResourceFields.IconLabel))
                        {
                            return;
                        }
                        // A fresh service is stored in the field for each single-order withdraw,
                        // and Revoke later sends through this same field.
                        deliveryWithDrawService = new DeliveryWithDrawService();
                        DeliveryWithDrawConditionVO deliveryWithDrawCondition = new DeliveryWithDrawConditionVO();
                        // Sends one order number. Revoke uses the same OrderNo field, but with
                        // several numbers joined by commas.
                        deliveryWithDrawCondition.OrderNo = row["OrderNo"].ToString();
                        WaitCallback deliveryWithDrawCallback = new WaitCallback(DeliveryWithDrawCallback);
                        deliveryWithDrawService.DeliveryWithDrawByAsync(deliveryWithDrawCondition, deliveryWithDrawCallback);
                    }
                }//撤单操作完成

                if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && e.ColumnIndex == (dgvDeliveryQuery.Columns.Count - 2))
                {
                    DataRow row = (dgvDeliveryQuery.DataSource as DataView)[e.RowIndex].Row;
                    // Opens a modal dialog for the clicked row's properties, given the main form
                    // and the underlying DataRow.
                    DirectsellDlvrProp curDgvDeliveryMiddlePop = new DirectsellDlvrProp(mebsTrade, row);
                    curDgvDeliveryMiddlePop.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("鼠标点击撤销按钮出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 撤单请求回掉函数
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryWithDrawCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(GetDeliveryWithDraw);
                // The service calls back off the UI thread. Send runs GetDeliveryWithDraw on the
                // UI thread and waits for it, so the message boxes and the re-query inside it
                // touch controls safely.
                this.mebsTrade.synchronizationContest.Send(callback, o);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("撤交收委托单回调: " + ex.Message);
            }
        }

        /// <summary>
        /// 撤单回调处理函数
        /// </summary>
        /// <param name="o"></param>
        private void GetDeliveryWithDraw(object o)
        {
            DeliveryWithDrawResponseVO responseVO = o as DeliveryWithDrawResponseVO;
            // A null response or a missing Result is reported as a plain failure. A negative
            // RetCode shows the server's own message instead.
            if (responseVO == null || responseVO.Result == null)
            {
                MyMessageBox.Show("撤交收挂单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            if (responseVO.Result.RetCode < 0)
            {
                MyMessageBox.Show(responseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            MyMessageBox.Show("撤交收挂单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
            // On success a new query is sent so the grid drops or updates the withdrawn order.
            this.DataQuery();
        }

        /// <summary>
        /// 交收挂单撤销条件下绑定的回调函数（暂时没用）--bulid
        /// </summary>
        /// <param name="o"></param>
        private void DirectsellDeliveryRevokeCallback(object o)
        { 
        }

        /// <summary>
        /// 交收挂单撤销条件下绑定的真对函数（暂时没用）--build
        /// </summary>
        /// <param name="o"></param>
        private void GetDirectsellDeliveryRevoke(object o)
        { 
        }

        /// <summary>
        /// 交收挂单确认的回调函数（暂时没用）--build
        /// </summary>
        /// <param name="o"></param>
        private void DirectsellDeliverySureCallback(object o)
        {
        }

        /// <summary>
        /// 交收挂单确认的处理函数（暂时没用）--build
        /// </summary>
        /// <param name="o"></param>
        private void GetDirectsellDeliverySure(object o)
        { 
        }

        private void dgvDeliveryQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor marks only the withdraw column when the mouse enters a cell. Any
            // other cell resets the cursor to the arrow.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
                return;
            }
            this.Cursor = Cursors.Arrow;
        }

        private void dgvDeliveryQuery_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // While the mouse moves, both the withdraw column and the property column show the
            // hand cursor.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && e.ColumnIndex == currentDgv.Columns.Count - 1 || e.ColumnIndex == currentDgv.Columns.Count - 2)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void dgvDeliveryQuery_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the arrow when the mouse leaves either of the two action columns.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0) && e.ColumnIndex == currentDgv.Columns.Count - 1 || e.ColumnIndex == currentDgv.Columns.Count - 2)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 查询按钮【数据接口调整完成】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the filter from the boxes, then lets the base refresh run. The existing
            // comment says that step also limits how often the button can be pressed.
            CreateSql();
            //查询冷却时间和按钮使用
            ButtonRefreshData(Config.ButtonRefreshTime);
        }
        /// <summary>
        /// 拼接sql和查询交收记录
        /// </summary>
        private void CreateSql()
        {
            // "1=1" is a condition that is always true, so each filter can be appended with " and
            // ..." whether or not another filter came before it. An empty box adds no condition.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbDeliveryID.Text))
            {
                // Single quotes are doubled so that the typed text stays inside its quoted
                // literal. For example, A'1 becomes "1=1 and CommodityID='A''1'". This box filters
                // on CommodityID, the column its label calls the commodity code.
                sql += string.Format(" and CommodityID='{0}'", this.tbDeliveryID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", this.tbCommodityName.Text.Replace("'", "''"));
            }
        }

        internal override void MemoryDataQuery()
        {
            // Rebinds the rows already held, using the current filter and the OrderNo key, without
            // sending a new request.
            BindingData("OrderNo");
        }

        /// <summary>
        /// 交收挂单准入查询-重置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryReset_Click(object sender, EventArgs e)
        {
            this.tbDeliveryID.Text = string.Empty;
            this.tbCommodityName.Text = string.Empty;

            // Sets the filter straight back to the always-true "1=1" instead of calling CreateSql,
            // because both boxes have just been cleared.
            this.sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void dgvDeliveryQuery_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }
   
        private void SelAll_Click()
        {
            // With exactly one row, that row is checked with no test on its state or on whether it
            // is the total row.
            if (dgvDeliveryQuery.Rows.Count == 1)
            {
                dgvDeliveryQuery.Rows[0].Cells[0].Value = true;
                return;
            }
            if (dgvDeliveryQuery.Rows.Count > 1)
            {
                for (int m = 0; m < dgvDeliveryQuery.Rows.Count; m++)
                {
                    // The state is read from a column named "Status", while the table built above
                    // names its state column "State".
                    string status = dgvDeliveryQuery.Rows[m].Cells["Status"].Value.ToString();
                    // Rows whose CommodityID equals ResourceFields.Totalize are treated as total
                    // rows and are left as they are. Other rows are checked only if their order is
                    // waiting or partly traded.
                    if ((dgvDeliveryQuery.Rows[m].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize))
                    {
                        if (status == ResourceFields.DeliveryOrderState[(int)DeliveryOrderState.PARTTRADE] || status == ResourceFields.DeliveryOrderState[(int)DeliveryOrderState.WAITING])
                        {
                            // Column 0 is treated as the row's checkbox, and BtnRevoke_Click reads
                            // the same column to find the picked orders.
                            dgvDeliveryQuery.Rows[m].Cells[0].Value = true;
                        }
                        else
                        {
                            dgvDeliveryQuery.Rows[m].Cells[0].Value = false;
                        }
                    }
                }
            }
        }
        private void SelNone_Click()
        {
            if (dgvDeliveryQuery.Rows.Count == 1)
            {
                dgvDeliveryQuery.Rows[0].Cells[0].Value = false;
                return;
            }
            if (dgvDeliveryQuery.Rows.Count > 1)
            {
                for (int m = 0; m < dgvDeliveryQuery.Rows.Count; m++)
                {
                    // Unchecks every row except total rows. Revoke calls this when the user
                    // cancels the confirmation.
                    if ((dgvDeliveryQuery.Rows[m].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize))
                    {
                        dgvDeliveryQuery.Rows[m].Cells[0].Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// 撤销按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRevoke_Click(object sender, EventArgs e)
        {
            this.orderList.Clear();
            //遍历是否选择行是否选中，触发撤销吧
            for (int m = 0; m < dgvDeliveryQuery.Rows.Count; m++)
            {
                object obj = dgvDeliveryQuery.Rows[m].Cells[0].Value;
                // Only a real true value counts. Null, DBNull and false are skipped, so rows that
                // were never checked add nothing.
                if (obj != null && obj != DBNull.Value && (bool)obj == true)
                {
                    if ((bool)obj == true)
                    {
                        orderList.Add(dgvDeliveryQuery.Rows[m].Cells["OrderNo"].Value.ToString());
                    }
                }
            }
            Revoke();
        }
        /// <summary>
        /// 撤销
        /// </summary>
        private void Revoke()
        {
            // Focus is handed to the main form before any message box is shown.
            mebsTrade.GetFocus();
            //判断集合是否存在，统计行数大于0时，可以操作
            if (this.orderList.Count == 0)
            {
                // An empty selection stops here with a prompt, and no request is sent.
                MyMessageBox.Show("至少选中一条可操作数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
                return;
            }
            //然后判断是否弹窗提示
            if (DirectsellSetInfo.revokeShowDialog == (int)IsShowClick.YES)
            {
                // Builds the display list joined by "--". For example, orders 101 and 102 show as
                // "101--102".
                string num = "";
                num += orderList[0];
                for (int i = 1; i < orderList.Count; i++)
                {
                    num += "--";
                    num += orderList[i].ToString();
                }
                if (DialogResult.OK != MyMessageBox.Show(string.Format("确定申请撤销交收挂单号为：\r\n{0}的挂单吗？", num), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, ResourceFields.IconLabel))
                {
                    this.SelNone_Click();
                    return;
                }
            }
            // The request takes all selected numbers in one comma-joined string. For example, 101
            // and 102 become "101,102,", and TrimEnd then removes the trailing comma.
            DeliveryWithDrawConditionVO deliveryWithDrawCondition = new DeliveryWithDrawConditionVO();
            string deliverys = string.Empty;
            foreach (string order in orderList)
            {
                deliverys += order;
                deliverys += "," ;
            }
            deliverys = deliverys.TrimEnd(',');
            deliveryWithDrawCondition.OrderNo = deliverys;
            WaitCallback deliveryWithDrawCallback = new WaitCallback(RevokeCallback);
            // Sends through the deliveryWithDrawService field that the single-order click path
            // assigns.
            this.deliveryWithDrawService.DeliveryWithDrawByAsync(deliveryWithDrawCondition, deliveryWithDrawCallback);
        }
        /// <summary>
        /// 撤销回调
        /// </summary>
        /// <param name="o"></param>
        private void RevokeCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(GetRevokeResult);
            // Marshals the batch result to the UI thread with Send, the same way as the
            // single-order callback.
            mebsTrade.synchronizationContest.Send(callback, o);
        }
        /// <summary>
        /// 撤销回调处理
        /// </summary>
        /// <param name="o"></param>
        private void GetRevokeResult(object o)
        {
            DeliveryWithDrawResponseVO responseVO = o as DeliveryWithDrawResponseVO;
            // 请求异常处理
            if (null == responseVO)
            {
                // A null response is reported as a network timeout, shown in a dialog or in the
                // main form's status bar depending on the withdraw-dialog setting.
                if (DirectsellSetInfo.revokeShowDialog == (int)IsShowClick.YES)
                {
                    MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                }
                else
                {
                    mebsTrade.SetStateInfo("网络连接超时", SysColors.ErrorColor);
                }
                return;
            }
            string strTemp = string.Empty;
            string errStrTemp = string.Empty;
            int temp = 0;
            int errTemp = 0;
            List<string> errorOrderList = new List<string>();
            // ErrorOrderNO is read as comma-separated "order:code" pairs. Entries without a colon
            // are skipped. A negative code counts as a failure and any other code counts as a
            // success.
            errorOrderList.AddRange(responseVO.Result.ErrorOrderNO.Split(','));
            for (int i = 0; i < errorOrderList.Count; i++)
            {
                if (errorOrderList[i].Contains(":"))
                {
                    if (ConvertType.StrToLong(errorOrderList[i].Split(':')[1]) < 0)
                    {
                        // At most three failures are written out, each with its number and the
                        // message for its code. For example, four failures list three, and the
                        // check below then appends "......".
                        if (errTemp <= 2)
                        {
                            errStrTemp += errorOrderList[i].Split(':')[0];
                            errStrTemp += "\r\n撤单失败："
                            + SysErrorCode.GetErrorMessageByErrorCode(errorOrderList[i].Split(':')[1]);
                            errStrTemp += "\r\n";
                        }
                        errTemp += 1;
                    }
                    else
                    {
                        // Up to six successful order numbers are listed (while temp is 0 through
                        // 5). Any further ones are counted and marked with "......" below.
                        if (temp <= 5)
                        {
                            strTemp += errorOrderList[i].Split(':')[0];
                            strTemp += "\r\n";
                        }
                        temp += 1;
                    }
                }
            }
            if (errTemp > 2)
            {
                errStrTemp += "......\r\n";
            }
            if (temp > 5)
            {
                strTemp += "......\r\n";
            }
            // When the results are mixed, only the failure text is shown, as a warning. The
            // success list is not shown in that case.
            if (temp > 0 && errTemp > 0 && DirectsellSetInfo.revokeShowDialog == (int)IsShowClick.YES)
            {
                MyMessageBox.Show(errStrTemp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ResourceFields.IconLabel);
            }
            // Everything succeeded, so the listed numbers are shown with the success text.
            if (temp > 0 && errTemp == 0 && DirectsellSetInfo.revokeShowDialog == (int)IsShowClick.YES)
            {
                MyMessageBox.Show(strTemp + "撤单申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
            }
            // Everything failed, so the failure text is shown as an error. In every case nothing
            // is shown unless the withdraw-dialog setting is on, and this method sends no new
            // query.
            if (errTemp > 0 && temp == 0)
            {
                if (DirectsellSetInfo.revokeShowDialog == (int)IsShowClick.YES)
                {
                    MyMessageBox.Show(errStrTemp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                }
                return;
            }
        }
        /// <summary>
        /// 处理选号的状态--build
        /// </summary>
        /// <param name="deliveryID"></param>
        private void DirectsellGetSelectnum(string deliveryID)
        { 
        }

        /// <summary>
        /// 处理选号的状态的回调函数（暂时没用）--build
        /// </summary>
        /// <param name="o"></param>
        private void DirectsellGetSelectnumCallback(object o)
        { 
        }

        /// <summary>
        /// 处理选号的状态的活动绑定（暂时没用）--build
        /// </summary>
        /// <param name="o"></param>
        private void DirectsellGetSelectnumInfo(object o)
        { 
        }
        /// <summary>
        /// 重写
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returns false without calling the base class, so command keys are not handled by
            // this control itself.
            return false;
        }

        private void btnSelAll_Click(object sender, EventArgs e)
        {
        }

        private void btnSelNo_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only during an explicit dispose, then
            // lets the base class free the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer-created controls. The grid and the filter text boxes are the ones the query,
        /// filter and withdraw code reads at run time.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvDeliveryQuery;
        private System.ComponentModel.IContainer components;
        private Panel pnlFilter;
        private Label lbSplit;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbDeliveryOrderID;
        private Panel pnlFilterOrder;
        private ZenvovelButton btnReset;
        private ZenvovelButton btnSearch;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbDeliveryID;
        private Label lbCommodityName;
        private Label labDeliveryID;
        #endregion

        /// <summary>
        /// Builds and styles the controls and wires the grid's mouse events to the handlers above.
        /// The controls are added fill-first, and WinForms docks from the back of the z-order, so
        /// the split label and the filter panel claim their edges before the grid fills the space
        /// left.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryOrderQuery));
            this.dgvDeliveryQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.pnlFilterOrder = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.tbDeliveryID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.labDeliveryID = new System.Windows.Forms.Label();
            this.tbDeliveryOrderID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbSplit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryQuery)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlFilterOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDeliveryQuery
            // 
            dgvDeliveryQuery.AllowUserToAddRows = false;
            dgvDeliveryQuery.AllowUserToDeleteRows = false;
            dgvDeliveryQuery.AllowUserToOrderColumns = true;
            dgvDeliveryQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;   
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDeliveryQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeliveryQuery.BackgroundColor = System.Drawing.Color.White;
            this.dgvDeliveryQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDeliveryQuery.ColumnBorderColor = System.Drawing.Color.White;
            dgvDeliveryQuery.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeliveryQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDeliveryQuery.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5f);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDeliveryQuery.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDeliveryQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeliveryQuery.EnableHeadersVisualStyles = false;
            this.dgvDeliveryQuery.IsScrollHVisible = true;
            this.dgvDeliveryQuery.Location = new System.Drawing.Point(12, 40);
            this.dgvDeliveryQuery.Margin = new Padding(3, 4, 3, 4);
            this.dgvDeliveryQuery.MultiSelect = false;
            this.dgvDeliveryQuery.Name = "dgvDeliveryQuery";
            dgvDeliveryQuery.ReadOnly = true;
            dgvDeliveryQuery.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvDeliveryQuery.RowHeadersVisible = false;
            dgvDeliveryQuery.RowHeadersWidth = 23;
            dgvDeliveryQuery.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDeliveryQuery.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDeliveryQuery.RowTemplate.Height = 23;
            this.dgvDeliveryQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeliveryQuery.Size = new System.Drawing.Size(878, 294);
            this.dgvDeliveryQuery.TabIndex = 33;
            this.dgvDeliveryQuery.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryQuery_CellMouseClick);
            this.dgvDeliveryQuery.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryQuery_CellMouseDoubleClick);
            this.dgvDeliveryQuery.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeliveryQuery_CellMouseEnter);
            this.dgvDeliveryQuery.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeliveryQuery_CellMouseLeave);
            this.dgvDeliveryQuery.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryQuery_CellMouseMove);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.pnlFilterOrder);
            this.pnlFilter.Controls.Add(this.tbDeliveryOrderID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(12, 0);
            this.pnlFilter.Margin = new Padding(3, 4, 3, 4);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(878, 40);
            this.pnlFilter.TabIndex = 34;
            // 
            // pnlFilterOrder
            // 
            this.pnlFilterOrder.Controls.Add(this.btnReset);
            this.pnlFilterOrder.Controls.Add(this.btnSearch);
            this.pnlFilterOrder.Controls.Add(this.tbCommodityName);
            this.pnlFilterOrder.Controls.Add(this.tbDeliveryID);
            this.pnlFilterOrder.Controls.Add(this.lbCommodityName);
            this.pnlFilterOrder.Controls.Add(this.labDeliveryID);
            this.pnlFilterOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilterOrder.Location = new System.Drawing.Point(0, 0);
            this.pnlFilterOrder.Margin = new Padding(3, 4, 3, 4);
            this.pnlFilterOrder.Name = "pnlFilterOrder";
            this.pnlFilterOrder.Size = new System.Drawing.Size(878, 40);
            this.pnlFilterOrder.TabIndex = 141;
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
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatStyle = FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(444, 8);
            this.btnReset.Margin = new Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.ContinuityStyle;
            this.btnReset.TabIndex = 139;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnQueryReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Angle = 0;
            this.btnSearch.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSearch.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSearch.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FilletRadius = 2;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.IsSpecialBackColor = false;
            this.btnSearch.Location = new System.Drawing.Point(373, 5);
            this.btnSearch.Margin = new Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 29);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.ContinuityStyle;
            this.btnSearch.TabIndex = 41;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.tbCommodityName.Location = new System.Drawing.Point(288, 8);
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new System.Drawing.Size(140, 21);
            this.tbCommodityName.TabIndex = 40;
            // 
            // tbDeliveryID
            // 
            this.tbDeliveryID.BorderColor = System.Drawing.Color.LightGray;
            this.tbDeliveryID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDeliveryID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.tbDeliveryID.Location = new System.Drawing.Point(86, 8);
            this.tbDeliveryID.Margin = new Padding(3, 4, 3, 4);
            this.tbDeliveryID.Name = "tbDeliveryID";
            this.tbDeliveryID.Size = new System.Drawing.Size(100, 21);
            this.tbDeliveryID.TabIndex = 39;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(204, 11);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 37;
            this.lbCommodityName.Text = "商品名称";
            // 
            // labDeliveryID
            // 
            this.labDeliveryID.AutoSize = true;
            this.labDeliveryID.Location = new System.Drawing.Point(10, 11);
            this.labDeliveryID.Name = "labDeliveryID";
            this.labDeliveryID.Size = new System.Drawing.Size(53, 12);
            this.labDeliveryID.TabIndex = 38;
            this.labDeliveryID.Text = "商品代码";
            // 
            // tbDeliveryOrderID
            // 
            this.tbDeliveryOrderID.BorderColor = System.Drawing.Color.LightGray;
            this.tbDeliveryOrderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDeliveryOrderID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
            this.tbDeliveryOrderID.Location = new System.Drawing.Point(64, 9);
            this.tbDeliveryOrderID.Margin = new Padding(3, 4, 3, 4);
            this.tbDeliveryOrderID.Name = "tbDeliveryOrderID";
            this.tbDeliveryOrderID.Size = new System.Drawing.Size(140, 21);
            this.tbDeliveryOrderID.TabIndex = 140;

            // 
            // lbSplit
            // 
            this.lbSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbSplit.Location = new System.Drawing.Point(0, 0);
            this.lbSplit.Name = "lbSplit";
            this.lbSplit.Size = new System.Drawing.Size(12, 334);
            this.lbSplit.TabIndex = 37;
            this.lbSplit.Visible = false;
            // 
            // DeliveryOrderQuery
            // 
            this.Controls.Add(dgvDeliveryQuery);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(lbSplit);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "DeliveryOrderQuery";
            this.Size = new System.Drawing.Size(890, 334);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryQuery)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlFilterOrder.ResumeLayout(false);
            this.pnlFilterOrder.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
