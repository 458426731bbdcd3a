/*
 * Styles the custom-drawn grid, panel and list box controls from shared colors and layout
 * settings, and builds grid columns from per-column configuration strings of six
 * semicolon-separated fields: width, format code, sort id, data type, display flag and alignment.
 * GetDataGridViewColumnInfo parses those strings into ColItemInfo entries, InitDataGridViewColumn
 * turns the entries into columns through GetColumnFormat and GetColumnType, ShowDataGridViewItems
 * toggles a column's visibility from a menu item, and SaveDataGridViewPlot writes the entries back
 * to the INI file in the same six-field form. SetDgvStyle switches the grid to Fill sizing, which
 * is what gives the FillWeight set during column building its effect. Smaller helpers sort a
 * DataTable, export a grid to Excel and count the decimal digits of a float.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Zenvovel;
using UtilCommon;
using UtilFile.INI;
using DirectsellTradeView.VO;
using DirectsellTradeView.Library;
using SYSCommon.Library;
using DirectsellService;

namespace DirectsellTradeView.Handle
{
    /// <summary>
    /// 表格公共处理
    /// </summary>
    public static class DataGridViewCommon
    {

        #region DataGridView的样式设置

        /// <summary>
        /// DataGridView的样式设置
        /// </summary>
        /// <param name="dgv">DataGridView对象</param>
        public static void SetDgvStyle(OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgv)
        {
            // The first style is used for the column headers and the second for all data rows.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();


            // The background color is set first because SetScrollHStyle and SetScrollVStyle read
            // dgv.BackgroundColor as their track color, so it must already hold its final value
            // when they are called at the end.
            dgv.BackgroundColor = SysColors.IssueDgvBackColor;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            dataGridViewCellStyle1.BackColor = SysColors.IssueDgvTitleBackColor;
            dataGridViewCellStyle1.ForeColor = SysColors.IssueDgvTitleForeColor;
            dataGridViewCellStyle1.SelectionBackColor = SysColors.IssueDgvTitleBackColor;
            dataGridViewCellStyle1.SelectionForeColor = SysColors.IssueDgvTitleForeColor;
            dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // Header resizing is disabled before the height is assigned, because WinForms ignores
            // an assigned ColumnHeadersHeight while the height size mode is AutoSize.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Throws KeyNotFoundException if the style dictionary has no "DataGridView" entry or
            // no "ColumnHeadersHeight" entry beneath it.
            dgv.ColumnHeadersHeight = FormStyleConfig.controlStyleDic["DataGridView"]["ColumnHeadersHeight"].Height;

            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            dataGridViewCellStyle2.BackColor = SysColors.IssueDgvBackColor;
            dataGridViewCellStyle2.ForeColor = SysColors.ForeColor;
            dataGridViewCellStyle2.SelectionBackColor = SysColors.IssueDgvRowSelectBackColor;
            dataGridViewCellStyle2.SelectionForeColor = SysColors.ForeColor;
            dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            // Normal and alternating rows share one style object, so rows are not striped.
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            // Must be false, or the header colors set above are replaced by the system visual
            // style.
            dgv.EnableHeadersVisualStyles = false;
            // The grid as a whole stays editable; InitDataGridViewColumn sets text columns to
            // read-only individually, leaving image and checkbox columns editable.
            dgv.ReadOnly = false;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = FormStyleConfig.controlStyleDic["DataGridView"]["RowTemplate"].Height;
            dgv.RowTemplate.DividerHeight = 0;
            dgv.GridColor = SysColors.IssueDgvGridColor;
            // Fill mode sizes the columns in proportion to their FillWeight values, which
            // InitDataGridViewColumn derives from the configured widths.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            SetScrollHStyle(dgv);
            SetScrollVStyle(dgv);
        }

        /// <summary>
        /// 水平滚动条
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollHStyle(OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgv)
        {
            // Images are cleared and both bar colors are the same, so the horizontal bar is drawn
            // in flat color and does not change on hover or focus.
            OwnDrawControl.Zenvovel.Control.MyScrollH.MyScrollHStyle dgvScrollHStyle = new OwnDrawControl.Zenvovel.Control.MyScrollH.MyScrollHStyle();
            dgvScrollHStyle.IsLeftRightBtnShow = false;
            dgvScrollHStyle.ScrollBarBackImage = null;
            dgvScrollHStyle.ScrollBarBackImageOver = null;
            dgvScrollHStyle.ScrollBackImage = null;
            // Color is a struct, so this copies the grid background as it is now; a later change
            // to the grid color does not reach the scroll track.
            dgvScrollHStyle.ScrollBackColor = dgv.BackgroundColor;
            dgvScrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor; //滚动条当前颜色
            dgvScrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor; //滚动条获得焦点后颜色
            dgv.ScrollHStyle = dgvScrollHStyle;
            // The 12-pixel thickness is passed through ControlLayout.ResizeX so that it scales
            // with the same horizontal factor as the rest of the layout.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12); //水平滚动条粗细
        }

        /// <summary>
        /// 垂直滚动条
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollVStyle(OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgv)
        {
            // Mirrors SetScrollHStyle for the vertical bar and also makes the inner area
            // transparent.
            OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle vScrollVStyle = new OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle();
            vScrollVStyle.IsLeftRightBtnShow = false;
            vScrollVStyle.ScrollBarBackImage = null;
            vScrollVStyle.ScrollBarBackImageOver = null;
            vScrollVStyle.ScrollBackImage = null;
            vScrollVStyle.ScrollBackColor = dgv.BackgroundColor;
            vScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor; //滚动条当前颜色
            vScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor; //滚动条获得焦点后颜色
            vScrollVStyle.OtherColor = System.Drawing.Color.Transparent; //滚动条里面的颜色
            dgv.ScrollVStyle = vScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12); //垂直滚动条粗细
        }

        /// <summary>
        /// 滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollHStyle(OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel dgv)
        {
            // Same settings as the grid overload, but the track color is taken from the panel's
            // BackColor, because a panel has no BackgroundColor.
            OwnDrawControl.Zenvovel.Control.MyScrollH.MyScrollHStyle dgvScrollHStyle = new OwnDrawControl.Zenvovel.Control.MyScrollH.MyScrollHStyle();
            dgvScrollHStyle.IsLeftRightBtnShow = false;
            dgvScrollHStyle.ScrollBarBackImage = null;
            dgvScrollHStyle.ScrollBarBackImageOver = null;
            dgvScrollHStyle.ScrollBackImage = null;
            dgvScrollHStyle.ScrollBackColor = dgv.BackColor;
            dgvScrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor; //滚动条当前颜色
            dgvScrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor; //滚动条获得焦点后颜色
            dgv.ScrollHStyle = dgvScrollHStyle;
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12); //水平滚动条粗细
        }

        /// <summary>
        /// 滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollVStyle(OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel dgv)
        {
            // Panel version of the vertical bar style; the track color again comes from BackColor.
            OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle vScrollVStyle = new OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle();
            vScrollVStyle.IsLeftRightBtnShow = false;
            vScrollVStyle.ScrollBarBackImage = null;
            vScrollVStyle.ScrollBarBackImageOver = null;
            vScrollVStyle.ScrollBackImage = null;
            vScrollVStyle.ScrollBackColor = dgv.BackColor;
            vScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor; //滚动条当前颜色
            vScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor; //滚动条获得焦点后颜色
            vScrollVStyle.OtherColor = System.Drawing.Color.Transparent; //滚动条里面的颜色
            dgv.ScrollVStyle = vScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12); //垂直滚动条粗细
        }

        /// <summary>
        /// 滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollVStyle(OwnDrawControl.Zenvovel.Control.MyListBox.MyListBox dgv)
        {
            // List box version of the vertical bar style, using the same colors and the same
            // scaled width as the grid and panel versions.
            OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle vScrollVStyle = new OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle();
            vScrollVStyle.IsLeftRightBtnShow = false;
            vScrollVStyle.ScrollBarBackImage = null;
            vScrollVStyle.ScrollBarBackImageOver = null;
            vScrollVStyle.ScrollBackImage = null;
            vScrollVStyle.ScrollBackColor = dgv.BackColor;
            vScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor; //滚动条当前颜色
            vScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor; //滚动条获得焦点后颜色
            vScrollVStyle.OtherColor = System.Drawing.Color.Transparent; //滚动条里面的颜色
            dgv.ScrollVStyle = vScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12); //垂直滚动条粗细
        }
        #endregion

        #region 表格绑定数据处理

        /// <summary>
        /// 获取DataGridView表格内容
        /// </summary>
        /// <param name="dictKeyValues">配置表</param>
        /// <returns>表格内容</returns>
        internal static Dictionary<string, ColItemInfo> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            // Any failure returns null rather than a partial dictionary, so callers must check for
            // null before using the result.
            try
            {
                //获取表中数据
                Dictionary<string, ColItemInfo> dictColItemInfo = new Dictionary<string, ColItemInfo>();
                foreach (KeyValuePair<string, string> KeyValue in dictKeyValues)
                {
                    // Each value must have at least six fields; for example, "80;2;1;0;1;2" gives
                    // Width 80, Format "2", SortID 1, DataType 0, DisplayType 1 and Align 2. Fewer
                    // fields throw IndexOutOfRangeException at arrInfo[n], and the catch then
                    // discards every entry parsed so far.
                    string[] arrInfo = KeyValue.Value.Split(';');
                    ColItemInfo info = new ColItemInfo();
                    info.Width = ConvertType.StrToInt(arrInfo[0]);
                    // The format code is kept as raw text and is only mapped to a .NET format
                    // string later, by GetColumnFormat.
                    info.Format = arrInfo[1];
                    info.SortID = ConvertType.StrToShort(arrInfo[2]);
                    info.DataType = ConvertType.StrToShort(arrInfo[3]);
                    info.DisplayType = ConvertType.StrToShort(arrInfo[4]);
                    info.Align = ConvertType.StrToInt(arrInfo[5]);
                    // The configuration key becomes the dictionary key, and it is later used as
                    // the column Name, the resource lookup key and the DataPropertyName.
                    dictColItemInfo.Add(KeyValue.Key, info);
                }
                return dictColItemInfo;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="dictCoItemInfo"></param>
        internal static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, VO.ColItemInfo> dictCoItemInfo)
        {
            // Turning off auto-generation means binding a data source adds no columns beyond the
            // configured ones.
            dgv.AutoGenerateColumns = false;
            // A single try surrounds the whole loop, so an exception on one entry silently stops
            // the loop and leaves only the columns added before it.
            try
            {
                foreach (KeyValuePair<string, VO.ColItemInfo> KeyValue in dictCoItemInfo)
                {
                    //实例化
                    DataGridViewColumn col = null;
                    VO.ColItemInfo info = KeyValue.Value;
                    // Image and Boolean columns are always centered and ignore the configured
                    // Align value; only text columns read it.
                    if (info.DataType == (short)KnownDataType.Image)
                    {
                        col = new DataGridViewImageColumn();
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else if (info.DataType == (short)KnownDataType.Boolean)
                    {
                        col = new DataGridViewCheckBoxColumn();
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        col = new DataGridViewTextBoxColumn();
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // Align is an int compared against short casts of FmtAlign; any value
                        // outside the three known cases falls back to left alignment.
                        switch (info.Align)
                        {
                            case (short)FmtAlign.Left:
                                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                            case (short)FmtAlign.Center:
                                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case (short)FmtAlign.Right:
                                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;
                            default:
                                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                        }
                        // Only text columns are made read-only.
                        col.ReadOnly = true;
                    }
                    //初始化表格的样式
                    col.Name = KeyValue.Key;
                    // The header text is looked up in the resource manager by the column key, so
                    // each configured key needs a matching resource string.
                    col.HeaderText = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString(KeyValue.Key);
                    // The configured width is scaled by the layout factor and the font factor, and
                    // the cast truncates the result; for example, 100 × 1.25 × 1.0 gives 125.
                    // MinimumWidth, FillWeight and Width all use the same product. WinForms throws
                    // if MinimumWidth is below 2 or FillWeight is not positive, and the catch then
                    // ends the loop.
                    col.MinimumWidth = (int)(info.Width * ControlLayout.controlScaleX*FormStyleConfig.queryFontScaleX);
                    col.FillWeight = (int)(info.Width * ControlLayout.controlScaleX*FormStyleConfig.queryFontScaleX);
                    col.Width = (int)(info.Width * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX);
                    // Code "5" leaves the cell format untouched. An unrecognised code still calls
                    // GetColumnFormat and gets an empty format string.
                    if (info.Format != "5")
                    {
                        col.DefaultCellStyle.Format = GetColumnFormat(info.Format);
                    }
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Unknown data type codes make GetColumnType return null, which leaves the
                    // column without a value type.
                    col.ValueType = GetColumnType(info.DataType);
                    // Any DisplayType other than Yes hides the column.
                    if (info.DisplayType == (short)KnownDisplayType.Yes)
                    {
                        col.Visible = true;
                    }
                    else
                    {
                        col.Visible = false;
                    }
                    //DataGridView中来显示相应数据列的属性名称。
                    col.DataPropertyName = KeyValue.Key;
                    dgv.Columns.Add(col);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 初始化表格列
        /// </summary>
        /// <param name="dgv"></param>
        internal static void InitColumnTitle(DataGridView dgv, int widthL, int widthR)
        {
            // Builds a fixed two-pair layout: a project name and a value on the left, and the same
            // pair on the right.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToOrderColumns = false;
            Dictionary<string, string> dictData = new Dictionary<string, string>();
            // The left and right pairs share the same header texts; only their keys differ.
            dictData.Add("ProjectL", ResourceFields.Project); //左项目
            dictData.Add("ProjectValL", ResourceFields.ProjectVal); //左项目值
            dictData.Add("ProjectR", ResourceFields.Project); //右项目
            dictData.Add("ProjectValR", ResourceFields.ProjectVal); //右项目值

            foreach (KeyValuePair<string, string> kvp in dictData)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                // Name columns take widthL and value columns take widthR. The two branches between
                // them cover all four keys, so every column gets one of the two widths.
                if (kvp.Key.ToString() == "ProjectL" || kvp.Key.ToString() == "ProjectR")
                {
                    col.Width = widthL;
                }
                else if (kvp.Key.ToString() == "ProjectValL" || kvp.Key.ToString() == "ProjectValR")
                {
                    col.Width = widthR;
                }
                //初始化表格的样式
                col.Name = kvp.Key.ToString();
                col.HeaderText = kvp.Value.ToString();
                col.ValueType = typeof(string);
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                //DataGridView中来显示相应数据列的属性名称
                col.DataPropertyName = kvp.Key.ToString();
                // All four columns are read-only and cannot be sorted, and AllowUserToOrderColumns
                // is off, so the user cannot rearrange them.
                col.ReadOnly = true;//设置为只读
                dgv.Columns.Add(col);
            }
        }

        /// <summary>
        /// 获取表格格式
        /// </summary>
        /// <param name="strFormat">格式</param>
        /// <returns></returns>
        internal static string GetColumnFormat(string strFormat)
        {
            // Maps a stored format code to a standard .NET numeric format string: "F2" is
            // fixed-point with two decimals, "C2" is currency, "N2" adds group separators (1234.5
            // shows as "1,234.50" under an English culture), "E" is exponential and "D" is
            // integer-only.
            string strColumnFormat = string.Empty;
            switch (strFormat)
            {
                case "0":
                    strColumnFormat = "F2";
                    break;
                case "1":
                    strColumnFormat = "C2";
                    break;
                case "2":
                    strColumnFormat = "N2";
                    break;
                case "3":
                    strColumnFormat = "E";
                    break;
                case "4":
                    strColumnFormat = "D";
                    break;
                // Code "5" and any unknown code both produce an empty string, which means the
                // default formatting.
                case "5":
                    strColumnFormat = "";
                    break;
                default:
                    break;
            }
            return strColumnFormat;
        }

        /// <summary>
        /// 获取表格类型
        /// </summary>
        /// <param name="strType">类型</param>
        /// <returns></returns>
        internal static Type GetColumnType(short strType)
        {
            // Returns null for codes outside the seven handled data types.
            Type strColumnType = null;
            switch (strType)
            {
                case (short)KnownDataType.String:
                    strColumnType = typeof(string);
                    break;
                case (short)KnownDataType.Long:
                    strColumnType = typeof(long);
                    break;
                case (short)KnownDataType.Double:
                    strColumnType = typeof(double);
                    break;
                case (short)KnownDataType.Int:
                    strColumnType = typeof(int);
                    break;
                case (short)KnownDataType.Short:
                    strColumnType = typeof(short);
                    break;
                case (short)KnownDataType.Image:
                    strColumnType = typeof(Image);
                    break;
                case (short)KnownDataType.Boolean:
                    strColumnType = typeof(bool);
                    break;
                default:
                    break;
            }
            return strColumnType;
        }

        #endregion

        #region DataGridView交互

        /// <summary>
        /// 点击显示表格菜单事件
        /// </summary>
        /// <param name="sender">ToolStripMenuItem投文菜单</param>
        /// <param name="dictColItemData">表格标题内容</param>
        /// <param name="dgv">表格对象</param>
        internal static void ShowDataGridViewItems(object sender, Dictionary<string, VO.ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                // The menu item's Name must equal the column key. A sender that is not a
                // ToolStripMenuItem, or a name missing from either the dictionary or the grid's
                // columns, throws inside the try and is ignored.
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                string strName = menuItem.Name;
                VO.ColItemInfo menuItemData = dictColItemData[strName];
                // The check mark, the column's visibility and the entry's DisplayType are flipped
                // together, so the stored display flag matches what is shown.
                if (menuItem.Checked)
                {
                    menuItem.Checked = false;
                    dgv.Columns[strName].Visible = false;
                    menuItemData.DisplayType = (short)KnownDisplayType.No;
                }
                else
                {
                    menuItem.Checked = true;
                    dgv.Columns[strName].Visible = true;
                    menuItemData.DisplayType = (short)KnownDisplayType.Yes;
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// 保存表格配制信息
        /// </summary>
        /// <param name="iniFile">ini文件</param>
        /// <param name="strKey">key值</param>
        /// <param name="dictColItemData">表格所有列数据</param>
        /// <param name="dgv">表格对象</param>
        internal static void SaveDataGridViewPlot(IniFile iniFile, string strKey, Dictionary<string, VO.ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                // Called with the section key and an empty name before anything is written.
                iniFile.IniDeleteValue(strKey, "");
                // Columns are placed by DisplayIndex, so the entries are written in on-screen
                // order rather than in dictionary order; that order is the one the user sees after
                // dragging columns around.
                string[] strArr = new string[dictColItemData.Count];
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // The array is sized by the dictionary. A grid with more columns than
                    // dictionary entries throws on an out-of-range DisplayIndex, and fewer columns
                    // leave null slots whose lookup throws at the next step. Either way the catch
                    // stops the save part-way through.
                    strArr[col.DisplayIndex] = col.Name;
                }
                for (int i = 0; i < strArr.Length; i++)
                {
                    string strTemp = strArr[i];
                    // The saved width is the configured ColItemInfo.Width, not the column's
                    // current on-screen width.
                    VO.ColItemInfo itemInfo = dictColItemData[strTemp];
                    // Uses the same six-field order that GetDataGridViewColumnInfo parses, so a
                    // saved value reads back unchanged.
                    string strValue = string.Format("{0};{1};{2};{3};{4};{5}",
                        itemInfo.Width.ToString(),
                        itemInfo.Format,
                        itemInfo.SortID.ToString(),
                        itemInfo.DataType.ToString(),
                        itemInfo.DisplayType.ToString(),
                        itemInfo.Align.ToString());
                    iniFile.IniWriteValue(strKey, strTemp, strValue);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 将表格导出成Excel
        /// </summary>
        /// <param name="dgv">表格</param>
        internal static void DataGridViewToExcel(DataGridView dgv)
        {
            // Delegates the export entirely to the shared library routine.
            SYSCommon.Library.ExcelExport.DataGridViewToExcel(dgv);
        }
        #endregion

        /// <summary>
        /// 对查询后的数据结果集table排序
        /// </summary>
        /// <param name="dtable"></param>
        /// <param name="sql">过滤条件</param>
        /// <param name="columnName">列名</param>
        /// <param name="sortFld">排序方式</param>
        /// <returns></returns>
        internal static DataTable DataTableSort(System.Data.DataTable dtable, string sql, string columnName, string sortFld)
        {
            DataRow[] rows;
            try
            {
                // The sort string is the column name followed by the direction, for example "Price
                // DESC ". The sql argument is a DataTable filter expression, not a SQL statement.
                rows = dtable.Select(sql, (columnName + " " + sortFld + " "));
            }
            catch (Exception)
            {
                // The catch repeats the same Select, so if it fails a second time the exception
                // reaches the caller.
                rows = dtable.Select(sql, (columnName + " " + sortFld + " "));
            }
            // Clone copies only the schema, so the new table starts empty.
            DataTable newTalbe = dtable.Clone();
            newTalbe.Clear();
            for (int i = 0; i < rows.Length; i++)
            {
                // ImportRow copies each row's values into the new table in the sorted order; the
                // rows in the original table are not moved.
                newTalbe.ImportRow(rows[i]);
            }
            return newTalbe;
        }

        /// <summary>
        /// 获取float的精度
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static int GetPrecision(float value)
        {
            int precision = 0;
            try
            {
                // Counts the digits after the first '.' in the default string form; for example,
                // 3.25f becomes "3.25", so the result is 2. ToString uses the current culture, so
                // under a comma decimal separator there is no '.' and the result is 0.
                string[] strArr = value.ToString().Split('.');
                if (strArr == null || strArr.Length == 1)
                {
                    precision = 0;
                }
                else
                {
                    // In exponent form everything after the dot is counted; for example, 1.5E-07
                    // gives "5E-07", so the result is 5.
                    precision = strArr[1].Length;
                }
            }
            catch (Exception) { }
            return precision;
        }
    }

}
