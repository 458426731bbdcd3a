/*
 * Shows the current user's saved pre-orders from a per-user XML file in a grid, filtered by
 * commodity, and lets the user tick rows to delete them from the file or send them as orders.
 * PreOrderQuery reloads the file into the inherited dataSet and binds a filtered DataView; the
 * commodity combo's handler refilters that cached dataSet without rereading the file. Sending
 * builds one OrderConditionVO per ticked row and calls the service asynchronously; the result is
 * marshalled back to the UI thread, and each accepted pre-order is then removed from the file and
 * the grid is rebuilt.
 */
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.VO.DirectsellTradeVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using UtilCommon;
using UtilFile.XML;
using SYSCommon;
using SYSCommon.Library;
using System.Threading;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;

namespace DirectsellTradeView.DirectsellTradeControl
{
    public partial class PreOrder : DataQueryAbstract
    {
        /// <summary>
        /// Set by PreOrderQuery to whether the grid holds at least Config.MaxPreCount rows; for
        /// example, with a limit of 10, ten or more rows make it true.
        /// </summary>
        internal bool isMax;

        /// <summary>
        /// Created once in the constructor and reused for every send.
        /// </summary>
        OrderPreService orderPreService;

        /// <summary>
        /// 是否第一次加载 PreOrderQuery
        /// </summary>
        bool isFirstLoad = true;

        /// <summary>
        /// 预埋单列表
        /// </summary>
        List<long> orderList = new List<long>();

        #region 构造函数&初始化控件

        public PreOrder(DirectsellTrade form)
        {
            // Designer controls must exist before the base setup below receives the grid and the
            // context menu strip.
            InitializeComponent();

            base.mebsTrade = form;
            InitForm(dgvPreDelegate);
            nodeName = "DirectsellPreDelegate";
            InitColumnInfo("DirectsellPreDelegate.ini", "DirectsellPreDelegate");
            InitContextMenuStrip(cmsPreOrder);
            this.orderPreService = new OrderPreService();
            SetColor();
            SetControlStyle();
        }

        /// <summary>
        /// 统一设置控件前景色和背景色
        /// </summary>
        protected override void SetColor()
        {
            this.ForeColor = SysColors.ForeColor;
            this.BackColor = SysColors.IssueDgvBackColor;
            // Shared colouring runs first; the per-button assignments below come after it, so they
            // are the values left on those buttons.
            DirectsellTradeView.Handle.ControlColorSet.SetColor(btnDelete);
            DirectsellTradeView.Handle.ControlColorSet.SetColor(btnSelNone);
            DirectsellTradeView.Handle.ControlColorSet.SetColor(btnSelAll);
            DirectsellTradeView.Handle.ControlColorSet.SetColor(btnSend);
            DirectsellTradeView.Handle.ControlColorSet.SetColor(btnDelete);
            DirectsellTradeView.Handle.ControlColorSet.SetColor(cboCommodityID);
            this.btnSelAll.BackColor = SysColors.RefreshButtonBackColor;
            this.btnSelAll.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnSelAll.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            this.btnSelNone.BackColor = SysColors.UnSelectAllButtonBackColor;
            this.btnSelNone.FlatAppearance.MouseOverBackColor = SysColors.UnSelectAllButtonMouseMoveBackColor;
            this.btnSelNone.FlatAppearance.MouseDownBackColor = SysColors.UnSelectAllButtonBackColor;
            this.btnSend.BackColor = SysColors.SendButtonBackColor;
            this.btnSend.FlatAppearance.MouseOverBackColor = SysColors.SendButtonMouseMoveBackColor;
            this.btnSend.FlatAppearance.MouseDownBackColor = SysColors.SendButtonBackColor;
            this.btnDelete.BackColor = SysColors.SendButtonBackColor;
            this.btnDelete.FlatAppearance.MouseOverBackColor = SysColors.SendButtonMouseMoveBackColor;
            this.btnDelete.FlatAppearance.MouseDownBackColor = SysColors.SendButtonBackColor;

            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            // Sizes child controls from the style entry keyed by this control's Name.
            Library.FormStyleConfig.SetSubControlSize(this, Library.FormStyleConfig.controlStyleDic[this.Name], Library.FormStyleConfig.queryFontScaleX);


            // Each Y is computed with the control placed just before it as reference, so these
            // lines form a chain: reordering them or moving one control shifts every control after
            // it.
            cboCommodityID.Location = new Point(cboCommodityID.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));

