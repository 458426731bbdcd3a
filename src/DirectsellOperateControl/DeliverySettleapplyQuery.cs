/*
 * Shows settlement applications in a read-only grid and lets the user cancel one. FillData takes
 * the result list, builds a "Delivery" table through GetDirectsellDeliveryData, filters it with
 * the row-filter string that CreateSql builds from the four combo boxes, sorts it by CreateTime
 * descending, adds total rows and binds it. The data set is kept in the dataSet field so that
 * changing the commodity code can re-filter it locally through GetFilterSql without a new request.
 * InitFilter must fill the combo boxes with a select-all item first, because every filter treats
 * index 0 as no condition. Clicking the last grid column sends an asynchronous cancel request, and
 * its reply is shown on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using DirectsellService;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellTradeView;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using SYSCommon;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using UtilCommon;

namespace DirectsellTradeView.DirectsellOperateControl
{
    /// <summary>
    /// 交收申请查询
    /// </summary>
    public partial class DeliverySettleapplyQuery : DirectsellDataQueryAbstract
    {
        private DeliveryWithDrawService deliveryWithDrawService;

        /// <summary>
        /// The main form supplies queryData for DataQuery and the synchronization context that the
        /// cancel callback uses to reach the UI thread.
        /// </summary>
        public DeliverySettleapplyQuery(DirectsellTrade mainForm)
        {
            // Must run first: dgvSettleApply and the other controls only exist after it, and it
            // also sets Name, which SetControlStyle uses as a key.
            InitializeComponent();
            this.mebsTrade = mainForm;

            this.currentDgv = this.dgvSettleApply;
            this.nodeName = "DirectsellDeliverySettleapplyQuery";

            SetFont();//设置字体
            SetColor();//设置颜色
            // Column layout comes from the named ini file and section; GetDirectsellDeliveryData
            // later fills only the columns that this layout defined.
            InitColumnInfo("DirectsellDeliverySettleapplyQuery.ini", "DirectsellDeliverySettleapplyQuery");
            DataGridViewCommon.SetDgvStyle(this.dgvSettleApply);
            // Runs last so the positions it computes start from the designer sizes and the font
            // set above.
            SetControlStyle();
        }
        private void SetFont()
        {
            this.Font = FormStyleConfig.QueryFont;
        }

        protected override void SetColor()
        {
            this.BackColor = SysColors.IssueDgvBackColor;//控件后景色
            this.ForeColor = SysColors.ForeColor;//控件前景

            lbSplit.BackColor = SysColors.BackColor;

            ControlColorSet.SetColor(this.tbCommodityName);
            ControlColorSet.SetColor(this.tbDeliveryID);
            ControlColorSet.SetColor(this.tbBuySellFlag);
            ControlColorSet.SetColor(this.tbDeliveryState);
            if (this.btnSearch != null)//查询按钮
            {
                this.btnSearch.ForeColor = SysColors.ButtonForeColor;
                this.btnSearch.BackColor = SysColors.SelectButtonBackColor;
                this.btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
                this.btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            }

            if (this.btnReset != null)//重置按钮
            {
                this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
                this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
                this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            }
        }
        protected override void SetControlStyle()
        {
            // FormStyleConfig.controlStyleDic must hold an entry for this control's Name,
            // "DeliverySettleapplyQuery", with an "lbSplit" item; a missing key throws here during
            // construction.
            this.lbSplit.Width = FormStyleConfig.controlStyleDic[this.Name]["lbSplit"].Width;
            // Sub-controls are resized by the query font scale before the vertical positions below
            // are computed, so the heights used there are already the scaled ones.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Centres the first label in the filter bar: with a 40-pixel panel and a 12-pixel
            // label, Y = 20 - 6 = 14.
            this.labDeliveryID.Location = new System.Drawing.Point(this.labDeliveryID.Location.X, this.pnlFilter.Height / 2 - this.labDeliveryID.Height / 2);
            // The remaining controls get their Y from CalculateY, which takes a reference control
            // and the height of the control being placed; only the X from the designer is kept.
            this.tbDeliveryID.Location = new System.Drawing.Point(this.tbDeliveryID.Location.X, FormStyleConfig.CalculateY(labDeliveryID, tbDeliveryID.Height));
            this.lbCommodityName.Location = new System.Drawing.Point(this.lbCommodityName.Location.X,FormStyleConfig.CalculateY(labDeliveryID, lbCommodityName.Height));
            this.tbCommodityName.Location = new System.Drawing.Point(this.tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            this.buySellFlag.Location = new System.Drawing.Point(this.buySellFlag.Location.X, this.pnlFilter.Height / 2 - this.buySellFlag.Height / 2);
            this.tbBuySellFlag.Location = new System.Drawing.Point(this.tbBuySellFlag.Location.X, FormStyleConfig.CalculateY(tbBuySellFlag, tbBuySellFlag.Height));
            this.deliveryState.Location = new System.Drawing.Point(this.deliveryState.Location.X, FormStyleConfig.CalculateY(deliveryState, deliveryState.Height));
            this.tbDeliveryState.Location = new System.Drawing.Point(this.tbDeliveryState.Location.X, FormStyleConfig.CalculateY(tbDeliveryState, tbDeliveryState.Height));
            this.btnSearch.Location = new System.Drawing.Point(this.btnSearch.Location.X, FormStyleConfig.CalculateY(labDeliveryID, btnSearch.Height));
            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        internal override void FillData2(object o)
        {
        }

        private List<string> orderList = new List<string>();
        /// <summary>
        /// 查询交收申请数据
        /// </summary>
        internal override void FillData(object o)
        {
            // The as cast gives null when o is not this list type, and GetDirectsellDeliveryData
            // turns null into an empty table that keeps its columns.
            List<DeliverySettleapplyQueryResultCollectionVO> list = o as List<DeliverySettleapplyQueryResultCollectionVO>;
            // The filter is rebuilt from the current combo selections, so each data push keeps
            // whatever the user has chosen.
            CreateSql();
            // Stored in a field because tbDeliveryID_SelectedIndexChanged re-filters this same
            // data set later.
            this.dataSet = GetDirectsellDeliveryData(list);
            if (dataSet != null)
            {
                // The sql filter and the CreateTime descending sort are applied together, so the
                // newest applications come first.
                DataView dv = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["Delivery"], sql, "CreateTime", "Desc"));
                AddTotalRows(dv);
                this.dgvSettleApply.DataSource = dv;
            }

            BindingData("applyID");
        }

        /// <summary>
        /// 生成数据表
        /// </summary>
        /// <param name="resultList"></param>
        /// <returns></returns>
        private DataSet GetDirectsellDeliveryData(List<DeliverySettleapplyQueryResultCollectionVO> resultList)
        {
            // The table name "Delivery" is the key that FillData and the combo handler use to find
            // it in Tables; renaming it in only one place breaks the lookup.
            DataTable dtEntrust = new DataTable("Delivery");
            DataSet dsEntrust = new DataSet();
            try
            {
                //根据直通车ini列组织数据表结构
                CreateDataTable(dtEntrust);
                dsEntrust.Tables.Add(dtEntrust);
                // With a null or empty list the caller still gets the table with all of its
                // columns, so the grid shows zero rows instead of keeping stale ones.
                if (resultList == null || resultList.Count == 0)
                {
                    return dsEntrust;
                }

                foreach (DeliverySettleapplyQueryResultCollectionVO item in resultList)
                {
                    DataRow drEntrust = dtEntrust.NewRow();
                    // Every field is written only when the ini layout defined that column, so the
                    // layout decides what is shown.
                    if (dtEntrust.Columns.Contains("ApplyID"))
                    {
                        drEntrust["ApplyID"] = item.ApplyID;
                    }
                    if (dtEntrust.Columns.Contains("CommodityID"))
                    {
                        drEntrust["CommodityID"] = item.CommodityID;
                    }
                    //商品名称
                    if (dtEntrust.Columns.Contains("CommodityName"))
                    {
                        // Names come from the shared commodity collection; when the collection is
                        // null or lacks this ID, the cell shows "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(item.CommodityID))
                        {
                            drEntrust["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[item.CommodityID].CommodityName;
                        }
                        else
                        {
                            drEntrust["CommodityName"] = "--";
                        }

                    }
                    if (dtEntrust.Columns.Contains("BillID"))
                    {
                        drEntrust["BillID"] = item.BillID;
                    }
                    if (dtEntrust.Columns.Contains("BuySellFlag"))
                    {
                        // The numeric flag indexes the BuySell text array, so the table stores
                        // display text; CreateSql therefore compares BuySellFlag to the combo
                        // text. A flag outside the array throws, and the catch below ends the
                        // loop.
                        drEntrust["BuySellFlag"] = ResourceFields.BuySell[(int)item.BuySellFlag];
                    }
                    if (dtEntrust.Columns.Contains("CreateTime"))
                    {
                        drEntrust["CreateTime"] = item.CreateTime;
                    }
                    if (dtEntrust.Columns.Contains("DidingQty"))
                    {
                        drEntrust["DidingQty"] = item.DidingQty;
                    }
                    if (dtEntrust.Columns.Contains("ModifyTime"))
                    {
                        drEntrust["ModifyTime"] = item.ModifyTime;
                    }
                    if (dtEntrust.Columns.Contains("NormalQuantity"))
                    {
                        drEntrust["NormalQuantity"] = item.NormalQuantity;
                    }
                    if (dtEntrust.Columns.Contains("AllQuantity"))
                    {
                        drEntrust["AllQuantity"] = item.AllQuantity;
                    }
                    if (dtEntrust.Columns.Contains("SettleappStatus"))
                    {
                        // Stores status text rather than the number, which matches the texts that
                        // InitFilter puts into tbDeliveryState and that the click handler checks.
                        drEntrust["SettleappStatus"] = ResourceFields.SettleapplyQueryStatus[(int)item.SettleappStatus];
                    }
                    // Operate is written without a Contains check, so the layout has to define it.
                    // Status 0 gets the cancel image and any other status gets the placeholder
                    // image. A missing image file makes the Bitmap constructor throw.
                    if (item.SettleappStatus == 0)
                    {
                        drEntrust["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/cancle.png"));
                    }
                    else
                    {
                        drEntrust["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/--.png"));
                    }

                    dtEntrust.Rows.Add(drEntrust);
                }
            }
            catch (Exception e)
            {
                // An exception stops the loop, so rows added before the failure stay and the
                // partial data set is still returned below.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收申请查询的数据表生成datatable出错： " + e.Message);
            }
            return dsEntrust;
        }

        /// <summary>
        /// Fetching is delegated to the main form's query object; the rows come back later through
        /// FillData.
        /// </summary>
        internal override void DataQuery()
        {
            mebsTrade.queryData.DeliverySettleapplyQuery();
        }
        #region 鼠标完成状态事件
        /// <summary>
        /// For data cells in the last column, which holds the Operate image, the cursor becomes a
        /// hand; header cells and every other column get the arrow.
        /// </summary>
        private void dgvSettleApply_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {

                if (e.ColumnIndex == this.currentDgv.Columns.Count - 1)
                {
                    //改变鼠标样式
                    this.Cursor = Cursors.Hand;
                    return;
                }

            }
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Because of how the condition groups, the second-to-last column matches in any row,
        /// including the header row (-1); the last column matches only for data cells.
        /// </summary>
        private void dgvSettleApply_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            //添加删除按钮状态的变化
            if ((e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1) || e.ColumnIndex == this.currentDgv.Columns.Count - 2)
            {
                //改变鼠标样式
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Uses the same column test as the move handler so that the cursor it set there is put
        /// back to the arrow.
        /// </summary>
        private void dgvSettleApply_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            //添加删除按钮状态的变化
            if ((e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1) || e.ColumnIndex == this.currentDgv.Columns.Count - 2)
            {
                //改变鼠标样式
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// The filter is rebuilt before the refresh so the new selections apply at once. FillData
        /// rebuilds it again when the new rows arrive.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.CreateSql();
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// Builds a DataView row-filter expression. Index 0 is the select-all item, and -1 means
        /// nothing is selected, so only a real choice adds a condition. Single quotes are doubled
        /// to escape them. For example, code A01 and a chosen state add " and CommodityID='A01'"
        /// and " and SettleappStatus='&lt;state text&gt;'" to "1=1".
        /// </summary>
        private void CreateSql()
        {
            sql = "1=1";
            if (this.tbDeliveryID.SelectedIndex > 0)
            {
                sql += string.Format(" and CommodityID='{0}'", this.tbDeliveryID.Text.Replace("'", "''"));
            }
            if (this.tbCommodityName.SelectedIndex > 0)
            {
                sql += string.Format(" and CommodityName='{0}'", this.tbCommodityName.Text.Replace("'", "''"));
            }
            if (this.tbBuySellFlag.SelectedIndex > 0)
            {
                sql += string.Format(" and BuySellFlag='{0}'", this.tbBuySellFlag.Text.Replace("'", "''"));
            }
            if (this.tbDeliveryState.SelectedIndex > 0)
            {
                sql += string.Format(" and SettleappStatus='{0}'", this.tbDeliveryState.Text.Replace("'", "''"));
            }
        }
        /// <summary>
        /// 查询本地已有数据
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Rebinds the rows already held in memory without sending a new request.
            BindingData("applyID");

        }
        #endregion

        #region 重置
        /// <summary>
        /// Setting tbDeliveryID back to 0 can raise its SelectedIndexChanged, which re-filters on
        /// its own; sql is still reset explicitly so the refresh below runs unfiltered.
        /// </summary>
        private void btnQueryReset_Click(object sender, EventArgs e)
        {
            //清空所有输入项
            this.tbDeliveryID.SelectedIndex = 0;
            this.tbCommodityName.SelectedIndex = 0;
            this.tbBuySellFlag.SelectedIndex = 0;
            this.tbDeliveryState.SelectedIndex = 0;
            sql = "1=1";
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }
        #endregion

        private void dgvSettleApply_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// 全选方法
        /// </summary>
        private void SelAll_Click()
        {

            // With a single row its checkbox cell is set at once, without the totals or status
            // checks made for several rows.
            if (this.dgvSettleApply.Rows.Count == 1)
            {
                this.dgvSettleApply.Rows[0].Cells[0].Value = true;
                return;
            }

            if (this.dgvSettleApply.Rows.Count > 1)
            {
                for (int i = 0; i < this.dgvSettleApply.Rows.Count; i++)
                {
                    // The Status text is read before the totals row is skipped, so every row,
                    // including a total, needs a non-null Status value.
                    string holdQty = this.dgvSettleApply.Rows[i].Cells["Status"].Value.ToString();
                    //合计行跳过
                    if (this.dgvSettleApply.Rows[i].Cells["CommodityID"].Value.ToString() == DirectsellTradeView.Library.ResourceFields.Totalize)
                    {
                        continue;
                    }

                    //交收申请状态为未处理或者是申请失败的项
                    if (holdQty == DirectsellTradeView.Library.ResourceFields.DeliveryOrderState[1] || holdQty == DirectsellTradeView.Library.ResourceFields.DeliveryOrderState[2])
                    {
                        this.dgvSettleApply.Rows[i].Cells[0].Value = true;
                    }
                    else
                        this.dgvSettleApply.Rows[i].Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// 全不选方法
        /// </summary>
        private void SelNone_Click()
        {

            if (this.dgvSettleApply.Rows.Count == 1)
            {
                this.dgvSettleApply.Rows[0].Cells[0].Value = false;
                return;
            }

            if (this.dgvSettleApply.Rows.Count > 1)
            {
                for (int i = 0; i < this.dgvSettleApply.Rows.Count; i++)
                {

                    // Total rows are left alone; every other row's first cell is set to false.
                    if ((this.dgvSettleApply.Rows[i].Cells["CommodityID"].Value.ToString() == DirectsellTradeView.Library.ResourceFields.Totalize))
                    {
                        continue;
                    }
                    //全部取消
                    this.dgvSettleApply.Rows[i].Cells[0].Value = false;

                }
            }
        }

        /// <summary>
        /// Returning false without calling the base means this control handles no command keys
        /// itself, and each key continues through normal message processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return false;
        }

        private void dgvSettleApplyDel_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only data cells in the last column, the Operate image, start a cancel.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.dgvSettleApply.Columns.Count - 1)
            {
                //判断选择的行是否为空行
                DataTable dt = (this.dgvSettleApply.DataSource as DataView).Table;
                string strPara = this.dgvSettleApply.Rows[e.RowIndex].Cells["SettleappStatus"].Value.ToString();
                string strApplyID = this.dgvSettleApply.Rows[e.RowIndex].Cells["ApplyID"].Value.ToString();
                if (dt.Rows.Count > e.RowIndex)
                {
                    // A cancel is sent only when the status text contains this literal; for other
                    // statuses the click does nothing.
                    if (strPara.Contains("申请状态"))
                    {
                        DeliverySettleappDelConditionVO conditionVO = new DeliverySettleappDelConditionVO();
                        conditionVO.applyID = strApplyID;
                        WaitCallback waitCallback = new WaitCallback(DeliverySettleappDelCallbackCallback);
                        DeliverySettleappDelService service = new DeliverySettleappDelService();
                        // The request runs asynchronously; the service calls the WaitCallback with
                        // the response object, and the grid is not changed here.
                        service.DeliverySettleappDelByAsync(conditionVO, waitCallback);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the thread the service uses for its callback. Send blocks until
        /// GetDeliverySettleappDelInfo has finished on the UI thread, and any exception that
        /// reaches here is logged instead of rethrown.
        /// </summary>
        private void DeliverySettleappDelCallbackCallback(object o)
        {
            try
            {
                SendOrPostCallback sendOrPostCallback = new SendOrPostCallback(GetDeliverySettleappDelInfo);
                mebsTrade.synchronizationContest.Send(sendOrPostCallback, o);
            }
            catch (Exception e)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("取消申请回调出错：" + e.Message);
            }
        }

        private void GetDeliverySettleappDelInfo(object o)
        {
            // A null Result is read as a timeout. A negative RetCode shows the server's message,
            // and any other code, including zero, counts as success.
            DeliverySettleappDelResultVO vos = (o as DeliverySettleappDelResponseVO).Result;
            if (vos == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, DirectsellTradeView.Library.ResourceFields.IconLabel);
                return;
            }

            if (vos.RetCode < 0)
            {
                MyMessageBox.Show(vos.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, DirectsellTradeView.Library.ResourceFields.IconLabel);
                return;
            }

            MyMessageBox.Show("取消申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, DirectsellTradeView.Library.ResourceFields.IconLabel);
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbDeliveryID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only tbDeliveryID is wired to this handler. The switch assigns the box its own
            // current index, so the real work is the re-filter below. The handler also runs when
            // InitFilter or reset changes the index.
            ComboBox cb = sender as ComboBox;
            switch (cb.Name)
            {
                case "tbDeliveryID":
                    this.tbDeliveryID.SelectedIndex = cb.SelectedIndex;
                    break;
            }

            // GetFilterSql uses only the code and name filters, so after this change the direction
            // and state filters stay out of effect until the next search.
            string filterSql = GetFilterSql();
            // Re-filters the cached data set locally in the same way as FillData, without a new
            // request.
            if (dataSet != null)
            {
                DataView dv = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["Delivery"], filterSql, "CreateTime", "Desc"));
                AddTotalRows(dv);
                this.dgvSettleApply.DataSource = dv;
            }
        }

        /// <summary>
        /// 筛选条件语句组织
        /// </summary>
        /// <returns></returns>
        public string GetFilterSql()
        {
            // Builds the same kind of row-filter expression as CreateSql, but from the commodity
            // code and name only. Index 0, the select-all item, adds nothing.
            string filterSql;
            filterSql = " 1=1 ";
            if (this.tbDeliveryID.SelectedIndex > 0)
            {
                filterSql += " and CommodityID = '" + this.tbDeliveryID.Text.Replace("'", "''") + "'";
            }
            if (this.tbCommodityName.SelectedIndex > 0)
            {
                filterSql += " and CommodityName = '" + this.tbCommodityName.Text.Replace("'", "''") + "'";
            }
            return filterSql;
        }

        /// <summary>
        /// 为数据添加颜色
        /// </summary>
        /// <param name="columnName"></param>
        private void SetDataColor(string columnName)
        {
            // Each cell's text is converted to a number: positive values get UpColor, negative
            // ones DownColor, and zero gets the normal foreground. For example, "-3" is coloured
            // DownColor. The same colour is used for the selected state, so the colour survives
            // row selection.
            for (int i = 0; i < this.dgvSettleApply.Rows.Count; i++)
            {
                double result = ConvertType.StrToDouble(this.dgvSettleApply.Rows[i].Cells[columnName].Value.ToString());
                if (result > 0)
                {
                    this.dgvSettleApply.Rows[i].Cells[columnName].Style.ForeColor = SysColors.UpColor;
                    this.dgvSettleApply.Rows[i].Cells[columnName].Style.SelectionForeColor = SysColors.UpColor;

                }
                else if (result < 0)
                {
                    this.dgvSettleApply.Rows[i].Cells[columnName].Style.ForeColor = SysColors.DownColor;
                    this.dgvSettleApply.Rows[i].Cells[columnName].Style.SelectionForeColor = SysColors.DownColor;
                }
                else
                {
                    this.dgvSettleApply.Rows[i].Cells[columnName].Style.ForeColor = SysColors.ForeColor;
                    this.dgvSettleApply.Rows[i].Cells[columnName].Style.SelectionForeColor = SysColors.ForeColor;
                }
            }
        }
        /// <summary>
        /// 链接查询
        /// 进行初始化
        /// </summary>
        public override void InitFilter()
        {
            try
            {
                // The lists are cleared first so repeated calls do not duplicate items. Setting
                // the index below then re-filters through the tbDeliveryID handler.
                this.tbDeliveryID.Items.Clear();
                this.tbCommodityName.Items.Clear();
                this.tbBuySellFlag.Items.Clear();
                this.tbDeliveryState.Items.Clear();
                //最开始的空白项
                this.tbDeliveryID.Items.Add(ResourceFields.SelectAll);
                this.tbCommodityName.Items.Add(ResourceFields.SelectAll);
                this.tbBuySellFlag.Items.Add(ResourceFields.SelectAll);
                this.tbDeliveryState.Items.Add(ResourceFields.SelectAll);
                if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
                {
                    foreach (KeyValuePair<string, CommodityResultCollectionVO> kv in CommodityCollectionHandle.GetCommodityCollection())
                    {
                        // Only commodities with status 0 or 1 are offered. The code and the name
                        // are added in the same step, so both lists keep the same order.
                        if (kv.Value.CommodityStatus == 0 || kv.Value.CommodityStatus == 1)
                        {
                            this.tbDeliveryID.Items.Add(kv.Key.ToString());
                            this.tbCommodityName.Items.Add(kv.Value.CommodityName.ToString());
                        }
                    }
                }
                //买入、卖出
                this.tbBuySellFlag.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2] });
                this.tbDeliveryState.Items.AddRange(ResourceFields.SettleapplyQueryStatus);//交收申请状态
                this.tbDeliveryID.SelectedIndex = 0;
                this.tbCommodityName.SelectedIndex = 0;
                this.tbBuySellFlag.SelectedIndex = 0;
                this.tbDeliveryState.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the combos may be left partly filled.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("设置交收申请下拉框出错：" + ex.Message);
                return;
            }
        }
    }
}
