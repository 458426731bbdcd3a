/*
 * Shows the delivery properties of one order in a read-only grid. The constructor reads the order
 * number from the passed row and builds the grid's columns from an INI section. The Load event
 * then starts an asynchronous query for that order. The query's callback arrives on another thread
 * and is handed to the main form's synchronization context, which runs the fill step: it turns the
 * result list into a DataTable shaped by the same column dictionary and binds it to the grid. That
 * dictionary must therefore be filled before any result arrives.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using DirectsellTradeView.Handle;
using UtilFile.INI;
using UtilCommon;
using UtilSendMessage;
using SYSCommon.Library;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using DirectsellService;

namespace DirectsellTradeView.OperateDialogForm
{
    public partial class DirectsellDlvrProp : MyForm
    {
        /// <summary>
        /// 主交易窗体对象
        /// </summary>
        private DirectsellTrade mainForm;
        /// <summary>
        /// 延期合约交收属性查询
        /// </summary>
        private OrderDeliveryPropQueryService orderDeliveryPropQueryService;
        /// <summary>
        /// DirectPropertyConfig.ini 配置文件对象
        /// </summary>
        private IniFile iniFile;

        /// <summary>
        /// 延期合约编号
        /// </summary>
        private string orderNo = string.Empty;

        /// <summary>
        /// Keys are column names read from the INI section. They set both the grid's columns and
        /// the DataTable's columns, in the dictionary's enumeration order, so a property whose name
        /// is not a key here is never shown.
        /// </summary>
        private Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mebsTrade"></param>
        /// <param name="row"></param>
        public DirectsellDlvrProp(DirectsellTrade mebsTrade, DataRow row)
        {
            InitializeComponent();

            this.mainForm = mebsTrade;
            this.Icon = ResourceFields.IconLabel;
            this.Text = "交收属性";

            DataGridViewCommon.SetDgvStyle(this.dgvDelayorderdlvrpropInfo);  //设置列头行头样式
            // Must run before Load starts the query, because the fill step builds its table from
            // dicColumnInfo; an empty section gives a table with no columns.
            InitColumnInfo("Directsellorderdlvrprop.ini","Directsellorderdlvrprop");//初始化
            SetColor();
            // Read from the caller's row; a row without an "OrderNo" column throws here, before
            // the form is shown.
            this.orderNo = row["OrderNo"].ToString();
        }

        /// <summary>
        /// 查询延期合约交收属性
        /// </summary>
        /// <param name="orderNO"></param>
        private void QueryDelayorderdlvrprop(string orderNO)
        {
            // A new service object is created on each call and stored in the field, replacing any
            // earlier one.
            orderDeliveryPropQueryService = new OrderDeliveryPropQueryService();
            OrderDeliveryPropQueryConditionVO requestVO = new OrderDeliveryPropQueryConditionVO();
            requestVO.OrderNO = orderNO;

            // The callback receives the result as object; FillDelayorderdlvrprop later casts it to
            // a List of OrderDeliveryPropResultCollectionVO.
            WaitCallback wcb = new WaitCallback(QueryDelayorderdlvrpropCallback);
            this.orderDeliveryPropQueryService.QueryOrderDeliveryPropByAsync(requestVO, wcb);
        }

        /// <summary>
        /// 延期合约交收属性查询回调
        /// </summary>
        /// <param name="o">List<"OrderDeliveryPropResultCollectionVO"></param>
        private void QueryDelayorderdlvrpropCallback(Object o)
        {
            try
            {
                System.Threading.SendOrPostCallback displayCallBack = new System.Threading.SendOrPostCallback(FillDelayorderdlvrprop);
                // Send runs the fill on the thread that owns the main form's context and blocks
                // this thread until it returns, so grid controls are touched only from that
                // thread.
                mainForm.synchronizationContest.Send(displayCallBack, o);
            }
            catch (Exception ex)
            {
                // The fill catches its own exceptions, so what is logged here comes from the
                // dispatch itself.
                DirectsellService.DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取品种属性回调出错："+ex.Message);
            }
        }

        /// <summary>
        /// Colors come from SysColors, so this dialog uses the same palette as the rest of the
        /// application.
        /// </summary>
        private void SetColor()
        {
            //  设置界面颜色
            this.BackColor = SysColors.TabHeaderBackColor;
            this.ForeColor = SysColors.ForeColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
            this.TitleFontColor = SysColors.ForeColor;
        }

        /// <summary>
        /// 初始化表头信息
        /// </summary>
        /// <param name="iniName"></param>
        /// <param name="iniKey"></param>
        private void InitColumnInfo(string iniName, string iniKey)
        {
            // The INI path is the full path of the DirectsellItems config folder followed by
            // iniName, with no separator added, since the folder string already ends in a slash.
            this.iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath("DirectsellModule/Config/DirectsellItems/"), iniName));
            Dictionary<string, string> dic = this.iniFile.GetAllKeyValue(iniKey);
            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(dic);
            //设置表格列
            DataGridViewCommon.InitDataGridViewColumn(dgvDelayorderdlvrpropInfo, dicColumnInfo);

        }

        /// <summary>
        ///  填充数据源
        /// </summary>
        /// <param name="o"></param>
        private void FillDelayorderdlvrprop(object o)
        {
            try
            {
                // A result that is not a List of this type throws on the cast and is swallowed
                // below, leaving the grid's previous data source in place.
                List<OrderDeliveryPropResultCollectionVO> records = (List<OrderDeliveryPropResultCollectionVO>)o;
                DataSet dataSet = GetDelayorderdlvrpropReportDataSet(records);

                if (dataSet != null)
                {
                    // Binding a new DataView replaces what the grid showed before; if the table
                    // was never added to the set, Tables[0] throws and the exception is swallowed.
                    DataView dataView = new DataView(dataSet.Tables[0]);
                    this.dgvDelayorderdlvrpropInfo.DataSource = dataView;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// 查询结果集列构建到DataSet
        /// </summary>
        /// <param name="resp">查询出来的结果列表</param>
        /// <returns></returns>
        private DataSet GetDelayorderdlvrpropReportDataSet(List<OrderDeliveryPropResultCollectionVO> resp)
        {
            DataSet dataSet = new DataSet();

            try
            {
                DataTable dataTable = new DataTable("Directsellorderdlvrprop");
                DataRow DataRow;
               
                foreach (KeyValuePair<string, ColItemInfo> kp in dicColumnInfo)
                {
                    // The INI DataType string chooses the column's CLR type; a value assigned
                    // below that cannot convert to it makes the assignment throw.
                    Type dataType = DataGridViewCommon.GetColumnType(kp.Value.DataType);
                    DataColumn dataColumn = new DataColumn(kp.Key, dataType);
                    dataTable.Columns.Add(dataColumn);
                }

                dataSet.Tables.Add(dataTable);

                // One row per result record; an empty list gives a table with columns but no rows,
                // and a null list throws and is caught below.
                for (int i = 0; i < resp.Count; i++)
                {
                    OrderDeliveryPropResultCollectionVO Directsellorderdlvrprop = resp[i];
                    DataRow = dataTable.NewRow();

                    // Each field is written only when the INI defines a column of that exact name;
                    // columns not handled here stay DBNull.
                    if (dataTable.Columns.Contains("PropertyID"))  //属性代码
                    {
                        DataRow["PropertyID"] = Directsellorderdlvrprop.PropertyID;
                    }
                    if (dataTable.Columns.Contains("PropertyName"))  //属性名称
                    {
                        DataRow["PropertyName"] = Directsellorderdlvrprop.PropertyName;
                    }
                    if (dataTable.Columns.Contains("PropertyValue"))  //属性值
                    {
                        DataRow["PropertyValue"] = Directsellorderdlvrprop.PropertyValue;
                    }
                    if (dataTable.Columns.Contains("ClassifyPropertyID"))  //属性分类代码
                    {
                        DataRow["ClassifyPropertyID"] = Directsellorderdlvrprop.ClassifyPropertyID;
                    }
                    if (dataTable.Columns.Contains("IsMustRead"))  //必读
                    {
                        // IsMustRead is cast to int and used as an index into
                        // ResourceFields.IsMatch, e.g. a value of 1 shows IsMatch[1]; a value
                        // outside the array's range throws.
                        DataRow["IsMustRead"] = ResourceFields.IsMatch[(int)Directsellorderdlvrprop.IsMustRead];
                    }
                    dataTable.Rows.Add(DataRow);
                }

                return dataSet;
            }
            catch (Exception)
            {
                // On failure the set is returned as built so far: with the table and the rows
                // added before the error, or with no table if column creation failed.
                return dataSet;
            }
        }

        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DirectsellDlvrProp_Load(object sender, EventArgs e)
        {
            // orderNo was set in the constructor, so the query always uses the row passed at
            // construction.
            QueryDelayorderdlvrprop(this.orderNo);
        }

    }

}