            btnSelAll.Location = new Point(btnSelAll.Location.X, Library.FormStyleConfig.CalculateY(cboCommodityID, btnSelAll.Height));
            btnSelNone.Location = new Point(btnSelNone.Location.X, Library.FormStyleConfig.CalculateY(btnSelAll, btnSelNone.Height));
            btnDelete.Location = new Point(btnDelete.Location.X, Library.FormStyleConfig.CalculateY(btnSelNone, btnDelete.Height));
            btnSend.Location = new Point(btnSend.Location.X, Library.FormStyleConfig.CalculateY(btnDelete, btnSend.Height));

            btnReset.Location = new Point(btnReset.Location.X, Library.FormStyleConfig.CalculateY(btnSend, btnReset.Height));
        }
        #endregion

        #region 窗体加载时数据查询&刷新
        /// <summary>
        /// Rebuilds the commodity list, with the select-all entry always at index 0; PreOrderQuery
        /// and the combo handler treat any index above 0 as a specific commodity.
        /// </summary>
        public override void InitFilter()
        {
            cboCommodityID.Items.Clear();
            cboCommodityID.Items.Add(Library.ResourceFields.SelectAll);
            try
            {
                // Only commodities with status 0 or 1 are listed; the grid filters also drop rows
                // whose commodity has status 2.
                foreach (KeyValuePair<string, CommodityResultCollectionVO> kvp in DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection())
                {
                    if (kvp.Value.CommodityStatus == 0 || kvp.Value.CommodityStatus == 1)
                    {
                        cboCommodityID.Items.Add(kvp.Value.CommodityID);
                    }
                }
            }
            catch (Exception) { }
            // After Items.Clear the index is -1, so this change raises SelectedIndexChanged and
            // refilters the grid.
            cboCommodityID.SelectedIndex = 0;
        }

        internal void PreOrderQuery()
        {
            // Reloads the whole file each call, replacing the inherited dataSet that the combo
            // handler later filters.
            XmlDataSet orderQueryXml = new XmlDataSet("DirectsellModule/Config/" + CommonMemoryData.GetInstance().CurUserID + "MEBS_PreDelegate.xml");
            dataSet = orderQueryXml.GetDataSetByXml();

            // Index 0 is the select-all entry, so only a real commodity adds a condition; single
            // quotes are doubled so an ID such as A'B is written as A''B inside the quoted filter
            // value.
            String where = "1=1";
            if (cboCommodityID.SelectedIndex > 0)
            {
                where = where + "and CommodityID='" + cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }

            Dictionary<string, CommodityResultCollectionVO> commodities = DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection();

            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                DataView dv = new DataView(DirectsellTradeView.Handle.DataGridViewCommon.DataTableSort(dataSet.Tables[0], where, "PreDelegateID", "asc"));

                // Keeps only rows whose commodity is known and not status 2; for rows A (status
                // 1), B (status 2) and C (absent from the collection) only A stays. A null
                // collection or an empty ID drops every such row.
                for (int i = 0; i < dv.Count; i++)
                {
                    string commodityID = dv[i].Row["CommodityID"].ToString();
                    if (commodities == null || string.IsNullOrEmpty(commodityID) || (commodities.ContainsKey(commodityID) && commodities[commodityID].CommodityStatus == 2))
                    {
                        dv.AllowDelete = true;
                        // DataView.Delete marks the row deleted, so it leaves the view and later
                        // rows shift down by one; the decrement makes the next pass read the row
                        // that moved into index i.
                        dv.Delete(i);
                        i--;
                    }
                    else if (!commodities.ContainsKey(commodityID))
                    {
                        dv.AllowDelete = true;
                        dv.Delete(i);
                        i--;
                    }
                }
                this.dgvPreDelegate.DataSource = dv;
            }

