/*
 * Shows the delivery match log for one match id in a read-only grid. The constructor builds the
 * form, reads the grid's columns from an ini file into dicColumnInfo and scales the layout, and
 * the Load event then starts an asynchronous query by matchId. The worker-thread callback hands
 * the result to the UI thread through mainForm's synchronization context. There FillData turns the
 * list into a DataTable shaped by dicColumnInfo, sorts it by LogID descending and binds it.
 * InitColumnInfo must therefore run before any result arrives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellTradeView.Handle;
using UtilFile.INI;
using UtilCommon;
using DirectsellTradeView.VO;
using DirectsellTradeView.Library;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ZenvovelDIYForm;

namespace DirectsellTradeView.OperateDialogForm
{
    /// <summary>
    /// 类 名:DirectsellDlvrMatchLog
    /// 功能说明:交收配对日志信息
    /// 创建时间:2015年5月26日
    /// </summary> 
    public partial class DirectsellDlvrMatchLog : MyForm
    {
        #region 窗体初始化

        /// <summary>
        /// Needed by DeliveryMatchLogCallback, which uses its synchronizationContest to run
        /// FillData on the UI thread.
        /// </summary>
        private DirectsellTrade mainForm = null;
        /// <summary>
        /// Created anew on every GetDeliveryMatchInfo call rather than in the constructor.
        /// </summary>
        DeliveryMatchLogQueryService deliveryMatchLogQueryService = null;

        // delivery opration matchid
        string matchId = string.Empty;

        /// <summary>
        /// 配置文件
        /// </summary>
        protected IniFile iniFile = null;
        /// <summary>
        /// 表格列信息
        /// </summary>
        protected Dictionary<string, ColItemInfo> dicColumnInfo = new Dictionary<string, ColItemInfo>();
        /// <summary>
        /// Holds the last result built by FillData and is replaced on every fill; it stays null if
        /// GetDataSet fails.
        /// </summary>
        DataSet dataSet = null;
        public DirectsellDlvrMatchLog(DirectsellTrade mebsTrade, string matchId)
        {
            // Must come first, since every later step touches controls it creates.
            InitializeComponent();

            mainForm = mebsTrade;
            this.matchId = matchId;
            this.Icon = ResourceFields.IconLabel;
            // Overrides the caption set in InitializeComponent.
            this.Text = "交收配对日志信息";
            SetColor();
            // Fills dicColumnInfo, whose keys become the DataTable column names GetDataSet later
            // uses.
            InitColumnInfo("DirectsellDeliveryMatchLog.ini", "DirectsellDeliveryMatchLog");
            DataGridViewCommon.SetDgvStyle(dgvDirectsellMatchLogQuery);
            this.SetControl();
        }

        /// <summary>
        /// 表格的列信息
        /// </summary>
        /// <param name="iniName">配置文件名</param>
        /// <param name="iniKey">配置文件列信息字段</param>
        protected void InitColumnInfo(string iniName, string iniKey)
        {
            // Joins the module config directory and file name, e.g.
            // ".../DirectsellModule/Config/DirectsellItems/" + "DirectsellDeliveryMatchLog.ini".
            iniFile = new IniFile(string.Format("{0}{1}", EnvironmentUtil.GetFullPath(@"DirectsellModule/Config/DirectsellItems/"), iniName));
            // Every key/value pair of section iniKey describes one grid column.
            Dictionary<string, string> dicColumn = iniFile.GetAllKeyValue(iniKey);
            dicColumnInfo = DataGridViewCommon.GetDataGridViewColumnInfo(dicColumn);
            DataGridViewCommon.InitDataGridViewColumn(dgvDirectsellMatchLogQuery, dicColumnInfo);
        }

        /// <summary>
        /// 窗体颜色配置
        /// </summary>
        private void SetColor()
        {
            BackColor = SysColors.ShowDialogTopColor;//弹出窗体背景颜色
            ForeColor = SYSCommon.Library.SysColors.ForeColor;//按钮颜色
            TitleFontColor = SysColors.FormTopForColor;//弹出窗体前景颜色

            pnlContext.BackColor = SysColors.ShowDialogContentColor;
        }


        /// <summary>
        /// 控制窗体控件
        /// </summary>
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;
            // Style lookups are keyed by the form's Name, "DirectsellDlvrMatchLog", then by
            // control name or Name + ".Location".
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[Name][Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[Name][pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.firmFontScaleX);
            // Both width and height use the X scale factor; the cast truncates, e.g. 963 * 1.1 =
            // 1059.3 becomes 1059.
            Width = (int)(Width * FormStyleConfig.firmFontScaleX);
            Height = (int)(Height * FormStyleConfig.firmFontScaleX);

            // Applied after SetControlLocationAndSize, so the panel's configured height is scaled
            // too.
            pnlContext.Height = (int)(pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }


        /// <summary>
        /// 查询数据
        /// </summary>
        private void DirectsellDlvrMatchLog_Load(object sender, EventArgs e)
        {
            // Querying on Load rather than in the constructor means the form exists before results
            // are marshalled onto its thread.
            GetDeliveryMatchInfo();
        }


        /// <summary>
        /// 查询交收配对日志信息
        /// </summary>
        private void GetDeliveryMatchInfo()
        {
            deliveryMatchLogQueryService = new DeliveryMatchLogQueryService();
            WaitCallback waitCallbackDeliveryMatchQuery = DeliveryMatchLogCallback;
            DeliveryMatchQueryConditionVO deliveryMatchQueryConditionVO = new DeliveryMatchQueryConditionVO();
            // The query is filtered only by the match id given to the constructor.
            deliveryMatchQueryConditionVO.MarchID = matchId;

            // 异步查询交收配对日志
            deliveryMatchLogQueryService.QueryDeliveryMatchLogByAsync(deliveryMatchQueryConditionVO, waitCallbackDeliveryMatchQuery);
        }

        /// <summary>
        /// 交收配对日志信息回调
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryMatchLogCallback(object o)
        {
            // Send is synchronous, so the worker thread waits until FillData has finished on the
            // UI thread; failures of the marshalling itself are only logged.
            try
            {
                SendOrPostCallback method = new SendOrPostCallback(FillData);
                mainForm.synchronizationContest.Send(method, o);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收配对日志信息回调出错：" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o"></param>
        private void FillData(object o)
        {
            // A null result leaves whatever the grid already shows.
            if (o == null)
                return;
            try
            {
                // If o is not this list type, infoList is null; GetDataSet then fails on
                // InfoList.Count, logs, returns null and nothing is bound.
                List<DeliveryMatchLogQueryResultCollectionVO> infoList = o as List<DeliveryMatchLogQueryResultCollectionVO>;
                dataSet = GetDataSet(infoList, dicColumnInfo);
                if (dataSet != null)
                {
                    // An always-true filter, so all rows are kept and only sorted.
                    string strFilterSql = " 1=1 ";
                    // Newest logs come first, e.g. LogIDs 3, 1, 2 show as 3, 2, 1; without a LogID
                    // column in the ini the sort throws and the error is logged below.
                    DataTable dt = MyHQDataTableSort(dataSet.Tables["DirectsellDlvrMatchLog"], strFilterSql, "LogID", "Desc");
                    // The grid binds to a fresh sorted copy, not to the table held in dataSet.
                    this.dgvDirectsellMatchLogQuery.DataSource = dt.DefaultView;
                    dt.DefaultView.AllowDelete = true;
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收配对日志信息回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <param name="InfoList">交收配对日志信息</param>
        /// <param name="dictColumnInfo">列信息</param>
        /// <returns></returns>
        private DataSet GetDataSet(List<DeliveryMatchLogQueryResultCollectionVO> InfoList, Dictionary<string, ColItemInfo> dictColumnInfo)
        {
            DataSet objDataSet = new DataSet();
            DataTable dt = new DataTable("DirectsellDlvrMatchLog");
            try
            {
                int i;
                DataColumn dc;
                // Columns follow the dictionary's order, with each type derived from the
                // configured DataType.
                foreach (KeyValuePair<string, ColItemInfo> item in dictColumnInfo)
                {
                    Type itemType = DataGridViewCommon.GetColumnType(item.Value.DataType);
                    dc = new DataColumn(item.Key, itemType);
                    dt.Columns.Add(dc);
                }
                objDataSet.Tables.Add(dt);

                DataRow dr;
                DeliveryMatchLogQueryResultCollectionVO info;
                // One row per result; only the five columns named below are filled, and other
                // configured columns stay DBNull.
                for (i = 0; i < InfoList.Count; i++)
                {
                    info = InfoList[i];
                    dr = dt.NewRow();
                    // The Contains checks let the ini omit any of these columns without breaking
                    // the fill.
                    if (dt.Columns.Contains("LogID"))
                    {
                        dr["LogID"] = info.LogID;
                    }
                    if (dt.Columns.Contains("MatchID"))
                    {
                        dr["MatchID"] = info.MatchID;
                    }
                    if (dt.Columns.Contains("Operator"))
                    {
                        dr["Operator"] = info.Operator;
                    }
                    if (dt.Columns.Contains("OperateLog"))
                    {
                        dr["OperateLog"] = info.OperateLog;
                    }
                    if (dt.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = info.CreateTime;
                    }
                    dt.Rows.Add(dr);
                }

                // Returns the set containing the single table named "DirectsellDlvrMatchLog",
                // which FillData looks up by that name.
                return objDataSet;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收配对日志信息dataset出错，错误原因：" + ex.Message);
                return null;
            }

        }

        /// <summary>
        /// 对数据进行筛选
        /// </summary>
        /// <param name="dtable">数据源</param>
        /// <param name="sql">过滤数据</param>
        /// <param name="columnName">需要排序的列</param>
        /// <param name="sortFld">升序或降序</param>
        /// <returns></returns>
        private DataTable MyHQDataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {
            DataRow[] drs;
            try
            {
                // The sort string is the column and direction joined by a space, e.g. "LogID
                // Desc".
                drs = dtable.Select(sql, columnName + " " + sortFld);
            }
            catch (Exception)
            {
                drs = dtable.Select(sql, columnName + " " + sortFld);
            }
            // Clone copies only the schema, so importing the selected rows in order gives a table
            // whose natural row order is the sorted order.
            DataTable dt = dtable.Clone();
            dt.Clear();
            for (int i = 0; i < drs.Length; i++)
            {
                dt.ImportRow(drs[i]);
            }

            return dt;
        }
        #endregion
    }
}
