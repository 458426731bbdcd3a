/*
 * Shows an account's fund figures as a read-only grid of text/value pairs, three pairs to a row.
 * The constructor reads a semicolon-separated list of field keys from an INI file, looks up a
 * display text for each key, and builds six fixed grid columns. FillData later turns a
 * FirmInfoResultVO into a DataTable in which each slot pairs a key's text with the value
 * GetFirmFund reads from the result for that key. DataQuery and the Refresh context-menu item both
 * call the main form's query object for a new firm-info query. A separate panel-and-label layout
 * path sizes and places label pairs inside panels using spacing from FormStyleConfig, and it
 * expects columnLabelList to hold two labels for each panel in pnlList.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DirectsellService;
using DirectsellTradeView.Library;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using UtilCommon;
using UtilFile.INI;
using DirectsellTradeView.VO;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;

namespace DirectsellTradeView.DirectsellTradeControl
{
    public partial class FirmInfo : DataQueryAbstract
    {
        /// <summary>
        /// Number of text/value pairs per grid row. GetFirmInfoDataSet hard-codes the offsets 0, 1
        /// and 2 and the L/R/T column names, so this value only works together with those six
        /// columns.
        /// </summary>
        private int firmInfoColumnCount = 3;

        /// <summary>
        /// Field keys in the order the INI file lists them. The entry at index i feeds GetFirmFund,
        /// and the entry at the same index in firmInfoTextList supplies its display text.
        /// </summary>
        private System.Collections.Generic.List<string> firmInfoItemList = new System.Collections.Generic.List<string>();

        // 存储相应字段的资源描述，顺序和firmInfoItemList相对应。
        private System.Collections.Generic.List<string> firmInfoTextList = new System.Collections.Generic.List<string>();
        // GroupBox中的Label组
        private System.Collections.Generic.List<Label> columnLabelList = new System.Collections.Generic.List<Label>();
        // 保存Panel控件的集合
        private System.Collections.Generic.List<Panel> pnlList = new System.Collections.Generic.List<Panel>();
        private FirmInfoVO firmInfoVO = new FirmInfoVO();

        public FirmInfo(DirectsellTrade mainForm)
        {
            // The designer must create the grid before InitForm receives it. The key and text
            // lists must be filled before any FillData call, or every row count comes out as zero.
            InitializeComponent();
            this.mebsTrade = mainForm;
            // 初始化form
            base.InitForm(myDgFirmInfo);
            InitFirmInfoColumnInfo();

            SetFIF7DataGridColText();
            // Without headers or a vertical scrollbar, the grid reads as a fixed table of labelled
            // figures and not as a list.
            this.myDgFirmInfo.ColumnHeadersVisible = false;
            this.myDgFirmInfo.scrollV.Visible = false;

        }

        /// <summary>
        /// 初始化过滤器
        /// </summary>
        public override void InitFilter()
        {
        }

        protected override void SetControlStyle()
        { }

        /// <summary>
        /// 设置颜色
        /// </summary>
        protected override void SetColor()
        {
            BackColor = SysColors.IssueDgvBackColor;
            ForeColor = SysColors.ForeColor;
        }

        /// <summary>
        ///  读取GroupBox要显示Label的类型值
        /// </summary>
        internal void InitFirmInfoColumnInfo()
        {
            // Builds the path from the module's config folder. Section and key share the same
            // name.
            iniFile = new IniFile(string.Format("{0}{1}",
                EnvironmentUtil.GetFullPath("DirectsellModule/Config/DirectsellItems/"),
                "DirectsellFirmInfo.ini"));
            // A trailing or doubled semicolon yields an empty entry, and that entry still takes a
            // grid slot.
            string[] str = iniFile.IniReadValue("DirectsellFirmInfo",
                                                "DirectsellFirmInfo")
                                  .Split(';');
            // Adds to both lists in the same pass, so their indexes stay aligned. The method
            // appends without clearing, so each extra call adds the keys again. GetString can
            // return null for an unknown key, and GetFirmInfoDataSet covers that with ?? "".
            foreach (string s in str)
            {
                firmInfoItemList.Add(s);
                firmInfoTextList.Add(DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString(s));
            }
        }

        /// <summary>
        /// 添加显示账号信息的Label标签
        /// </summary>
        /// <param name="pnl">在容器panel中添加 Label标签</param>
        /// <param name="name">显示账号类型信息</param>
        /// <param name="text">显示账号类型的数值</param>
        private Label AddLabel(Panel pnl, string name, string text)
        {
            // Sets the panel's colour first, so the label below can copy it and blend into the
            // panel.
            pnl.BackColor = SysColors.TabHeaderBackColor;

            Label lab = new Label();
            lab.Name = name;
            lab.AutoSize = true;
            lab.Text = text;
            lab.BackColor = pnl.BackColor;
            lab.ForeColor = ForeColor;

            pnl.Controls.Add(lab);

            return lab;
        }

        /// <summary>
        /// 设置控件显示位置
        /// </summary>
        private void AddFirmControl()
        {
            // Nothing is placed until labels exist. Below this check, panel i uses labels 2i and
            // 2i+1, so the label list needs at least twice as many entries as pnlList.
            if (columnLabelList == null || columnLabelList.Count <= 0)
            {
                return;
            }

            // All spacing comes from the style entries stored under this control's Name. The
            // margin's X value seeds both the left start and the gap between panels.
            int iFirmInfoColTextWidth = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X;
            int iFirmInfoLabelStartX = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X;
            int iFirmInfoLabelStartY = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].Y;
            int iFirmInfoLabelWidth = FormStyleConfig.controlStyleDic[Name][Name].Width;
            int iFirmInfoLabelHeigth = FormStyleConfig.controlStyleDic[Name][Name].Height;
            int iPanelWidth = Width;

            // By position, iFirmInfoColTextWidth binds to SetSplit's startX (the left edge) and
            // iFirmInfoLabelStartX binds to its x (the gap between panels). Both come back
            // adjusted so that six panels fill the control's width.
            SetSplit(6,
                     ref iFirmInfoColTextWidth,
                     ref iFirmInfoLabelStartX,
                     iFirmInfoLabelWidth,
                     iPanelWidth);
            // 保存x坐标位置的副本
            int tempFirmInfoLabelStartX = iFirmInfoLabelStartX;
            // 遍历所有Panel分别控制容器中的控件显示
            for (int i = 0; i < pnlList.Count; ++i)
            {
                // When the next panel would reach the right edge, it wraps to a new line at the
                // adjusted left start, one panel height plus the vertical margin lower.
                if (iFirmInfoLabelStartX + iFirmInfoLabelWidth >= Width)
                {
                    iFirmInfoLabelStartX = iFirmInfoColTextWidth;
                    iFirmInfoLabelStartY += iFirmInfoLabelHeigth + FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].Y;
                }
                // 设置Panel坐标
                pnlList[i].Location = new Point(iFirmInfoLabelStartX, iFirmInfoLabelStartY);
                // 设置Label坐标
                SetLabelPosition(pnlList[i],
                    columnLabelList[i * 2],
                    columnLabelList[2 * i + 1],
                    tempFirmInfoLabelStartX);
                // Advances by one panel width plus the adjusted gap, which was saved before the
                // loop changed the running X.
                iFirmInfoLabelStartX += iFirmInfoLabelWidth + tempFirmInfoLabelStartX;
            }
        }


        /// <summary>
        /// 调整左端开始位置，以及 自定义分割间隔 字体间间隔
        /// </summary>
        /// <param name="count">个数</param>
        /// <param name="startX">左端开始位置</param>
        /// <param name="x">字体间分隔</param>
        /// <param name="labelWidth">标签宽度</param>
        /// <param name="width">可用宽度</param>
        private void SetSplit(int count, ref int startX, ref int x, int labelWidth, int width)
        {
            // With one item or fewer there is no gap to spread, so both values stay as passed.
            if (count <= 1)
                return;
            // 内部间隔为配置边距的一半。
            int iFirmInfoLableInnerSplit = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X / 2;

            // If even the minimum spacing (half the margin) cannot fit count panels, it tries
            // again with one panel fewer. The reduced count is not returned to the caller.
            if (iFirmInfoLableInnerSplit * (count + 1) + labelWidth * count > width)
            {
                SetSplit(--count, ref startX, ref x, labelWidth, width);
                return;
            }

            // The loops below move the total x*(count-1) + labelWidth*count + startX*2 toward
            // width. Example: margin 10 gives a minimum of 5. With labelWidth 100, width 700,
            // count 6 and x = startX = 10, the total is 670. None of the shrink loops applies. The
            // grow loop runs four times, reaching 698 with x = 14 and startX = 14. The last loop
            // then adds 2 to startX, leaving 700.
            while (x * (count - 1) + labelWidth * count + startX * 2 >= width + count + 1
                   && x > iFirmInfoLableInnerSplit && startX > iFirmInfoLableInnerSplit)
            {
                --x;
                --startX;
            }

            // Trims only the gap while the total overshoots width by between count-1 and count+1
            // pixels.
            while (x * (count - 1) + labelWidth * count + startX * 2 < width + count + 1
                   && x * (count - 1) + labelWidth * count + startX * 2 >= width + (count - 1)
                   && x > iFirmInfoLableInnerSplit)
            {
                --x;
            }

            // Trims only the left edge while the total overshoots width by less than count-1,
            // stopping at the minimum.
            while (x * (count - 1) + labelWidth * count + startX * 2 < width + (count - 1)
                   && x * (count - 1) + labelWidth * count + startX * 2 >= width
                   && startX > iFirmInfoLableInnerSplit)
            {
                --startX;
            }

            // 保证x点坐标后有view区域
            while (x * (count - 1) + labelWidth * count + startX * 2 <= width - count - 1)
            {
                // Each pass adds count+1 pixels to the total (count-1 for the gap and 2 for both
                // edges), so the loop stops once the total is within count+1 of width.
                ++x;
                ++startX;
            }

            // 第二次调整
            while (x * (count - 1) + labelWidth * count + startX * 2 > width - count - 1
                   && x * (count - 1) + labelWidth * count + startX * 2 <= width - (count - 1))
            {
                // Adds to the gap alone while the total is between count+1 and count-1 pixels
                // short of width.
                ++x;
            }

            while (x * (count - 1) + labelWidth * count + startX * 2 > width - (count - 1)
                   && x * (count - 1) + labelWidth * count + startX * 2 < width)
            {
                // Fills the last pixels with the left edge alone, since each step there adds 2 and
                // cannot pass width.
                ++startX;
            }
        }

        // 设置Label中的关键字和内容位置
        private void SetLabelPosition(Panel pnl, Label key, Label value, int splitX)
        {
            // Measures both strings with QueryFont and not with each label's own font, so the
            // positions assume that font.
            Graphics g = CreateGraphics();
            SizeF textSize = g.MeasureString(key.Text, FormStyleConfig.QueryFont);
            SizeF valueSize = g.MeasureString(value.Text, FormStyleConfig.QueryFont);
            // splitX is used here as the vertical gap between the key and the value.
            int startY = splitX;
            // Label中关键字的坐标位置
            key.Location = new Point((int)(pnl.Width - textSize.Width) / 2,
                                     (int)(pnl.Height / 2 - (textSize.Height + startY + valueSize.Height) / 2f));
            // Label中 项目值的坐标位置
            value.Location = new Point((int)(pnl.Width / 2 - valueSize.Width / 2f),
                                       pnl.Height / 2 + startY / 2);
        }

        /// <summary>
        /// 加载资金数据
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // Any other object, or null, becomes null here. GetFirmFund then shows "0.00" for
            // every slot, while the texts still appear.
            FirmInfoResultVO firmInfoVO = o as FirmInfoResultVO;
            DataSet ds = GetFirmInfoDataSet(firmInfoVO);
            if (ds != null)
            {
                DataView dataView = new DataView(ds.Tables["tFirmInfo"]);
                // Each call binds a fresh view, replacing the previous rows completely.
                myDgFirmInfo.DataSource = dataView;
            }
        }

        private void SetFIF7DataGridColText()
        {
            // Off, so that binding the DataView shows only the six columns built below and not one
            // per DataTable column.
            myDgFirmInfo.AutoGenerateColumns = false;
            try
            {
                DataGridViewColumn ProjectL = new DataGridViewTextBoxColumn();
                ProjectL.Name = "ProjectL";
                ProjectL.HeaderText = "项目";
                ProjectL.SortMode = DataGridViewColumnSortMode.NotSortable;
                ProjectL.Width = 140;
                // DataPropertyName must match the DataColumn names created in GetFirmInfoDataSet,
                // or the column stays empty.
                ProjectL.DataPropertyName = "ProjectL";
                ProjectL.ReadOnly = true;

                DataGridViewColumn ProjectValL = new DataGridViewTextBoxColumn();
                ProjectValL.Name = "ProjectValL";
                ProjectValL.HeaderText = "项目值";
                ProjectValL.SortMode = DataGridViewColumnSortMode.NotSortable;
                ProjectValL.Width = 140;
                ProjectValL.DataPropertyName = "ProjectValL";
                ProjectValL.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ProjectValL.ReadOnly = true;

                DataGridViewColumn ProjectR = new DataGridViewTextBoxColumn();
                ProjectR.Name = "ProjectR";
                ProjectR.HeaderText = "项目";
                ProjectR.SortMode = DataGridViewColumnSortMode.NotSortable;
                ProjectR.Width = 140;
                ProjectR.DataPropertyName = "ProjectR";
                ProjectR.ReadOnly = true;

                DataGridViewColumn ProjectValR = new DataGridViewTextBoxColumn();
                ProjectValR.Name = "ProjectValR";
                ProjectValR.HeaderText = "项目值";
                ProjectValR.SortMode = DataGridViewColumnSortMode.NotSortable;
                ProjectValR.Width = 140;
                ProjectValR.DataPropertyName = "ProjectValR";
                ProjectValR.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ProjectValR.ReadOnly = true;

                DataGridViewColumn ProjectT = new DataGridViewTextBoxColumn();
                ProjectT.Name = "ProjectT";
                ProjectT.HeaderText = "项目";
                ProjectT.SortMode = DataGridViewColumnSortMode.NotSortable;
                ProjectT.Width = 140;
                ProjectT.DataPropertyName = "ProjectT";
                ProjectT.ReadOnly = true;

                DataGridViewColumn ProjectValT = new DataGridViewTextBoxColumn();
                ProjectValT.Name = "ProjectValT";
                ProjectValT.HeaderText = "项目值";
                ProjectValT.SortMode = DataGridViewColumnSortMode.NotSortable;
                ProjectValT.Width = 140;
                ProjectValT.DataPropertyName = "ProjectValT";
                ProjectValT.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ProjectValT.ReadOnly = true;

                // The add order sets the on-screen order: text and value for the left, middle and
                // right pairs.
                myDgFirmInfo.Columns.Add(ProjectL);
                myDgFirmInfo.Columns.Add(ProjectValL);
                myDgFirmInfo.Columns.Add(ProjectR);
                myDgFirmInfo.Columns.Add(ProjectValR);
                myDgFirmInfo.Columns.Add(ProjectT);
                myDgFirmInfo.Columns.Add(ProjectValT);
            }
            catch (Exception)
            {
            }
        }


        private DataSet GetFirmInfoDataSet(FirmInfoResultVO firmInfo)
        {
            // 为保存查询的数据创建一个新的DataSet
            DataSet resultDataSet = new DataSet("FirmInfoDataSet");
            // FillData looks this table up by the name "tFirmInfo".
            DataTable dataTable = new DataTable("tFirmInfo");
            DataColumn _ProjectL = new DataColumn("ProjectL");
            DataColumn _ProjectValL = new DataColumn("ProjectValL");
            DataColumn _ProjectR = new DataColumn("ProjectR");
            DataColumn _ProjectValR = new DataColumn("ProjectValR");
            DataColumn _ProjectT = new DataColumn("ProjectT");
            DataColumn _ProjectValT = new DataColumn("ProjectValT");

            dataTable.Columns.Add(_ProjectL);
            dataTable.Columns.Add(_ProjectValL);
            dataTable.Columns.Add(_ProjectR);
            dataTable.Columns.Add(_ProjectValR);
            dataTable.Columns.Add(_ProjectT);
            dataTable.Columns.Add(_ProjectValT);

            resultDataSet.Tables.Add(dataTable);

            try
            {
                int rowCount = 0;
                if (firmInfoItemList != null && firmInfoItemList.Count > 0)
                {
                    // Rounds up. With 8 keys, 8 / 3 = 2 with remainder 2, giving 3 rows; the last
                    // row fills slots 6 and 7 and leaves its third pair blank.
                    rowCount = firmInfoItemList.Count / firmInfoColumnCount;

                    if (firmInfoItemList.Count % firmInfoColumnCount != 0)
                    {
                        ++rowCount;
                    }
                }

                for (int i = 0; i < rowCount; ++i)
                {
                    DataRow row = dataTable.NewRow();

                    // Slots past the end of either list become empty strings, which is how the
                    // last row stays partly blank.
                    if (i * firmInfoColumnCount >= firmInfoTextList.Count)
                    {
                        row["ProjectL"] = "";
                    }
                    else
                    {
                        // A null resource text (a key with no resource entry) shows as blank and
                        // not as DBNull.
                        row["ProjectL"] = firmInfoTextList[i * firmInfoColumnCount] ?? "";
                    }
                    if (i * firmInfoColumnCount >= firmInfoItemList.Count)
                    {
                        row["ProjectValL"] = "";
                    }
                    else
                    {
                        // Each value slot gets the text GetFirmFund returns for that slot's key.
                        row["ProjectValL"] = GetFirmFund(firmInfoItemList[i * firmInfoColumnCount], firmInfo);
                    }
                    if (i * firmInfoColumnCount + 1 >= firmInfoTextList.Count)
                    {
                        row["ProjectR"] = "";
                    }
                    else
                    {
                        row["ProjectR"] = firmInfoTextList[i * firmInfoColumnCount + 1] ?? "";
                    }
                    if (i * firmInfoColumnCount + 1 >= firmInfoItemList.Count)
                    {
                        row["ProjectValR"] = "";
                    }
                    else
                    {
                        row["ProjectValR"] = GetFirmFund(firmInfoItemList[i * firmInfoColumnCount + 1], firmInfo);
                    }
                    if (i * firmInfoColumnCount + 2 >= firmInfoTextList.Count)
                    {
                        row["ProjectT"] = "";
                    }
                    else
                    {
                        row["ProjectT"] = firmInfoTextList[i * firmInfoColumnCount + 2] ?? "";
                    }
                    if (i * firmInfoColumnCount + 2 >= firmInfoItemList.Count)
                    {
                        row["ProjectValT"] = "";
                    }
                    else
                    {
                        row["ProjectValT"] = GetFirmFund(firmInfoItemList[i * firmInfoColumnCount + 2], firmInfo);
                    }
                    dataTable.Rows.Add(row);
                }
            }
            catch (Exception e)
            {
                // Rows added before a failure stay in the table, so the grid can show a partial
                // result.
                DirectsellMemoryData.GetInstance().DirectsellLogger
                    .Error("加载账号信息datagridview出错，错误原因：" + e.Message + e.StackTrace);
            }
            return resultDataSet;
        }

        private string GetFirmFund(string key, FirmInfoResultVO firmInfo)
        {
            // A missing result or a negative RetCode shows "0.00" in every value slot instead of
            // reading the fields.
            if (firmInfo == null || firmInfo.RetCode < 0) return "0.00";
            string text = string.Empty;
            // Each known key uses its property's default ToString, with no format string. A key
            // not listed below returns an empty string.
            switch (key)
            {
                case "InitBalanceFunds":
                    text = firmInfo.InitBalanceFunds.ToString();
                    break;
                case "InitCapital":
                    text = firmInfo.InitCapital.ToString();
                    break;
                case "CurrentBalanceFunds":
                    text = firmInfo.CurrentBalanceFunds.ToString();
                    break;
                case "CurrentCapital":
                    text = firmInfo.CurrentCapital.ToString();
                    break;
                case "CurRealFund":
                    text = firmInfo.CurRealFund.ToString();
                    break;
                case "ClassifiedFund":
                    text = firmInfo.ClassifiedFund.ToString();
                    break;
                case "DrawFund":
                    text = firmInfo.DrawFund.ToString();
                    break;
                case "ImpawnFund":
                    text = firmInfo.ImpawnFund.ToString();
                    break;
                case "OrderFrozenFund":
                    text = firmInfo.OrderFrozenFund.ToString();
                    break;
                case "CurDayMargin":
                    text = firmInfo.CurDayMargin.ToString();
                    break;
                case "YesterdayMargin":
                    text = firmInfo.YesterdayMargin.ToString();
                    break;
                case "CurDayFL":
                    text = firmInfo.CurDayFL.ToString();
                    break;
                case "YesterdayFL":
                    text = firmInfo.YesterdayFL.ToString();
                    break;
                case "CurDayTradeFee":
                    text = firmInfo.CurDayTradeFee.ToString();
                    break;
                case "CurDayTransferPL":
                    text = firmInfo.CurDayTransferPL.ToString();
                    break;
                case "CurDayAddTax":
                    text = firmInfo.CurDayAddTax.ToString();
                    break;
                case "CurDayHoldFL":
                    text = firmInfo.CurDayHoldFL.ToString();
                    break;

                case "DeliveryDeclareFrozenFund":
                    text = firmInfo.DeliveryDeclareFrozenFund.ToString();
                    break;
                case "CurDayDeliveryMargin":
                    text = firmInfo.CurDayDeliveryMargin.ToString();
                    break;
                case "YesterdayDeliveryMargin":
                    text = firmInfo.YesterdayDeliveryMargin.ToString();
                    break;
                case "CurDayDeliveryFee":
                    text = firmInfo.CurDayDeliveryFee.ToString();
                    break;
                case "CurDayDeliveryFL":
                    text = firmInfo.CurDayDeliveryFL.ToString();
                    break;
                case "DeliveryLoanIn":
                    text = firmInfo.DeliveryLoanIn.ToString();
                    break;
                case "DeliveryLoanOut":
                    text = firmInfo.DeliveryLoanOut.ToString();
                    break;
                case "CurDayLateFee":
                    text = firmInfo.CurDayLateFee.ToString();
                    break;
                case "CurDayDelayFee":
                    text = firmInfo.CurDayDelayFee.ToString();
                    break;
                case "CurDayStorageFee":
                    text = firmInfo.CurDayStorageFee.ToString();
                    break;
            }
            return text;
        }

        internal override void DataQuery()
        {
            // Issues the same request as the Refresh menu item.
            mebsTrade.queryData.FirmInfoQuery();
        }

        #region 事件

        private void FirmInfo_Resize(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            // Manual refresh through the grid's context menu.
            mebsTrade.queryData.FirmInfoQuery();
        }
        #endregion
    }
}