            if (this.dgvPreDelegate != null && this.dgvPreDelegate.Rows != null)
            {
                // Counts the rows actually bound after filtering, not the rows in the file.
                this.isMax = this.dgvPreDelegate.Rows.Count >= Config.MaxPreCount;
            }
        }

        /// <summary>
        /// Loads only on the first call; later refreshes come from delete, send results and the
        /// filter controls, which call the query or filter code directly.
        /// </summary>
        internal override void DataQuery()
        {
            if (isFirstLoad)
            {
                this.PreOrderQuery();
                isFirstLoad = false;
            }
        }
        #endregion

        #region 按键
        /// <summary>
        /// Column 0 holds the tick box that delete and send read; null counts as unticked.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                dgvPreDelegate.Rows[i].Cells[0].Value = true;
            }
        }

        private void BtnNoAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                dgvPreDelegate.Rows[i].Cells[0].Value = false;
            }
        }

        /// <summary>
        /// Deletes every ticked row from the file by PreDelegateID, then reloads the grid whatever
        /// the outcome.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            XmlDataSet orderQueryXml = new XmlDataSet("DirectsellModule/Config/" + CommonMemoryData.GetInstance().CurUserID + "MEBS_PreDelegate.xml");
            List<string> hash = new List<string>();
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                if (dgvPreDelegate.Rows[i].Cells[0].Value != null && (bool)dgvPreDelegate.Rows[i].Cells[0].Value)
                {
                    hash.Add(dgvPreDelegate.Rows[i].Cells["PreDelegateID"].Value.ToString());
                }
            }
            
            if (hash.Count == 0)
            {
                MyMessageBox.Show("请选择至少一条预埋单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);
                return;
            }
            // The XML helper reports success as the string "true"; any other return is shown as a
            // failure.
            if (orderQueryXml.DeleteXmlRows("PreDelegateID", hash.ToArray()) == "true")
            {
                MyMessageBox.Show("预埋单删除成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);
            }
            else
            {
                MyMessageBox.Show("预埋单删除失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);
            }
            PreOrderQuery();
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            // Only status values 5 and 8 pass; any other value shows the 非交易时间 prompt and nothing
            // is sent.
            if (Library.ResourceFields.SystemStatus != 5 && Library.ResourceFields.SystemStatus != 8)
            {
                MyMessageBox.Show("非交易时间", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, Library.ResourceFields.IconLabel);
                return;
            }

            List<OrderConditionVO> conditionList = new List<OrderConditionVO>();
            // orderList is cleared here and copied when the send starts, so the asynchronous
            // callback reads the IDs of its own send.
            orderList.Clear();
            for (int i = 0; i < dgvPreDelegate.Rows.Count; i++)
            {
                if (dgvPreDelegate.Rows[i].Cells[0].Value != null && (bool)dgvPreDelegate.Rows[i].Cells[0].Value)
                {
                    OrderConditionVO condition = new OrderConditionVO();
                    condition.CommodityID = dgvPreDelegate.Rows[i].Cells["CommodityID"].Value.ToString();
                    // The row text is compared with BuySell[1]: a match gives 1, any other text
                    // gives 2.
                    condition.BuySell = (short)(dgvPreDelegate.Rows[i].Cells["BuySellText"].Value.ToString() == Library.ResourceFields.BuySell[1] ? 1 : 2);
                    condition.Price = ConvertType.StrToDouble(dgvPreDelegate.Rows[i].Cells["OrderPrice"].Value.ToString());
                    condition.Quantity = ConvertType.StrToLong(dgvPreDelegate.Rows[i].Cells["OrderQuantity"].Value.ToString());

                    // Only the texts at OrderTransfer[1] and [2] map to 1 and 2; other text leaves
                    // the property at its default.
                    if (dgvPreDelegate.Rows[i].Cells["OrderTransfer"].Value.ToString() == Library.ResourceFields.OrderTransfer[1])
                    {
                        condition.OrderTransfer = 1;
                    }
                    else if (dgvPreDelegate.Rows[i].Cells["OrderTransfer"].Value.ToString() == Library.ResourceFields.OrderTransfer[2])
                    {
                        condition.OrderTransfer = 2;
                    }

                    string str = dgvPreDelegate.Rows[i].Cells["TransferMode"].Value.ToString();
                    // TransferMode texts at indexes 1 to 4 map to the same numbers; an unmatched
                    // text leaves the default.
                    if (str.Equals(Library.ResourceFields.TransferMode[1]))
                    {
                        condition.TransferMode = 1;
                    }
                    else if (str.Equals(Library.ResourceFields.TransferMode[2]))
                    {
                        condition.TransferMode = 2;
                    }
                    else if (str.Equals(Library.ResourceFields.TransferMode[3]))
                    {
                        condition.TransferMode = 3;
                    }
                    else if (str.Equals(Library.ResourceFields.TransferMode[4]))
                    {
                        condition.TransferMode = 4;
                    }
                    condition.TransferPrice = ConvertType.StrToDouble(dgvPreDelegate.Rows[i].Cells["TransferPrice"].Value.ToString());
                    condition.TransferHoldNO = dgvPreDelegate.Rows[i].Cells["TransferHoldNO"].Value.ToString();
                    condition.TimeTransferMode = ConvertType.StrToShort(dgvPreDelegate.Rows[i].Cells["TimeTransferMode"].Value.ToString());

                    // Added in the same pass as the condition, which keeps orderList and
                    // conditionList index-aligned.
                    orderList.Add(ConvertType.StrToLong(dgvPreDelegate.Rows[i].Cells["PreDelegateID"].Value.ToString()));
                    conditionList.Add(condition);
                }
            }
            // Too many ticked rows rejects the whole send; nothing is trimmed or partly sent.
            if (conditionList.Count > Config.MaxPreCount)
            {
                MyMessageBox.Show(string.Format("一次最多只能发送{0}条预埋单", Config.MaxPreCount), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);
                return;
            }
            if (conditionList.Count > 0)
            {
                OrderPre(conditionList);
            }
            else if (dgvPreDelegate.Rows.Count > 0)
            {
                MyMessageBox.Show("请选择至少一条预埋单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);
            }
        }

        private void OrderPre(List<OrderConditionVO> conditionList)
        {
            List<long> sentOrders = new List<long>(orderList);
            // The lambda pairs the service's result with the copied IDs into the two-element array
            // GetPreOrderResult unpacks: index 0 the responses, index 1 the IDs.
            WaitCallback cb = new WaitCallback(o => PreOrderCallback(new object[] { o, sentOrders }));
            this.orderPreService.OrderByAsync(conditionList, cb);
        }
        private void PreOrderCallback(object o)
        {
            SendOrPostCallback post = new SendOrPostCallback(GetPreOrderResult);
            // The service callback may run off the UI thread; Send runs GetPreOrderResult
            // synchronously on the form's context because it shows message boxes and rebinds the
            // grid.
            this.mebsTrade.synchronizationContest.Send(post, o);
        }

        private void GetPreOrderResult(object o)
        {
            object[] args = (object[])o;
            List<OrderResponseVO> responseVOList = args[0] as List<OrderResponseVO>;
            List<long> sentOrders = (List<long>)args[1];
            // A null or empty response list is reported as a timeout and nothing is removed from
            // the file.
            if (responseVOList == null || responseVOList.Count == 0)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, Library.ResourceFields.IconLabel);
                return;
            }

            string strSucceed = "预埋单号";
            string strFail = string.Empty;
            int successCount = 0;
            int failCount = 0;

            // Responses are matched to sentOrders by position, so this relies on the service
            // returning one response per condition, in the order conditionList was built.
            // sentOrders is the copy of orderList, which BtnSend_Click fills in the same loop as
            // conditionList, so index i refers to the same saved order in both.
            for (int i = 0; i < responseVOList.Count; i++)
            {
                // Only a non-null response with RetCode above 0 counts as success and removes that
                // pre-order; anything else adds a failure line.
                if (responseVOList[i] != null && responseVOList[i].Result.RetCode > 0)
                {
                    successCount++;
                    // IDs are joined with 、 and the trailing one is trimmed below; successes 7 and
                    // 9 give 预埋单号7、9.
                    strSucceed += sentOrders[i].ToString();
                    strSucceed += "、";
                    // Each success reloads the file and rebinds the grid, so n successes mean n
                    // reloads.
                    DeletPreOrder(sentOrders[i]); 
                }
                else
                {
                    if(!string.IsNullOrEmpty(strFail))
                    {
                        // Failure lines are separated by CRLF, one line per failed pre-order.
                        strFail += "\r\n";
                    }
                    failCount++;
                    strFail += "预埋单号";
                    strFail += sentOrders[i].ToString();
                    strFail += "挂单失败：" + (responseVOList[i] != null ? responseVOList[i].Result.RetMessage : string.Empty);
                }
            }
            strSucceed = strSucceed.TrimEnd(new char[] { '、' });
            // Mixed and all-success results fall through to the refresh flags below; all-failure
            // returns first, leaving the other windows untouched.
            if (successCount > 0 && failCount > 0)
            {
                MyMessageBox.Show(strSucceed + "\r\n挂单成功\r\n" + strFail, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning, Library.ResourceFields.IconLabel);
            }
            if (successCount > 0 && failCount == 0)
            {
                MyMessageBox.Show(strSucceed + "\r\n挂单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, Library.ResourceFields.IconLabel);
            }
            if (failCount > 0 && successCount == 0)
            {
                MyMessageBox.Show(strFail, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, Library.ResourceFields.IconLabel);
                return;
            }


            // Marks the other query windows by key so they reload, then refreshes the order query
            // window at once; each key must exist in dataOrderQueryWindows.
            mebsTrade.dataOrderQueryWindows["UnTradeOrderQuery"].isRefreshMemoryData = true;
            mebsTrade.dataOrderQueryWindows["FirmInfo"].isRefreshMemoryData = true;
            mebsTrade.dataOrderQueryWindows["OrderQuery"].isRefreshMemoryData = true;
            mebsTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
            mebsTrade.dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;
            mebsTrade.dataOrderQueryWindows["OrderQuery"].RefreshData(Config.TabpageRefreshTime, false);
        }
        /// <summary>
        /// Removes one saved pre-order from the file by ID, then calls PreOrderQuery so the grid
        /// and the inherited dataSet match the file again.
        /// </summary>
        private void DeletPreOrder(long preDelegateID)
        {
            XmlDataSet orderQueryXml = new XmlDataSet("DirectsellModule/Config/" + CommonMemoryData.GetInstance().CurUserID + "MEBS_PreDelegate.xml");
            this.dataSet = orderQueryXml.GetDataSetByXml();

            // 删除该预埋单
            for (int i = 0; i < this.dataSet.Tables[0].Rows.Count; i++)
            {
                // Rows are read through DefaultView, and the matching view index is what
                // DeleteXmlRowByIndex receives.
                if (this.dataSet.Tables[0].DefaultView[i].Row["PreDelegateID"].ToString() == preDelegateID.ToString())
                {
                    orderQueryXml.DeleteXmlRowByIndex(i);
                }
            }
            this.PreOrderQuery();
        }

        #endregion

        #region 排序

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPreDelegate_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to programmatic sort mode are sorted here; automatic columns are
            // left to the grid.
            if (this.dgvPreDelegate.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                this.SortData(e.ColumnIndex);
            }
        }

        #endregion

        /// <summary>
        /// Applies the same filter and row removal as PreOrderQuery, but to the dataSet already
        /// loaded, without rereading the file; the null check lets it run before any load.
        /// </summary>
        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            String where = "1=1";
            if (cboCommodityID.SelectedIndex > 0)
            {
                where = where + "and CommodityID='" + cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }

            Dictionary<string, CommodityResultCollectionVO> commodities = DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection();

            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                DataView dv = new DataView(DirectsellTradeView.Handle.DataGridViewCommon.DataTableSort(dataSet.Tables[0], where, "PreDelegateID", "asc"));

                for (int i = 0; i < dv.Count; i++)
                {
                    string commodityID = dv[i].Row["CommodityID"].ToString();
                    if (commodities == null || string.IsNullOrEmpty(commodityID) || (commodities.ContainsKey(commodityID) && commodities[commodityID].CommodityStatus == 2))
                    {
                        dv.AllowDelete = true;
                        dv.Delete(i);
                        i--;
                    }
                    else if (!commodities.ContainsKey(commodityID))
                    {
                        dv.AllowDelete = true;
                        dv.Delete(i);
                        i--;
                    }
                }
                this.dgvPreDelegate.DataSource = dv;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Raises SelectedIndexChanged only when the index was not already 0; otherwise the
            // grid is left as it is.
            cboCommodityID.SelectedIndex = 0;
        }
    }
}
