using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using DirectsellService;
using DirectsellService.VO;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellService.Enum;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

using DirectsellTradeView.VO;
using DirectsellTradeView.Library;
using DirectsellTradeView.Handle;

using MyMessageBox = OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;
using UtilCommon;



namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 委托查询类
    /// </summary>
    public class OrderQuery : DataQueryAbstract
    {

        private OrderWithDrawService orderWithDrawService;

        /// <summary>
        /// Order numbers for the current withdraw request. Each revoke action clears and refills
        /// this list before calling Revoke.
        /// </summary>
        List<string> orderList = new List<string>();


        public OrderQuery(DirectsellTrade mainForm)
        {
            this.InitializeComponent();

            // mebsTrade must be set before anything else, because later calls use it for querying,
            // focus, status text and the UI synchronization context.
            this.mebsTrade = mainForm;
            this.InitForm(dgvOrder);
            this.nodeName = "DirectsellOrderQuery";
            this.InitColumnInfo("DirectsellOrderQuery.ini", "DirectsellOrderQuery");
            this.InitContextMenuStrip(this.contextMenuStripOrder);

            this.orderWithDrawService = new OrderWithDrawService();
        }

        /// <summary>
        /// 设置界面颜色
        /// </summary>
        protected override void SetColor()
        {
            this.ForeColor = SysColors.ForeColor;
            this.BackColor = SysColors.IssueDgvBackColor;

            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            ControlColorSet.SetColor(cboState);

            this.btnRefresh.ForeColor = SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;





            ControlColorSet.SetColor(btnRevoke);
        }


        #region 控件设置

        /// <summary>
        /// 设置控件属性
        /// </summary>
        protected override void SetControlStyle()
        {
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name],
                                              FormStyleConfig.queryFontScaleX);
            this.cboCommodityID.Location = new Point(this.cboCommodityID.Location.X,
                                                     FormStyleConfig.CalculateY(this.lbCommodityID,
                                                                                this.cboCommodityID.Height));
            this.cboCommodityName.Location = new Point(this.cboCommodityName.Location.X,
                                                       FormStyleConfig.CalculateY(this.lbCommodityName,
                                                                                  this.cboCommodityID.Height));
            this.cboBuySell.Location = new Point(this.cboBuySell.Location.X,
                                                 FormStyleConfig.CalculateY(this.lbBuySell, this.cboBuySell.Height));
            this.cboState.Location = new Point(this.cboState.Location.X,
                                               FormStyleConfig.CalculateY(this.lbState, this.cboState.Height));

            this.btnRefresh.Location = new Point(this.btnRefresh.Location.X,
                                               FormStyleConfig.CalculateY(this.cboState, this.btnRefresh.Height));
            this.btnReset.Location = new Point(this.btnReset.Location.X,
                                               FormStyleConfig.CalculateY(this.cboState, this.btnReset.Height));
            this.btnRevoke.Location = new Point(this.btnRevoke.Location.X,
                                               FormStyleConfig.CalculateY(this.btnRefresh, this.btnRevoke.Height));
            this.btnRefresh.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"][
                                   "button.filletRadius"].Width;
            this.btnReset.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"][
                                   "button.filletRadius"].Width;
            this.btnRevoke.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"][
                       "button.filletRadius"].Width;
            // Minimum tab width: the right edge of the revoke button plus a 20-pixel margin.
            tabMainMinWidth = btnRevoke.Location.X + this.btnRevoke.Width + 20;

            // The buy/sell filter is shown only when buying is enabled in Config.
            if (Config.isBuyEnable)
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


        /// <summary>
        /// 初始化过滤条件
        /// </summary>
        public override void InitFilter()
        {
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            this.cboBuySell.Items.Clear();
            this.cboState.Items.Clear();
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);

            this.cboBuySell.Items.Add(ResourceFields.SelectAll);
            this.cboState.Items.Add(ResourceFields.SelectAll);
            try
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> entry in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with status 0 or 1 are offered as filter choices.
                    if (entry.Value.CommodityStatus == 0 || entry.Value.CommodityStatus == 1)
                    {
                        this.cboCommodityID.Items.Add(entry.Value.CommodityID);
                        this.cboCommodityName.Items.Add(entry.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception)
            {

            }


            // Only BUY and SELL texts are offered. These are the texts written into BuySellText,
            // so a selection filters by exact match.
            this.cboBuySell.Items.AddRange(new object[] { ResourceFields.BuySell[(int)EBuySellType.BUY], ResourceFields.BuySell[(int)EBuySellType.SELL] });
            this.cboState.Items.AddRange(ResourceFields.OrderStates);

            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboState.SelectedIndex = 0;
        }
        /// <summary>
        /// 赋值DataGridView(登陆时)
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // Filter text for the view's RowFilter. Index 0 of every combo is the "select all"
            // entry, so only an index above 0 adds a condition. Single quotes are doubled so that
            // a value such as O'K still gives a valid string literal.
            List<OrderResultCollectionVO> OrderInfoList = (List<OrderResultCollectionVO>)o;
            string strFilter = " 1=1 ";
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                strFilter += " and CommodityID = '" + this.cboCommodityID.Text.Replace("'", "''") + "'";
            }

            if (this.cboCommodityName.SelectedIndex > 0)
            {
                strFilter += " and CommodityName = '" + this.cboCommodityName.Text.Replace("'", "''") + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                strFilter += " and BuySellText ='" + this.cboBuySell.Text.Replace("'", "''") + "' ";
            }
            if (cboState.SelectedIndex > 0)
            {
                strFilter += " and Status ='" + this.cboState.Text.Replace("'", "''") + "' ";
            }
            DataTable dt = GetOrderDataSet(OrderInfoList, dicColumnInfo);
            if (dt != null)
            {
                this.dataSet = new DataSet();
                dataSet.Tables.Add(dt);
                // Newest orders come first because rows are sorted by OrderNo descending. The
                // totals row is added after the filter, so it sums only the orders the user can
                // see.
                var dv = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["OrderTable"], strFilter, "OrderNo", "Desc"));
                AddTotalRows(dv);
                this.dgvOrder.DataSource = dv;
                // This must run after DataSource is set, because it reads the grid rows that the
                // binding has just created.
                SetCheckBoxState();
            }
        }
        /// <summary>
        /// 根据委托查询返回数据生成委托记录DataSet
        /// </summary>
        /// <param name="OrderInfoList"></param>
        /// <param name="dictOrderColumnInfo"></param>
        /// <returns></returns>
        private DataTable GetOrderDataSet(List<OrderResultCollectionVO> OrderInfoList, Dictionary<string, ColItemInfo> dictOrderColumnInfo)
        {
            try
            {
                DataTable dt = new DataTable("OrderTable");
                CreateDataTable(dt);
                if (OrderInfoList == null || OrderInfoList.Count == 0)
                {
                    return dt;
                }
                DataRow row;
                for (var i = 0; i < OrderInfoList.Count; i++)
                {
                    OrderResultCollectionVO info = OrderInfoList[i];
                    // Orders of type PROOF_OPERATE are never shown, and they are not counted in
                    // the totals row.
                    if (info.OrderType != (int)EOrderType.PROOF_OPERATE)
                    {
                        string commodityId = info.CommodityID;
                        row = dt.NewRow();

                        if (dt.Columns.Contains("OrderNo"))
                        {
                            row["OrderNo"] = info.OrderNo;
                        }
                        if (dt.Columns.Contains("OrderTime"))
                        {
                            row["OrderTime"] = info.OrderTime;
                        }

                        if (dt.Columns.Contains("CommodityID"))
                        {
                            row["CommodityID"] = commodityId;
                        }

                        if (dt.Columns.Contains("CommodityName"))
                        {
                            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(commodityId))
                            {
                                row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[commodityId].CommodityName.ToString();
                            }
                            else
                            {
                                row["CommodityName"] = "-";
                            }
                        }
                        if (dt.Columns.Contains("BuySell"))
                        {
                            row["BuySell"] = info.BuySell;
                        }
                        if (dt.Columns.Contains("BuySellText"))
                        {
                            // BuySell, OrderTransfer, TransferMode, TimeTransferFlag and
                            // BillOrderType are used directly as indexes into the resource arrays.
                            // A value outside an array throws, and the catch at the end returns
                            // null for the whole table.
                            row["BuySellText"] = ResourceFields.BuySell[info.BuySell];
                        }
                        if (dt.Columns.Contains("OrderTransfer"))
                        {
                            row["OrderTransfer"] = info.OrderTransfer;
                        }
                        if (dt.Columns.Contains("OrderTransferText"))
                        {
                            row["OrderTransferText"] = ResourceFields.OrderTransfer[info.OrderTransfer];
                        }
                        if (dt.Columns.Contains("TransferMode"))
                        {
                            row["TransferMode"] = ResourceFields.TransferMode[info.TransferMode];
                        }
                        if (dt.Columns.Contains("TimeTransferFlag"))
                        {
                            row["TimeTransferFlag"] = ResourceFields.TimeTransferFlag[info.TimeTransferFlag];
                        }
                        if (dt.Columns.Contains("TransferPrice"))
                        {
                            row["TransferPrice"] = info.TransferPrice;
                        }
                        if (dt.Columns.Contains("TransferHoldID"))
                        {
                            row["TransferHoldID"] = info.TransferHoldID;
                        }
                        // The Remark column shows the one detail that fits the transfer mode:
                        // nothing for modes 0 and 1, the time flag text for mode 2, the price with
                        // two decimals for mode 3 (12.5 shows as "12.50"), and the hold ID for
                        // mode 4.
                        if (dt.Columns.Contains("Remark"))
                        {
                            switch (info.TransferMode)
                            {
                                case 0:
                                case 1:
                                    row["Remark"] = string.Empty;
                                    break;
                                case 2:
                                    row["Remark"] = ResourceFields.TimeTransferFlag[info.TimeTransferFlag];
                                    break;
                                case 3:
                                    row["Remark"] = info.TransferPrice.ToString("f2");
                                    break;
                                case 4:
                                    row["Remark"] = info.TransferHoldID;
                                    break;
                                default:
                                    row["Remark"] = string.Empty;
                                    break;
                            }
                        }
                        if (dt.Columns.Contains("OrderPrice"))
                        {
                            row["OrderPrice"] = info.OrderPrice;
                        }
                        if (dt.Columns.Contains("OrderQuantity"))
                        {
                            row["OrderQuantity"] = info.OrderQuantity;
                        }
                        if (dt.Columns.Contains("FrozenFund"))
                        {
                            row["FrozenFund"] = info.FrozenFund;
                        }
                        if (dt.Columns.Contains("BalanceQty"))
                        {
                            row["BalanceQty"] = info.BalanceQty;
                        }
                        if (dt.Columns.Contains("BillOrderType"))
                        {
                            row["BillOrderType"] = ResourceFields.BillOrderType[(int)info.BillOrderType];
                        }
                        if (dt.Columns.Contains("WithdrawTime"))
                        {
                            row["WithdrawTime"] = info.WithdrawTime;
                        }
                        if (dt.Columns.Contains("Status"))
                        {
                            // Status is 1-based while OrderStates is 0-based, so status 1 maps to
                            // OrderStates[0]. The same text is what the state filter and the
                            // revoke checks compare against.
                            row["Status"] = ResourceFields.OrderStates[info.Status - 1];
                        }
                        dt.Rows.Add(row);
                    }
                }
                return dt;
            }
            catch (Exception)
            {
                // Any failure while building rows gives null instead of a partial table. FillData
                // checks for null before binding.
                return null;
            }
        }
        /// <summary>
        /// 合计数据行
        /// </summary>
        /// <param name="dataView"></param>
        protected override void AddTotalRows(DataView dataView)
        {            
            // Any earlier totals row is removed first, so repeated filtering never stacks several
            // totals rows. The common case is a totals row at the end, which is deleted directly.
            // Otherwise every row is scanned for one.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityName"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (var i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["CommodityName"].ToString() == ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }
            // A totals row is added only when at least two orders are visible. A single order
            // would just repeat its own figures.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                long numOrderQty = 0L; long numBalanceQty =0L;
                for (var i = 0; i < dataView.Count; i++)
                {
                    // These casts assume both columns are typed as Int64 by CreateDataTable. A
                    // different column type would throw here.
                    numOrderQty += (Int64)dataView[i].Row["OrderQuantity"];
                    numBalanceQty += (Int64)dataView[i].Row["BalanceQty"];
                }
                var dvr = dataView.AddNew();
                // CommodityID is set to the Totalize marker so that selection, double-click,
                // checkbox and revoke code can recognise this row and skip it.
                dvr["CommodityID"] = ResourceFields.Totalize;
                // After AddNew the view count includes the new totals row, so Count - 1 is the
                // number of orders. For example, 3 orders give a count of 4 after AddNew, and the
                // row reads "3".
                dvr["CommodityName"] = string.Format(DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString("TotalNum"), dataView.Count - 1);
                dvr["OrderQuantity"] = numOrderQty;
                dvr["BalanceQty"] = numBalanceQty;
                dvr.EndEdit();

            }
        }

        #region 界面事件处理
        /// <summary>
        /// One handler serves all four filter combos. The ID and name combos are filled in the same
        /// order in InitFilter, so matching indexes pair an ID with its own name. Setting one index
        /// re-enters this handler through the other combo, and that second pass finds the indexes
        /// already equal.
        /// </summary>
        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cboComboBox = sender as ComboBox;
            var controlName = cboComboBox.Name;
            if ("cboCommodityID".Equals(controlName))
            {
                this.cboCommodityName.SelectedIndex = cboComboBox.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(controlName))
            {
                this.cboCommodityID.SelectedIndex = cboComboBox.SelectedIndex;
            }
            string strFilter = " 1=1 ";
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                strFilter += " and CommodityID = '" + this.cboCommodityID.Text.Replace("'", "''") + "'";
            }

            if (this.cboCommodityName.SelectedIndex > 0)
            {
                strFilter += " and CommodityName = '" + this.cboCommodityName.Text.Replace("'", "''") + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                strFilter += " and BuySellText ='" + this.cboBuySell.Text.Replace("'", "''") + "' ";
            }
            if (cboState.SelectedIndex > 0)
            {
                strFilter += " and Status ='" + this.cboState.Text.Replace("'", "''") + "' ";
            }
            // The view is rebuilt from the full OrderTable each time, so changing a filter never
            // narrows results that were already filtered.
            if (this.dataSet != null)
            {
                DataTable dt = DataGridViewCommon.DataTableSort(this.dataSet.Tables["OrderTable"], strFilter, "OrderNo", "Desc");                
                AddTotalRows(dt.DefaultView);
                this.dgvOrder.DataSource = dt.DefaultView;
                SetCheckBoxState();
            }
        }
        #endregion

        #region 委托查询业务处理

        /// <summary>
        /// 数据查询
        /// </summary>
        internal override void DataQuery()
        {
            this.mebsTrade.queryData.OrderQuery();
        }
        /// <summary>
        /// 从内存中获取数据查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            UserDataVO userDataVO = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userDataVO == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("委托查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> outOrderInfoVOList = new List<OrderResultCollectionVO>();
            // When the user data holds no order list, the grid keeps whatever it showed before.
            if (userDataVO.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                outOrderInfoVOList = (List<OrderResultCollectionVO>)userDataVO.HtDataInfo[EUserDataName.OrderData.ToString()];
                FillData(outOrderInfoVOList);
            }
        }
        #endregion
        /// <summary>
        /// 双击撤单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOrder_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string orderNo = this.dgvOrder.Rows[e.RowIndex].Cells["OrderNo"].Value.ToString();
            // Only orders in NEW or PART state can be withdrawn. A double-click on any other row,
            // except the totals row, shows a notice instead.
            if (EnableRevoke(e.RowIndex))
            {
                this.dgvOrder.Rows[e.RowIndex].Cells[0].Value = true;
                // The double-clicked order alone is withdrawn, whatever other rows are checked.
                this.orderList.Clear();
                this.orderList.Add(orderNo);
                Revoke();
            }
            else
            {
                if (dgvOrder.Rows[e.RowIndex].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize)
                {
                    MyMessageBox.MyMessageBox.Show(string.Format("挂单号：{0}不属于可撤挂单", orderNo), "提示", 
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                }
            }
        }
        /// <summary>
        /// 按键触发
        /// </summary>
        /// <param name="name"></param>
        internal void RevokeReady(string name)
        {
            // Names that do not match any case are ignored.
            switch (name)
            {
                case "BtnRevokeAll":
                    BtnRevokeAll_Click(null, null);
                    break;
                case "BtnRevokeBuy":
                    BtnRevokeBuy_Click(null, null);
                    break;
                case "BtnRevokeSell":
                    BtnRevokeSell_Click(null, null);
                    break;
                case "BtnRevokeLast":
                    BtnRevokeLast_Click(null, null);
                    break;
            }
        }
        /// <summary>
        /// 撤单申请
        /// </summary>
        private void Revoke()
        {
            mebsTrade.GetFocus();
            // Every revoke path ends here. An empty list, for example when no order is
            // withdrawable, shows a message and sends nothing.
            if (this.orderList.Count == 0)
            {
                MyMessageBox.MyMessageBox.Show("至少选中一条可操作数据！", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                return;
            }
            else
            {
                // When revokeShowDialog is 0, the user must confirm first and results are shown in
                // message boxes. Any other value skips the confirmation and reports through the
                // status bar.
                if (DirectsellSetInfo.revokeShowDialog == 0)
                {
                    // Order numbers are joined with "--" for display only. For example, 1001 and
                    // 1002 show as "1001--1002".
                    string orders = "";
                    orders += this.orderList[0];
                    for (int i = 1; i < this.orderList.Count; i++)
                    {
                        orders += "--";
                        orders += this.orderList[i].ToString();
                    }
                    if (DialogResult.OK !=
                        MyMessageBox.MyMessageBox.Show(string.Format("确定申请撤销挂单号为：\r\n{0}的挂单吗？", orders), "提示",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
                    {
                        // Cancelling clears every checkbox except the one on the totals row.
                        SelNone_Click();
                        return;
                    }
                }
                var outOrderWithDrawConditionVO = new OrderWithDrawConditionVO();
                // The request carries the order numbers joined by commas. For example, 1001 and
                // 1002 are sent as "1001,1002".
                string strOrder = string.Empty;
                foreach (var item in this.orderList)
                {
                    strOrder += item;
                    strOrder += ",";
                }
                strOrder = strOrder.TrimEnd(',');
                outOrderWithDrawConditionVO.OrderNo = strOrder;
                WaitCallback state = new WaitCallback(this.RevokeCallback);
                // The request runs in the background. RevokeCallback receives the response object,
                // or a non-response value that is reported as a timeout.
                orderWithDrawService.OrderWithDrawByAsync(outOrderWithDrawConditionVO, state);
            }
        }
        /// <summary>
        /// 撤单回调函数
        /// </summary>
        /// <param name="o"></param>
        private void RevokeCallback(object o)
        {
            // The callback is not on the UI thread, so Send runs GetRevokeResult on the form's
            // context and waits for it to finish before returning.
            SendOrPostCallback d = GetRevokeResult;
            this.mebsTrade.synchronizationContest.Send(d, o);
        }
        /// <summary>
        /// 得到撤单结果
        /// </summary>
        /// <param name="o"></param>
        private void GetRevokeResult(object o)
        {
            var o2 = o as OrderWithDrawResponseVO;
            // Anything other than an OrderWithDrawResponseVO, including null, is reported as a
            // network timeout.
            if (o2 == null)
            {
                if (DirectsellSetInfo.revokeShowDialog == 0)
                {
                    MyMessageBox.MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, ResourceFields.IconLabel);
                }
                else
                {
                    mebsTrade.SetStateInfo("网络连接超时", SysColors.ErrorColor);
                }
                return;
            }
            string succeddOrders = string.Empty;
            string failOrders = string.Empty;          
            int succeddNum = 0;
            int failNum = 0;
            var orderNoList = new List<string>();
            // Each entry of ErrorOrderNO has the form "orderNo:code". A negative code means
            // failure, and any other value means the request was accepted. For example,
            // "1001:0,1002:-5" gives 1001 as a success and 1002 as a failure. Entries without ':'
            // are skipped.
            orderNoList.AddRange(o2.Result.ErrorOrderNO.Split(','));
            for (int index = 0; index < orderNoList.Count; index++)
            {
                if (orderNoList[index].Contains(":"))
                {
                    if (ConvertType.StrToLong(orderNoList[index].Split(':')[1]) < 0)
                    {
                        // At most three failures are listed (counts 0 to 2) and at most six
                        // successes (counts 0 to 5). Any more are counted but shown only as
                        // "......".
                        if (failNum <= 2)
                        {
                            failOrders += orderNoList[index].Split(':')[0] + "撤单失败";
                            failOrders += "\r\n失败原因：" + SysErrorCode.GetErrorMessageByErrorCode(orderNoList[index].Split(':')[1]);
                            failOrders += "\r\n";
                        }
                        failNum++;
                    }
                    else
                    {
                        if (succeddNum <= 5)
                        {
                            succeddOrders += orderNoList[index].Split(':')[0];
                            succeddOrders += "\r\n";
                        }
                        succeddNum++;
                    }

                }
            }
            if (failNum > 2)
            {
                failOrders += "......\r\n";
            }
            if (succeddNum > 5)
            {
                succeddOrders += "......\r\n";
            }

            // On a mixed result only the failures are reported, with a warning icon.
            if (succeddNum > 0 && failNum > 0)
            {
                if (DirectsellSetInfo.revokeShowDialog == 0)
                {
                    MyMessageBox.MyMessageBox.Show(failOrders,
                        "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, ResourceFields.IconLabel);
                }
                else
                {
                    // The status bar takes a single line, so line breaks become spaces.
                    failOrders = failOrders.Replace("\r\n", " ");
                    this.mebsTrade.SetStateInfo(failOrders, SysColors.ForeColor);
                }
            }
            if (succeddNum > 0 && failNum == 0)
            {
                if (DirectsellSetInfo.revokeShowDialog == 0)
                {
                    MyMessageBox.MyMessageBox.Show(succeddOrders + "撤单申请成功", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                }
                else
                {
                    succeddOrders = succeddOrders.Replace("\r\n", " ");
                    mebsTrade.SetStateInfo(succeddOrders + "撤单申请成功", SysColors.ForeColor);
                }
            }
            if (failNum > 0 && succeddNum == 0)
            {
                if (DirectsellSetInfo.revokeShowDialog == 0)
                {
                    MyMessageBox.MyMessageBox.Show(failOrders, "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
                }
                else
                {
                    failOrders = failOrders.Replace("\r\n", " ");
                    this.mebsTrade.SetStateInfo(failOrders, SysColors.ErrorColor);
                }
            }            
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void SelAll_Click()
        {

            dgvOrder.Focus();
            // A grid with exactly one row has that row checked without a status check.
            // BtnRevoke_Click still filters it with EnableRevoke.
            if (this.dgvOrder.Rows.Count == 1)
            {
                this.dgvOrder.Rows[0].Cells[0].Value = true;
            }
            else if (this.dgvOrder.Rows.Count > 1)
            {
                for (int i = 0; i < this.dgvOrder.Rows.Count; i++)
                {
                    string orderState = dgvOrder.Rows[i].Cells["Status"].Value.ToString();
                    // The totals row is left untouched. Other rows are checked only in NEW or PART
                    // state, so "withdraw all" never selects finished orders.
                    if (this.dgvOrder.Rows[i].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize)
                    {
                        if (orderState == ResourceFields.OrderStates[(int)EOrderStatus.NEW] ||
                            orderState == ResourceFields.OrderStates[(int)EOrderStatus.PART])
                        {
                            this.dgvOrder.Rows[i].Cells[0].Value = true;
                        }
                        else
                        {
                           this.dgvOrder.Rows[i].Cells[0].Value = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 全不选
        /// </summary>
        private void SelNone_Click()
        {
            if (this.dgvOrder.Rows.Count == 1)
            {
                this.dgvOrder.Rows[0].Cells[0].Value = false;
            }
            else if (this.dgvOrder.Rows.Count > 1)
            {
                for (int i = 0; i < this.dgvOrder.Rows.Count; i++)
                {
                    if (this.dgvOrder.Rows[i].Cells["CommodityID"].Value.ToString() != ResourceFields.Totalize)
                    {
                        this.dgvOrder.Rows[i].Cells[0].Value = false;
                    }
                }
            }
        }
        /// <summary>
        /// 做市撤单 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRevoke_Click(object sender, EventArgs e)
        {
            this.orderList.Clear();
            for (var i = 0; i < this.dgvOrder.Rows.Count; i++)
            {
                // A checkbox cell that was never set holds null or DBNull, and such a row counts
                // as unchecked.
                object objCheck = this.dgvOrder.Rows[i].Cells[0].Value;
                if (objCheck != null && !objCheck.Equals(DBNull.Value))
                {
                    if ((bool)objCheck == true)
                    {
                        if (EnableRevoke(i))
                        {
                            this.orderList.Add(this.dgvOrder.Rows[i].Cells["OrderNo"].Value.ToString());
                        }
                    }
                }
            }

            Revoke();

        }
        /// <summary>
        /// 判断某行是否能够撤单
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool EnableRevoke(int rowIndex)
        {
            try
            {
                // A missing or null Status cell throws, and the catch treats the row as not
                // withdrawable.
                string orderState = dgvOrder.Rows[rowIndex].Cells["Status"].Value.ToString();

                if (orderState == ResourceFields.OrderStates[(int)EOrderStatus.NEW] ||
                    orderState == ResourceFields.OrderStates[(int)EOrderStatus.PART])
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 全部撤单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRevokeAll_Click(object sender, EventArgs e)
        {
            // Checking rows first lets the ordinary selected-revoke path build the list from the
            // checked, withdrawable rows.
            SelAll_Click();
            this.BtnRevoke_Click(null, null);
        }
        /// <summary>
        /// 买单撤单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRevokeBuy_Click(object sender, EventArgs e)
        {
            this.orderList.Clear();
            for (int i = 0; i < this.dgvOrder.Rows.Count; i++)
            {
                // Only orders whose BuySellText matches the buy text are taken, and they must also
                // be withdrawable. The checkboxes are ignored.
                if (this.dgvOrder.Rows[i].Cells["BuySellText"].Value.ToString() == ResourceFields.BuySell[(int)EBuySellType.BUY])
                {
                    if (EnableRevoke(i))
                    {
                        this.orderList.Add(this.dgvOrder.Rows[i].Cells["OrderNo"].Value.ToString());
                    }
                }
            }

            Revoke();
        }
        /// <summary>
        /// 卖单撤单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRevokeSell_Click(object sender, EventArgs e)
        {
            this.orderList.Clear();
            for (int i = 0; i < this.dgvOrder.Rows.Count; i++)
            {
                if (this.dgvOrder.Rows[i].Cells["BuySellText"].Value.ToString() == ResourceFields.BuySell[(int)EBuySellType.SELL])
                {
                    if (EnableRevoke(i))
                    {
                        this.orderList.Add(this.dgvOrder.Rows[i].Cells["OrderNo"].Value.ToString());
                    }
                }
            }

            Revoke();
        }
        /// <summary>
        /// 最后一笔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRevokeLast_Click(object sender, EventArgs e)
        {
            orderList.Clear();
            var dataView = this.dgvOrder.DataSource as DataView;
            try
            {
                // In a row filter AND binds tighter than OR, so this matches rows with the NEW
                // status or the PART status. The "1=1" adds nothing.
                string orderState = string.Format("1=1 and Status = '{0}' or Status = '{1}'",
                        ResourceFields.OrderStates[(int)EOrderStatus.NEW],
                        ResourceFields.OrderStates[(int)EOrderStatus.PART]);
                // After sorting by OrderNo ascending, the last row is the highest order number,
                // which is taken as the latest open order.
                var dt = DataGridViewCommon.DataTableSort(dataView.Table, orderState, "OrderNo", "ASC");
                dataView = new DataView(dt);
                // With no open order, indexing throws and the list stays empty. Revoke in finally
                // then shows the "select at least one" message.
                this.orderList.Add(dataView[dt.Rows.Count - 1].Row["OrderNo"].ToString());
            }
            catch (Exception)
            {

            }
            finally
            {
                Revoke();
            }
        }
        /// <summary>
        /// 是否可以点击CheckBox
        /// </summary>
        private void SetCheckBoxState()
        {
            // Checkboxes can be edited only on NEW or PART rows. The totals row and finished
            // orders are made read-only.
            if (this.dgvOrder.Rows.Count >= 1)
            {
                for (int i = 0; i < this.dgvOrder.Rows.Count; i++)
                {
                    string orderState = dgvOrder.Rows[i].Cells["Status"].Value.ToString();
                    if (this.dgvOrder.Rows[i].Cells["CommodityID"].Value.ToString() == ResourceFields.Totalize)
                    {
                        dgvOrder.Rows[i].Cells[0].ReadOnly = true;
                    }
                    else
                    {
                        if (orderState == ResourceFields.OrderStates[(int)EOrderStatus.NEW] ||
                            orderState == ResourceFields.OrderStates[(int)EOrderStatus.PART])
                        {
                            dgvOrder.Rows[i].Cells[0].ReadOnly = false;
                        }
                        else
                        {
                            dgvOrder.Rows[i].Cells[0].ReadOnly = true;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 点击排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to programmatic sort are sorted here. Others are left to the grid.
            if (this.dgvOrder.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                this.SortData(e.ColumnIndex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The name combo is not reset here. It follows the ID combo through the shared
            // SelectedIndexChanged handler. Each assignment refilters the grid.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
            this.cboState.SelectedIndex = 0;
        }

        private void dgvOrder_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The list of non-withdrawable rows is rebuilt on every cell paint, so it always
            // matches the rows currently bound.
            List<int> listRowIntdex = new List<int>();
            for (int i = 0; i < dgvOrder.Rows.Count; i++)
            {
                if (dgvOrder.Rows[i].Cells["Status"].Value.ToString().Trim() != ResourceFields.OrderStates[(int)EOrderStatus.NEW] &&
                    dgvOrder.Rows[i].Cells["Status"].Value.ToString().Trim() != ResourceFields.OrderStates[(int)EOrderStatus.PART])
                {
                    listRowIntdex.Add(i);
                }
            }
            if (listRowIntdex != null && listRowIntdex.Count > 0)
            {
                for (int i = 0; i < listRowIntdex.Count; i++)
                {
                    // For non-withdrawable rows, only the background of the checkbox column is
                    // painted, and painting is then marked as handled. The checkbox is therefore
                    // never drawn on those rows.
                    if (e.RowIndex == listRowIntdex[i] && e.ColumnIndex == 0)
                    {
                        e.CellStyle.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;                      
                        e.CellStyle.ForeColor = SYSCommon.Library.SysColors.ForeColor;
                        e.CellStyle.SelectionBackColor = SysColors.IssueDgvRowSelectBackColor;
                        e.CellStyle.SelectionForeColor = SysColors.ForeColor;                       
                        e.PaintBackground(e.ClipBounds, true);
                        e.Handled = true;
                    }
                }
            }
        }

        #region 界面设计


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderQuery));
            this.contextMenuStripOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvOrder = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnRevoke = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cboState = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbState = new System.Windows.Forms.Label();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.cboBuySell = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripOrder
            // 
            this.contextMenuStripOrder.Name = "contextMenuStripOrder";
            this.contextMenuStripOrder.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.AllowUserToOrderColumns = true;
            this.dgvOrder.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrder.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOrder.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvOrder.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.ContextMenuStrip = this.contextMenuStripOrder;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrder.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrder.EnableHeadersVisualStyles = false;
            this.dgvOrder.IsScrollHVisible = true;
            this.dgvOrder.Location = new System.Drawing.Point(0, 30);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            this.dgvOrder.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvOrder.RowHeadersVisible = false;
            this.dgvOrder.RowHeadersWidth = 23;
            this.dgvOrder.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrder.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOrder.RowTemplate.Height = 23;
            this.dgvOrder.RowTemplate.ReadOnly = true;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrder.Size = new System.Drawing.Size(1013, 512);
            this.dgvOrder.TabIndex = 10;
            this.dgvOrder.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOrder_CellMouseDoubleClick);
            this.dgvOrder.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvOrder_CellPainting);
            this.dgvOrder.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOrder_ColumnHeaderMouseClick);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.btnRevoke);
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.cboCommodityName);
            this.pnlFilter.Controls.Add(this.cboState);
            this.pnlFilter.Controls.Add(this.lbState);
            this.pnlFilter.Controls.Add(this.lbBuySell);
            this.pnlFilter.Controls.Add(this.cboBuySell);
            this.pnlFilter.Controls.Add(this.cboCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1013, 30);
            this.pnlFilter.TabIndex = 8;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReset.BackgroundImage")));
            this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 2;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(727, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(56, 21);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.GREEN;
            this.btnReset.TabIndex = 37;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Angle = 0;
            this.btnRevoke.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnRevoke.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRevoke.BackgroundImage")));
            this.btnRevoke.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRevoke.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRevoke.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRevoke.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRevoke.FilletRadius = 2;
            this.btnRevoke.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRevoke.FlatAppearance.BorderSize = 0;
            this.btnRevoke.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRevoke.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRevoke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRevoke.IsSpecialBackColor = false;
            this.btnRevoke.Location = new System.Drawing.Point(807, 3);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(60, 21);
            this.btnRevoke.Style = OwnDrawControl.ControlStyleEnum.GREEN;
            this.btnRevoke.TabIndex = 36;
            this.btnRevoke.Text = "撤单";
            this.btnRevoke.UseVisualStyleBackColor = false;
            this.btnRevoke.Click += new System.EventHandler(this.BtnRevoke_Click);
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
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(650, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(56, 21);
            this.btnRefresh.Style = OwnDrawControl.ControlStyleEnum.GREEN;
            this.btnRefresh.TabIndex = 35;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(193, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 33;
            this.lbCommodityName.Text = "商品名称";
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(250, 4);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.GREEN;
            this.cboCommodityName.TabIndex = 34;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
            // 
            // cboState
            // 
            this.cboState.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.IsDefineItemForeColor = false;
            this.cboState.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboState.ItemForeColor = System.Drawing.Color.White;
            this.cboState.Location = new System.Drawing.Point(551, 4);
            this.cboState.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboState.Name = "cboState";
            this.cboState.PaddingLeft = 3;
            this.cboState.PadValue = 0;
            this.cboState.Size = new System.Drawing.Size(93, 22);
            this.cboState.Style = OwnDrawControl.ControlStyleEnum.GREEN;
            this.cboState.TabIndex = 29;
            this.cboState.TextPadValue = 3;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
            // 
            // lbState
            // 
            this.lbState.AutoSize = true;
            this.lbState.Location = new System.Drawing.Point(516, 8);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(29, 12);
            this.lbState.TabIndex = 15;
            this.lbState.Text = "状态";
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(377, 8);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(35, 12);
            this.lbBuySell.TabIndex = 14;
            this.lbBuySell.Text = "买/卖";
            // 
            // cboBuySell
            // 
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Location = new System.Drawing.Point(418, 4);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 3;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(90, 22);
            this.cboBuySell.Style = OwnDrawControl.ControlStyleEnum.GREEN;
            this.cboBuySell.TabIndex = 28;
            this.cboBuySell.TextPadValue = 3;
            this.cboBuySell.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(66, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.GREEN;
            this.cboCommodityID.TabIndex = 15;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(8, 9);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 11;
            this.lbCommodityID.Text = "商品代码";
            // 
            // OrderQuery
            // 
            this.Controls.Add(this.dgvOrder);
            this.Controls.Add(this.pnlFilter);
            this.Name = "OrderQuery";
            this.Size = new System.Drawing.Size(1013, 542);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvOrder;
        private System.Windows.Forms.Panel pnlFilter;
        protected OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboState;
        private Label lbState;
        private Label lbBuySell;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboBuySell;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private Label lbCommodityID;
        private ContextMenuStrip contextMenuStripOrder;
        private Label lbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRevoke; 
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;

        #endregion
    }
}
