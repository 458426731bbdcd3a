/*
 * Shows delivery match records in a read-only grid that can be filtered by commodity code and
 * commodity name. Results arrive through FillData as a list of result objects, which are turned
 * into a DataTable and bound by match ID. The search and reset buttons rebuild the shared sql
 * filter string and rebind through MemoryDataQuery, and neither of them calls queryData. Clicking
 * a cell in the grid's last column opens a detail dialog for that row's match. The constructor
 * applies colours, column setup and layout once, after the designer has created the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DirectsellProtocol;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellService;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.OperateDialogForm;
using SYSCommon;
using SYSCommon.Library;

namespace DirectsellTradeView.DirectsellOperateControl
{
    public partial class DeliveryMatchQuery : DirectsellDataQueryAbstract
    {
        private DeliveryMatchQueryService DeliveryMatchQueryService =
            new DeliveryMatchQueryService();

        /// <summary>
        /// 交收配对查询的构造方法
        /// </summary>
        /// <param name="mainForm">类型为DirectsellTrade，主界面的引用</param>
        public DeliveryMatchQuery(DirectsellTrade mainForm)
        {
            // This must run first, because every step below reads designer-created controls or the
            // Name property that the designer sets.
            InitializeComponent();
            mebsTrade = mainForm;
            // The inherited members take the grid and the node name here, before column info and
            // binding use them.
            currentDgv = dgvDirectsellMatchQuery;
            nodeName = "DirectsellDeliveryMatch";
            SetColor();
            InitColumnInfo("DirectsellDeliveryMatch.ini", "DirectsellDeliveryMatch");
            DataGridViewCommon.SetDgvStyle(dgvDirectsellMatchQuery);
            // Layout comes last so that positions are worked out from control sizes after the
            // style steps above.
            SetControlStyle();
        }

        /// <summary>
        /// 控件颜色设置
        /// </summary>
        protected override void SetColor()
        {
            // Colours come from the shared SysColors palette, so every query screen uses the same
            // theme.
            BackColor = SysColors.IssueDgvBackColor;
            ForeColor = SysColors.ForeColor;
            btnReset.ForeColor = SysColors.ButtonForeColor;
            ControlColorSet.SetColor(tbDeliveryID);
            ControlColorSet.SetColor(tbCommodityName);
            //搜索按钮颜色
            btnSearch.ForeColor = SysColors.ButtonForeColor;
            btnSearch.BackColor = SysColors.SelectButtonBackColor;

            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            // The pressed colour is the same as the normal background, so a click does not change
            // the search button's colour.
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            //重置按钮颜色
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            // The reset button gets the same treatment with the refresh palette: its hover colour
            // changes, but pressing it does not.
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置控件的样式
        /// </summary>
        protected override void SetControlStyle()
        {
            // The control's Name is the key into controlStyleDic, so it has to match a configured
            // style entry.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            // The code-label is centred vertically in the filter panel; for a 40-pixel panel and a
            // 12-pixel label, 40/2 - 12/2 = 14.
            lbDeliveryID.Location= new System.Drawing.Point(lbDeliveryID.Location.X,
                (pnlFilter.Height / 2) - (lbDeliveryID.Height / 2));
            // Each of the following controls takes its Y from a control already placed, so the
            // order of these assignments matters.
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X,
                FormStyleConfig.CalculateY(lbDeliveryID, lbCommodityName.Height));
            tbDeliveryID.Location = new System.Drawing.Point(tbDeliveryID.Location.X,
                FormStyleConfig.CalculateY(lbDeliveryID, tbDeliveryID.Height));
            tbCommodityName.Location = new System.Drawing.Point(tbCommodityName.Location.X,
                FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            btnSearch.Location = new System.Drawing.Point(btnSearch.Location.X,
                FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X,
                FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        /// <summary>
        /// 由DataBinder调用,将表示层对象作为参数传进来,再将生成好的DataTable赋值给表示层，最后绑定数据对象。
        /// </summary>
        /// <param name="o">已经将数据进行解包并组装成VO对象的交收配对数据集合</param>
        internal override void FillData(object o)
        {
            // If the argument is not this list type, the cast yields null, and the table is then
            // built with columns but no rows.
            List<DeliveryMatchQueryResultCollectionVO> cqrVo = o as
                List<DeliveryMatchQueryResultCollectionVO>;
            // The filter string is rebuilt from the text boxes before binding, so new data shows
            // up with whatever filter is typed at that moment.
            CreateSql();
            dataTable = GetDirectsellCommodityData(cqrVo);
            BindingData("MatchID");//按配对编号排序的方式绑定数据
        }

        /// <summary>
        /// 把接收到的交收配对对象集合生成表格，再通过绑定，
        /// 将数据表的每一列都与表示记的相应数据列对应起来。
        /// </summary>
        /// <param name="resultList">表示层的交收配对对象集合</param>
        /// <returns>返回生成的表格对象</returns>
        private DataTable GetDirectsellCommodityData(List<DeliveryMatchQueryResultCollectionVO> resultList)
        {
            DataTable dataTable = new DataTable("DeliveryMatch");

            #region Exceptions...

            try
            {
                // Columns are created before the empty check, so a null or empty result still
                // gives a table with its full set of columns.
                CreateDataTable(dataTable);
                if (resultList == null || resultList.Count == 0)
                {
                    return dataTable;
                }
                #endregion

                // Each field is written only when the table has that column, so a column missing
                // from the table is skipped instead of throwing.
                foreach (DeliveryMatchQueryResultCollectionVO dmqrVO in resultList)
                {
                    DataRow dataRow = dataTable.NewRow();
                    if (dataTable.Columns.Contains("MatchID"))
                    {
                        dataRow["MatchID"] = dmqrVO.MatchID;

                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = dmqrVO.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        // The name comes from the in-memory commodity collection, looked up by
                        // commodity ID; if the collection is null or the ID is unknown, the cell
                        // shows "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                            CommodityCollectionHandle.GetCommodityCollection().ContainsKey(dmqrVO.CommodityID))
                        {
                            dataRow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[
                            dmqrVO.CommodityID].CommodityName;
                        }
                        else
                        {
                            dataRow["CommodityName"] = "--"; 
                        }
                    }
                    if (dataTable.Columns.Contains("Belonger_B"))
                    {
                        dataRow["Belonger_B"] = dmqrVO.Belonger_B;
                    }
                    if (dataTable.Columns.Contains("Belonger_S"))
                    {
                        dataRow["Belonger_S"] = dmqrVO.Belonger_S;
                    }
                    if (dataTable.Columns.Contains("Quantity"))
                    {
                        dataRow["Quantity"] = dmqrVO.Quantity;
                    }
                    if (dataTable.Columns.Contains("GageQty"))
                    {
                        dataRow["GageQty"] = dmqrVO.GageQty;
                    }
                    if (dataTable.Columns.Contains("MatchStatus"))
                    {
                        // The status enum's integer value is used as an index into a display-text
                        // array, so enum values and array positions must stay in step.
                        dataRow["MatchStatus"] = ResourceFields.MatchStatus[(int)dmqrVO.MatchStatus];
                    }
                    if (dataTable.Columns.Contains("ResultStatus"))
                    {
                        dataRow["ResultStatus"] = ResourceFields.ResultStatus[(int)dmqrVO.ResultStatus];
                    }
                    if (dataTable.Columns.Contains("CreateTime"))
                    {
                        dataRow["CreateTime"] = dmqrVO.CreateTime;
                    }
                    //交收方式
                    if (dataTable.Columns.Contains("DeliveryWay"))
                    {
                        dataRow["DeliveryWay"] = dmqrVO.DeliveryWay;
                    }
                    if (dataTable.Columns.Contains("Operate"))
                    {
                        // Every row loads the detail icon from the current skin folder and resizes
                        // it, and that image becomes the row's clickable cell.
                        dataRow["Operate"] = FormStyleConfig.ResizeImage(new System.Drawing.Bitmap(
                              CommonMemoryData.GetInstance().SkinColorURL + "Image/DetailInfo.png"));
                    }
                    dataTable.Rows.Add(dataRow);
                }

            }
            catch (Exception exp)
            {
                // When an error occurs it is logged, and the table is still returned holding any
                // rows added before the failure.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收配对数据集生成datatable出错：" + exp.Message);
            }
            return dataTable;
        }

        /// <summary>
        /// 订阅查询时的数据查询方法
        /// </summary>
        internal override void DataQuery()
        {
            // The request goes through the main form's query object; this method does not fill the
            // grid itself.
            mebsTrade.queryData.DeliveryMatchQuery();
        }
        
        /// <summary>
        /// 鼠标单击事件:查看交收配对的详细信息
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息</param>
        private void dgvDirectsellMatchQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region Exceptions...

            try
            {
                // Clicks on the header row (RowIndex -1) and on cells outside the last grid column
                // are ignored, so only that column opens the dialog.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                    && e.ColumnIndex == dgvDirectsellMatchQuery.Columns.Count - 1)
                {
                    DataView dvQueryResultView = dgvDirectsellMatchQuery.DataSource as DataView;
                    DataTable dtDirectsellDeliveryData = dvQueryResultView.Table;
                    // The row is taken from the bound view by the grid row index, so the view's
                    // sort and filter are followed.
                    DataRow row = dvQueryResultView[e.RowIndex].Row;
                    // The detail dialog gets the main form together with this row's match ID and
                    // delivery way as strings.
                    DirectsellDlvrMatchDetail matchDetail = new DirectsellDlvrMatchDetail(mebsTrade, row["MatchID"].ToString(), row["DeliveryWay"].ToString());
                    matchDetail.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("鼠标点击商品申请按钮出错：" + ex.Message);
            }
            #endregion
        }
        /// <summary>
        /// 数据查询：依赖于CreateSql方法创建查询条件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            CreateSql();
            MemoryDataQuery();
        }

        /// <summary>
        /// 创建查询条件:公用方法
        /// </summary>
        private void CreateSql()
        {
            // "1=1" is a base condition that is always true, so each filter can be added with "
            // and ..." whether it is the first one or not.
            sql = "1=1";
            //商品代码
            if (!string.IsNullOrEmpty(tbDeliveryID.Text))
            {
                // Each single quote is doubled so the typed text stays inside the quoted literal;
                // for example a'b becomes CommodityID='a''b'.
                sql += string.Format(" and CommodityID='{0}'", tbDeliveryID.Text.Replace("'", "''"));
            }
            //商品名称
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                // The name filter needs an exact match, not a partial one.
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// 数据查询：使用内存数据查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            BindingData("MatchID");//按配对编号排序的方式绑定数据
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件消息</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            tbDeliveryID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;
            // This gives the same string that CreateSql builds when both boxes are empty, so the
            // rebind shows every row.
            sql = "1=1";
            MemoryDataQuery();
        }
    }
}
