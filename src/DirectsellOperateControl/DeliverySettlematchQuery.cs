/*
 * Shows delivery settlement match records in a grid, filters them by commodity code, commodity
 * name and match status, and lets the user confirm or reject a match or open warehouse receipt
 * details by clicking cells. Data arrives in FillData, which rebuilds the sql filter string from
 * the combo boxes, converts the result list into a DataTable and binds it keyed by MatchID. Clicks
 * on the grid start asynchronous service calls whose callbacks run on another thread and are
 * passed to the main form's synchronization context before any message box is shown. InitFilter
 * must fill the combo boxes before filtering, because CreateSql reads index 0 as "no condition".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using DirectsellService.Zenvovel.BLL;
using DirectsellService.VO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO;
using DirectsellService.Service.DirectsellDeliveryService;
using System.Linq;
using DirectsellProtocol.Zenvovel.VO.DirectsellCommandVO.DirectsellDeliveryCommandVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellService.VO.DirectsellDeliveryVO;

namespace DirectsellTradeView.DirectsellOperateControl
{
    public partial class DeliverySettlematchQuery : DirectsellDataQueryAbstract
    {
        #region 变量
        private List<String> orderList = new List<String>();
        #endregion

        #region 初始化
        /// <summary>
        /// InitializeComponent must run first so dgvDeliveryQuery exists before it is stored and
        /// configured; the main form kept here later supplies the shared query object, the
        /// synchronization context for callbacks and the status bar.
        /// </summary>
        public DeliverySettlematchQuery(DirectsellTrade mainForm)
            : base()
        {
            InitializeComponent();

            mebsTrade = mainForm;

            // The cursor handlers below measure column positions through currentDgv, so it has to
            // point at this grid before any mouse event can fire.
            currentDgv = dgvDeliveryQuery;
            //初始化列表
            InitFormDelivery(dgvDeliveryQuery);

            // nodeName and the ini section both use the control's own name, and InitColumnInfo
            // reads the column layout from that section of DeliverySettlematchQuery.ini.
            nodeName = "DeliverySettlematchQuery";
            InitColumnInfo("DeliverySettlematchQuery.ini", "DeliverySettlematchQuery");
        }

        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFont()
        {
            this.Font = FormStyleConfig.QueryFont;
        }

        /// <summary>
        /// 设置界面控件颜色
        /// </summary>
        protected override void SetColor()
        {
            //--------------------------------------------------------------------
            //界面
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            // The control's colors come from the shared system palette, so a skin change reaches
            // this control through this override rather than through the designer values.
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            lbSplit.BackColor = SYSCommon.Library.SysColors.BackColor;
            // The three filter combo boxes are recolored by the shared helper so they match the
            // other query panels.
            ControlColorSet.SetColor(tbDeliveryID);
            ControlColorSet.SetColor(tbCommodityName);
            ControlColorSet.SetColor(tbPairMode);

            //--------------------------------------------------------------------
            //搜索按钮
            this.btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            // The pressed color equals the normal color, so pressing the search button shows no
            // separate shade; only hovering changes it.
            this.btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            //重置按钮
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            // The reset button uses the refresh palette, again with the pressed color equal to the
            // normal color.
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置界面位置
        /// </summary>
        protected override void SetControlStyle()
        {
            // The split label's width and the sizes set on the next line both come from the style
            // dictionary entry keyed by this.Name, which the designer sets to
            // DeliverySettlematchQuery.
            lbSplit.Width = FormStyleConfig.controlStyleDic[this.Name]["lbSplit"].Width;

            // Child controls are scaled by queryFontScaleX first; the vertical positions below are
            // recomputed afterwards so they use the scaled heights.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            // Centers the code label in the filter panel: with a panel height of 40 and a label
            // height of 12 the label's Y becomes 20 - 6 = 14.
            labDeliveryID.Location = new Point(labDeliveryID.Location.X, pnlFilter.Height / 2 - labDeliveryID.Height / 2);

            // Each Y comes from CalculateY with a reference control and the moved control's own
            // height; the search button follows the code label and the reset button follows the
            // search button, so btnSearch must be placed before btnReset.
            tbCommodityName.Location = new Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(labDeliveryID, tbCommodityName.Height));
            tbPairMode.Location = new Point(tbPairMode.Location.X, FormStyleConfig.CalculateY(tbPairMode, tbPairMode.Height));
            btnSearch.Location = new Point(btnSearch.Location.X, FormStyleConfig.CalculateY(labDeliveryID, btnSearch.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }
        #endregion

        #region 查询
        internal override void FillData2(object o)
        {
        }

        private void cboBillLoadingID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboCommodityNameValue_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void DirectsellWarehouseQueryCallback(object o)
        {

        }

        private void FillWarehouse(object o)
        {
        }
        
        private void cboWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {

        }

        private void DirectsellDeliveryFundApplyCallback(object o)
        {
        }

        private void GetDirectsellDeliveryFundApply(object o)
        {
        }

        private void DirectsellDeliveryApplyCallback(object o)
        {

        }

        private void GetDirectsellDeliveryApply(object o)
        {

        }

        private bool ValidateData()
        {
            return false;
        }

        private void tbDeliveryCount_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 撤销

        internal override void FillData(object o)
        {
            // The argument is expected to be a list of match result VOs; anything else turns into
            // null through the as cast, which GetDirectsellDeliveryData turns into an empty table
            // that still has its columns.
            List<DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.DeliverySettlematchQueryResultCollectionVO> resultList = o as List<DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.DeliverySettlematchQueryResultCollectionVO>;

            //根据条件,创建sql
            CreateSql();

            // The whole table is replaced on every fill, and CreateSql has just refreshed the
            // shared sql string from the current combo selections before the new table is bound.
            dataTable = GetDirectsellDeliveryData(resultList);
            // MatchID is the key column name handed to the base class binding.
            BindingData("MatchID");
        }


        #region 转换数据
        /// <summary>
        /// Builds a table whose columns come from CreateDataTable and fills only the columns that
        /// table actually has, so the column set can change without this method changing; Operate
        /// is the one column written without that check.
        /// </summary>
        private DataTable GetDirectsellDeliveryData(List<DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO.DeliverySettlematchQueryResultCollectionVO> resultList)
        {
            DataTable dt = new DataTable("Delivery");
            try
            {
                // Columns are created before the empty check, so a null or empty list still gives
                // a table with the full column set and the grid keeps its headers.
                CreateDataTable(dt);
                if (resultList == null || resultList.Count == 0)
                {
                    return dt;
                }
                foreach (var result in resultList)
                {
                    DataRow dr = dt.NewRow();

                    if (dt.Columns.Contains("MatchID"))
                    {
                        dr["MatchID"] = result.MatchID;
                    }

                    // Only status 0 gets the combined confirm/reject image, whose left and right
                    // halves are the click targets in dgvOutBillApply_CellMouseClick; every other
                    // status gets the placeholder image from the same skin folder.
                    if (result.MatchStatus == 0)
                    {
                        // The image is loaded from the skin folder for each row; if the file
                        // cannot be loaded the exception lands in the catch below and the
                        // remaining rows are not added.
                        dr["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/OKCancel.png"));
                    }
                    else
                    {
                        dr["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/--.png"));
                    }

                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = result.CommodityID;
                    }

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // The displayed name is looked up in the shared commodity collection by ID
                        // instead of being taken from the result, so a null collection or an
                        // unknown ID shows "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(result.CommodityID))
                        {
                            dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[result.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = "--";
                        }
                    }

                    if (dt.Columns.Contains("Buyer"))
                    {
                        dr["Buyer"] = result.Buyer;
                    }
                    if (dt.Columns.Contains("Seller"))
                    {
                        dr["Seller"] = result.Seller;
                    }
                    if (dt.Columns.Contains("ApplyIdBuy"))
                    {
                        dr["ApplyIdBuy"] = result.ApplyIdBuy;
                    }
                    if (dt.Columns.Contains("ApplyIdSell"))
                    {
                        dr["ApplyIdSell"] = result.ApplyIdSell;
                    }
                    if (dt.Columns.Contains("Godown"))
                    {
                        // Merges the two receipt IDs: if the first is empty the second is used, if
                        // the second is empty the first is used, and if both are set they are
                        // joined as "A1,B2"; the receipt click handler splits on that comma to
                        // pick one.
                        if (string.IsNullOrEmpty(result.DidingGodown))
                        {
                            dr["Godown"] = result.NormalGodown;
                        }
                        else if (string.IsNullOrEmpty(result.NormalGodown))
                        {
                            dr["Godown"] = result.DidingGodown;
                        }
                        else if (!string.IsNullOrEmpty(result.DidingGodown) && !string.IsNullOrEmpty(result.NormalGodown))
                        {
                            // The comma joined here is the separator the click handler uses to
                            // choose the left or the right receipt.
                            dr["Godown"] = result.DidingGodown + "," + result.NormalGodown;
                        }

                    }
                    if (dt.Columns.Contains("Quantity"))
                    {
                        dr["Quantity"] = result.Quantity;
                    }

                    if (dt.Columns.Contains("DidingQuantity"))
                    {
                        dr["DidingQuantity"] = result.DidingQuantity;
                    }

                    if (dt.Columns.Contains("ExchangeRate"))
                    {
                        dr["ExchangeRate"] = result.ExchangeRate;
                    }

                    if (dt.Columns.Contains("MatchStatus"))
                    {
                        // The numeric status is used as an index into the MatchStatus text array,
                        // so the grid stores the text; a status outside the array throws and the
                        // catch below ends the loop. The same array fills the status filter, so
                        // filter text and cell text match.
                        dr["MatchStatus"] = ResourceFields.MatchStatus[result.MatchStatus];
                    }

                    if (dt.Columns.Contains("MatchStatusBuy"))
                    {
                        // Buyer and seller statuses are both turned into text through the
                        // MatchStatusBuy array.
                        dr["MatchStatusBuy"] = ResourceFields.MatchStatusBuy[result.MatchStatusBuy];
                    }
                    if (dt.Columns.Contains("MatchStatusSell"))
                    {
                        dr["MatchStatusSell"] = ResourceFields.MatchStatusBuy[result.MatchStatusSell];
                    }

                    if (dt.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = result.CreateTime;
                    }

                    if (dt.Columns.Contains("ModifyTime"))
                    {
                        dr["ModifyTime"] = result.ModifyTime;
                    }

                    // A row is added only after all its fields are set, so a row that throws part
                    // way is not added, while earlier rows stay.
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the caller still receives the table with whatever
                // rows were added before the failure.
                DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("配对查询的数据表生成datatable出错： " + ex.Message);
            }

            return dt;
        }


        private void SetOperatorIamge(DataRow row, short status, string isChooseNo)
        {
           
        }

        /// <summary>
        /// The request goes through the main form's shared query object; this control does not
        /// issue it itself.
        /// </summary>
        internal override void DataQuery()
        {
            mebsTrade.queryData.DeliverySettlematchQuery();
        }

        private void DirectsellDeliveryRevokeCallback(object o)
        {

        }

        private void GetDirectsellDeliveryRevoke(object o)
        {

        }

        private void DirectsellDeliverySureCallback(object o)
        {

        }

        private void GetDirectsellDeliverySure(object o)
        {

        }

        /// <summary>
        /// The hand cursor marks the last column, which holds the operate image, for data rows
        /// only; header cells (row -1) and all other cells get the arrow.
        /// </summary>
        private void dgvDeliveryQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void dgvDeliveryQuery_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Move also shows the hand over the second-to-last column; the row and column checks
            // apply only to the first part of the condition, so any cell of that column qualifies.
            if ((e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
                || e.ColumnIndex == currentDgv.Columns.Count - 2)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void dgvDeliveryQuery_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving one of those two columns restores the arrow; leaving any other cell leaves
            // the cursor as it is, and entering the next cell sets it again.
            if ((e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
                || e.ColumnIndex == currentDgv.Columns.Count - 2)
            {
                this.Cursor = Cursors.Arrow;
            }

        }
        #endregion

        #endregion

        #region 条件查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from the current selections before the refresh, so the refresh
            // uses what is on screen at the moment of the click.
            CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void CreateSql()
        {
            // Starting from "1=1" lets every condition be appended with " and " whichever ones are
            // chosen. Index 0 is the select-all entry from InitFilter, so only a real choice adds
            // a condition; single quotes are doubled, e.g. O'K becomes 'O''K'. Code C01 with no
            // other choice gives "1=1 and CommodityID='C01'".
            sql = "1=1";
            if (tbDeliveryID.SelectedIndex > 0)
            {

                sql += string.Format(" and CommodityID='{0}'", tbDeliveryID.Text.Replace("'", "''"));
            }
            if (tbCommodityName.SelectedIndex > 0)
            {

                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));

            }
            if (tbPairMode.SelectedIndex > 0)
            {
                // The status condition compares the combo text, which comes from the same
                // MatchStatus array that produced the text stored in the grid's MatchStatus
                // column.
                sql += string.Format(" and MatchStatus='{0}'", tbPairMode.Text.Replace("'", "''"));

            }
        }

        /// <summary>
        /// Rebinds the table already held in memory without a new request, so only the current
        /// filter and key are applied again.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            BindingData("MatchID");
        }


        private void btnQueryReset_Click(object sender, EventArgs e)
        {
            // All three combos go back to the select-all entry at index 0, and sql is set straight
            // to the match-everything filter that CreateSql would also produce for those
            // selections.
            tbDeliveryID.SelectedIndex = 0;
            tbCommodityName.SelectedIndex = 0;
            tbPairMode.SelectedIndex = 0;
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);

        }


        private void dgvDeliveryQuery_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        #endregion

        #region 按钮控制

        private void SelAll_Click()
        {
            if (dgvDeliveryQuery.Rows.Count == 1)
            {
                dgvDeliveryQuery.Rows[0].Cells[0].Value = true;
                return;
            }
            if (dgvDeliveryQuery.Rows.Count > 1)
            {
                for (int iRow = 0; iRow < dgvDeliveryQuery.Rows.Count; iRow++)
                {
                    string sstatus = dgvDeliveryQuery.Rows[iRow].Cells["Status"].Value.ToString();

                    if (dgvDeliveryQuery.Rows[iRow].Cells["CommodityID"].Value.ToString() == ResourceFields.Totalize)
                        continue;

                    if (sstatus == ResourceFields.DeliveryOrderState[1] || sstatus == ResourceFields.DeliveryOrderState[2])
                    {
                        dgvDeliveryQuery.Rows[iRow].Cells[0].Value = true;
                    }
                    else
                    {
                        dgvDeliveryQuery.Rows[iRow].Cells[0].Value = false;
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
                for (int iRow = 0; iRow < dgvDeliveryQuery.Rows.Count; iRow++)
                {
                    if (dgvDeliveryQuery.Rows[iRow].Cells["CommodityID"].Value.ToString() == ResourceFields.Totalize)
                        continue;
                    dgvDeliveryQuery.Rows[iRow].Cells[0].Value = false;
                }
            }
        }

        #endregion

        #region 申请撤销交收申请
        private void RevokeCallback(object o)
        {
            SendOrPostCallback dcb = new SendOrPostCallback(GetRevokeResult);
            mebsTrade.synchronizationContest.Send(dcb, o);
        }

        private void GetRevokeResult(object o)
        {
            DeliveryWithDrawResponseVO responseVO = o as DeliveryWithDrawResponseVO;
            if (responseVO == null)
            {

                if (DirectsellSetInfo.revokeShowDialog == 0)
                    MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                else
                    mebsTrade.SetStateInfo("网络连接超时", SYSCommon.Library.SysColors.ErrorColor);
                return;
            }

            string msgSuccess = string.Empty;
            string msgFail = string.Empty;
            int success = 0;
            int fail = 0;
            List<string> errArray = new List<string>();
            errArray.AddRange(responseVO.Result.ErrorOrderNO.Split(','));

            for (int i = 0; i < errArray.Count; i++)
            {
                if (errArray[i].Contains(":"))
                {
                    if (UtilCommon.ConvertType.StrToLong(errArray[i].Split(':')[1]) < 0)
                    {
                        if (fail <= 2)
                        {
                            msgFail += errArray[i].Split(':')[0];
                            msgFail = msgFail + "\r\n撤单失败：" + SYSCommon.Library.SysErrorCode.GetErrorMessageByErrorCode(errArray[i].Split(':')[1]);
                            msgFail += "\r\n";
                        }
                        fail++;
                    }
                    else
                    {
                        if (success <= 5)
                        {
                            msgSuccess += errArray[i].Split(':')[0];
                            msgSuccess += "\r\n";
                        }
                        success++;
                    }
                }
            }
            if (fail > 2)
            {
                msgFail += "......\r\n";
            }
            if (success > 5)
            {
                msgSuccess += "......\r\n";
            }

            if (success > 0 && fail > 0)
            {
                if (DirectsellSetInfo.revokeShowDialog == 0)
                {
                    MyMessageBox.Show(msgFail, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ResourceFields.IconLabel);
                }
            }
            if (success > 0 && fail == 0)
            {
                if (DirectsellSetInfo.revokeShowDialog == 0)
                {
                    MyMessageBox.Show(msgSuccess + "撤单申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, ResourceFields.IconLabel);
                }
            }
            if (fail > 0 && success == 0)
            {
                if (DirectsellSetInfo.revokeShowDialog == 0)
                    MyMessageBox.Show(msgFail, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
        }
        private void DirectsellGetSelectnum(string deliveryID)
        {
        }

        private void DirectsellGetSelectnumCallback(object o)
        {

        }

        private void DirectsellGetSelectnumInfo(object o)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return false;
        }

        private void btnSelAll_Click(object sender, EventArgs e)
        {

        }

        private void btnSelNo_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void dgvOutBillApply_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region 配对确认/拒绝双向操作
            // The operate image sits in the last column; e.X is relative to the clicked cell, so a
            // cell 80 wide sends a confirm for X = 30 and a reject for X = 40 or more.
            if (e.ColumnIndex == dgvDeliveryQuery.Columns.Count - 1 && e.RowIndex >= 0)
            {
                // x is the width of the last column, which is the clicked column here, so the
                // halves follow column resizing.
                int x = dgvDeliveryQuery.Columns[dgvDeliveryQuery.ColumnCount - 1].Width;
                string pairID = dgvDeliveryQuery.Rows[e.RowIndex].Cells["MatchID"].Value.ToString();
                string pairStatus = dgvDeliveryQuery.Rows[e.RowIndex].Cells["MatchStatus"].Value.ToString();
                string buyID = dgvDeliveryQuery.Rows[e.RowIndex].Cells["Buyer"].Value.ToString();
                string sellID = dgvDeliveryQuery.Rows[e.RowIndex].Cells["Seller"].Value.ToString();
                // The current user is compared with the row's buyer: a match sends side "B" and
                // every other user is sent as "S".
                string curID = SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().UserID;

                // The request is sent only when the row's displayed status text contains the label
                // 配对状态; for any other status text the click does nothing.
                if (pairStatus.Contains("配对状态"))
                {
                    if (e.X < x / 2)
                    {
                        DeliverySettlematchOpConditionVO doVO = new DeliverySettlematchOpConditionVO();
                        if (buyID == curID)
                        {
                            doVO.buyOrSell = "B";
                        }
                        else
                        {
                            doVO.buyOrSell = "S";
                        }
                        doVO.pairID = pairID;
                        // operate "1" is sent for the left half and "0" for the right half; the
                        // pair ID and side are the same in both branches.
                        doVO.operate = "1";
                        // The service answers on another thread through this WaitCallback, which
                        // is why DeliverySettlematchOpCallbackCallback passes the result to the UI
                        // thread.
                        WaitCallback cb = new WaitCallback(DeliverySettlematchOpCallbackCallback);
                        DeliverySettlematchOpService doOP = new DeliverySettlematchOpService();
                        doOP.DeliverySettlematchOpByAsync(doVO, cb);
                    }
                    else if (e.X >= x / 2)
                    {
                        DeliverySettlematchOpConditionVO doVO = new DeliverySettlematchOpConditionVO();
                        if (buyID == curID)
                        {
                            doVO.buyOrSell = "B";
                        }
                        else
                        {
                            doVO.buyOrSell = "S";
                        }
                        doVO.pairID = pairID;
                        doVO.operate = "0";
                        WaitCallback cb = new WaitCallback(DeliverySettlematchOpCallbackCallback);
                        DeliverySettlematchOpService doOP = new DeliverySettlematchOpService();
                        doOP.DeliverySettlematchOpByAsync(doVO, cb);
                    }

                }
            }
            #endregion

            #region 仓单查看跳转,弹框显示仓单详情
            // The receipt column is found by counting from the right end of the grid, so adding,
            // removing or reordering trailing columns moves the clickable column. The split point
            // uses the width of the clicked column.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvDeliveryQuery.Columns.Count - 10)
            {
                // Both branches below read the displayed cell of the clicked row, so sorting or
                // filtering the view does not change which record is used.
                DataTable dt = (dgvDeliveryQuery.DataSource as DataView).Table;
                // The Godown cell holds one receipt ID or two joined by a comma, as built in
                // GetDirectsellDeliveryData.
                string godown = dgvDeliveryQuery.Rows[e.RowIndex].Cells["Godown"].Value.ToString();
                // The split point is half the width of the clicked column, the same rule as the
                // confirm and reject halves.
                int x = dgvDeliveryQuery.Columns[e.ColumnIndex].Width;

                string billID = "";
                // The click is handled only while the bound table has more rows than the clicked
                // row index.
                if (dt.Rows.Count > e.RowIndex)
                {
                    if (godown.Contains(","))
                    {
                        // For "A1,B2" in a cell 100 wide, X = 20 queries A1 and X = 60 queries B2.
                        if (e.X < x / 2)
                        {
                            billID = godown.Split(',')[0];
                            DeliveryBillQueryConditionVO queryVO = new DeliveryBillQueryConditionVO();
                            queryVO.billID = billID;
                            WaitCallback cb = new WaitCallback(DeliveryBillQueryCallbackCallback);
                            DeliveryBillQueryService queryService = new DeliveryBillQueryService();
                            queryService.DeliveryBillQueryByAsync(queryVO, cb);
                        }
                        else
                        {
                            billID = godown.Split(',')[1];
                            DeliveryBillQueryConditionVO queryVO = new DeliveryBillQueryConditionVO();
                            queryVO.billID = billID;
                            WaitCallback cb = new WaitCallback(DeliveryBillQueryCallbackCallback);
                            DeliveryBillQueryService queryService = new DeliveryBillQueryService();
                            queryService.DeliveryBillQueryByAsync(queryVO, cb);
                        }
                    }
                    else
                    {
                        // Without a comma the whole cell text is sent as the receipt ID, whichever
                        // half was clicked.
                        DeliveryBillQueryConditionVO queryVO = new DeliveryBillQueryConditionVO();
                        queryVO.billID = godown;
                        WaitCallback cb = new WaitCallback(DeliveryBillQueryCallbackCallback);
                        DeliveryBillQueryService queryService = new DeliveryBillQueryService();
                        queryService.DeliveryBillQueryByAsync(queryVO, cb);
                    }
                }
            }
            #endregion
        }

        #region 确认或拒绝交收配对信息
        /// <summary>
        /// Runs on the thread the async service calls back on; Send blocks until
        /// GetDeliverySettlematchOpInfo has finished on the UI thread, including the user closing
        /// its message box, and a failure while dispatching is logged instead of escaping to that
        /// thread.
        /// </summary>
        private void DeliverySettlematchOpCallbackCallback(object o)
        {
            try
            {
                SendOrPostCallback dcb = new SendOrPostCallback(GetDeliverySettlematchOpInfo);
                mebsTrade.synchronizationContest.Send(dcb, o);
            }
            catch (Exception ex)
            {
                DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("确认或者拒绝操作回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// A null response is reported as a connection timeout, a negative RetCode shows the
        /// server's message, and anything else shows a completion message.
        /// </summary>
        private void GetDeliverySettlematchOpInfo(object o)
        {
            DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliverySettlematchOpResponseVO respVO = o as DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliverySettlematchOpResponseVO;
            if (respVO == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            if (respVO.Result.RetCode < 0)
            {
                MyMessageBox.Show(respVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            else
            {
                MyMessageBox.Show("操作完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
            }
        }
        #endregion


        #region 交收仓单详情查询回调方法
        /// <summary>
        /// Same hand-off as the confirm and reject callback: the receipt result is passed to the UI
        /// thread and a dispatch failure is only logged.
        /// </summary>
        private void DeliveryBillQueryCallbackCallback(object o)
        {
            try
            {
                SendOrPostCallback dcb = new SendOrPostCallback(GetDeliveryBillQueryInfo);
                mebsTrade.synchronizationContest.Send(dcb, o);
            }
            catch (Exception ex)
            {
                DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查看仓单详情回调出错：" + ex.Message);
            }
        }

        private void GetDeliveryBillQueryInfo(object o)
        {
            DeliveryBillQueryResponseVO respVO = o as DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO.DeliveryBillQueryResponseVO;
            // A missing response and a response without a result are both reported as a connection
            // timeout.
            DeliveryBillQueryResultVO resultVO = respVO == null ? null : respVO.Result;
            if (resultVO == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            if (resultVO.RetCode < 0)
            {
                MyMessageBox.Show(resultVO.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            #region 显示格式构建
            // Receipt properties are flattened into "name,value;" pairs, e.g. (Grade, A) and
            // (Origin, X) give "Grade,A;Origin,X;", then split apart again below.
            List<PROVO> BillList = resultVO.BillPropertyList.KeyValueVOList;
            string propertyText = "";
            foreach (PROVO v in BillList)
            {
                propertyText = propertyText + v.propertyName + "," + v.propertyValue + ";";
            }
            // The trailing semicolon leaves an empty last element, which the empty-part check
            // below skips.
            string[] properties = propertyText.Split(';');
            string rt = string.Empty;
            // The six fixed receipt fields come first, each as "label : value" separated by a
            // blank line.
            rt = string.Format("{0} : {1}\r\n\r\n{2} : {3}\r\n\r\n{4} : {5}\r\n\r\n{6} : {7}\r\n\r\n{8} : {9}\r\n\r\n{10} : {11}",
                     "仓单号", resultVO.billID, ResourceFields.CommodityIDLabel, resultVO.commodityID, "商品名称", resultVO.commodityName,
                     "数量", resultVO.quantity, "仓库Id", resultVO.warehouseID, "仓库名称", resultVO.warehouseName);
            foreach (string s in properties)
            {
                string[] Prop = s.Split(',');
                // Any pair with an empty name or value is skipped; a value that itself holds a
                // comma is cut at it, so "Grade,1,2" shows as "Grade : 1", and a semicolon inside
                // a value splits it into separate entries.
                if (!Prop.Contains(""))
                {
                    rt = rt + string.Format("\r\n\r\n{0} : {1}", Prop[0], Prop[1]);

                }
            }

            #endregion
            // All receipt details are shown in one modal box titled 仓单详情.
            MyMessageBox.Show(rt, "仓单详情", MessageBoxButtons.OK, ResourceFields.IconLabel);
        }
        #endregion
        /// <summary>
        /// Clears and refills the three filter combos with the select-all entry at index 0 of each,
        /// which CreateSql reads as no condition; codes and names are added in the same loop, so
        /// the same index in both lists refers to the same commodity.
        /// </summary>
        public override void InitFilter()
        {
            tbDeliveryID.Items.Clear();
            tbCommodityName.Items.Clear();
            tbPairMode.Items.Clear();

            tbDeliveryID.Items.Add(ResourceFields.SelectAll);
            tbCommodityName.Items.Add(ResourceFields.SelectAll);
            tbPairMode.Items.Add(ResourceFields.SelectAll);
            //状态

            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                foreach (KeyValuePair<string, DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO.CommodityResultCollectionVO> commodity in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities whose status is Normal or UpdateAssetRatio are offered in
                    // the code and name filters.
                    if (commodity.Value.CommodityStatus == (short)ECommodityStatusCode.Normal ||
                        commodity.Value.CommodityStatus == (short)ECommodityStatusCode.UpdateAssetRatio)
                    {
                        tbDeliveryID.Items.Add(commodity.Key.ToString());
                        tbCommodityName.Items.Add(commodity.Value.CommodityName.ToString());
                    }
                }
            }


            // The status filter lists every text in the MatchStatus array, the same texts written
            // into the grid's MatchStatus column.
            tbPairMode.Items.AddRange(ResourceFields.MatchStatus);
            // The selections are reset to select-all only after all items are added, so each combo
            // has at least the select-all entry when index 0 is set.
            tbDeliveryID.SelectedIndex = 0;
            tbCommodityName.SelectedIndex = 0;
            tbPairMode.SelectedIndex = 0;
        }
    }
}
