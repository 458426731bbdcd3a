/*
 * Shows one commodity's details as a grid of small panels, each holding a caption label above a
 * value label, with a combo box to pick the commodity. The constructor reads the field keys from
 * DirectsellCommodityInfo.ini, builds one panel and two labels per key, and lays the panels out in
 * rows whose spacing SetSplit works out from the control width. commodityInfoLabel keeps labels in
 * pairs (caption at 2i, value at 2i+1, both named with the key) that match pnlList[i]; FillData
 * and the combo handler rely on that pairing to look up each value by key through GetCommodity.
 * The refresh button and DataQuery ask the main form to query commodities.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.VO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;
using UtilCommon;

using UtilFile.INI;
using DirectsellService;
using System.Data;
#endregion

namespace DirectsellTradeView.DirectsellTradeControl
{
    /// <summary>
    /// 商品详细信息
    /// </summary>
    public partial class CommodityInfo : DataQueryAbstract
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="mainForm"></param>
        public CommodityInfo(DirectsellTrade mainForm)
        {
            // InitializeComponent must run first: it creates pnlCommodity and sets Name to
            // "CommodityInfo", which InitCommodityInfoColumnInfo uses as the key into
            // FormStyleConfig.controlStyleDic.
            InitializeComponent();
            mebsTrade = mainForm;
            InitCommodityInfoColumnInfo();
            SetColor();
        }

        /// <summary>
        /// 商品详情页面的颜色设定
        /// </summary>
        protected override void SetColor()
        {
            // Colors here override the designer defaults, so this runs after InitializeComponent.
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;

            //商品代码下拉框
            ControlColorSet.SetColor(cboCommodityID);

            //刷新按钮
            btnRefresh.ForeColor = SysColors.ButtonForeColor;
            // The button's normal and mouse-down colors are the same, so pressing it shows no
            // color change.
            btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
        }

        /// <summary>
        /// 根据配置初始化显示项
        /// </summary>
        internal void InitCommodityInfoColumnInfo()
        {
            // Scrollbar styling is applied before the panels are added.
            DataGridViewCommon.SetScrollHStyle(pnlCommodity);
            DataGridViewCommon.SetScrollVStyle(pnlCommodity);

            iniFile = new IniFile(string.Format("{0}{1}",
                    EnvironmentUtil.GetFullPath(@"DirectsellModule/Config/DirectsellItems/"),
                    "DirectsellCommodityInfo.ini"));

            // Each ';'-separated entry becomes one field; Split keeps empty entries, so a trailing
            // ';' yields an empty key and an extra panel.
            string[] item = iniFile.IniReadValue("DirectsellCommodityInfo", "DirectsellCommodityInfo").Split(new char[] { ';' });
            foreach (var str in item)
            {
                Panel panel = new Panel();
                // Every panel gets the same configured size; AddCommodityControl uses that width
                // and height as the cell size.
                panel.Size = FormStyleConfig.controlStyleDic[Name][Name].Size;
                // The caption text comes from the resource manager by key, and the label's Name
                // holds the key itself so values can be looked up later.
                commodityInfoLabel.Add(AddLabel(panel,str, DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString(str)));
                // The value label starts at "0.00" until FillData or the combo handler sets real
                // text.
                commodityInfoLabel.Add(AddLabel(panel,str, "0.00"));
                pnlList.Add(panel);
                pnlCommodity.Controls.Add(panel);
            }

            // Layout runs once after all panels exist.
            AddCommodityControl();
        }

        /// <summary>
        /// 添加一个商品详情
        /// </summary>
        private void AddCommodityControl()
        {
            // With no configured fields there is nothing to place.
            if (commodityInfoLabel == null || commodityInfoLabel.Count <= 0)
            {
                return;
            }

            int startX = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X;
            int x = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X;
            int y = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].Y;
            int labelWidth = FormStyleConfig.controlStyleDic[Name][Name].Width;
            int labelHeight = FormStyleConfig.controlStyleDic[Name][Name].Height;
            int width = Width;

            // When the vertical scrollbar shows, 17 pixels are taken off the usable width.
            if (pnlCommodity.scrollV.Visible)
            {
                width = Width - 17;
            }

            //根据宽度计算初始位置
            SetSplit(4, ref startX, ref x, labelWidth, width);

            // Example with Margin.X 20, label width 100, width 600: SetSplit grows x and startX by
            // one each while the row total is at most 595, ending with both at 40, so four cells
            // sit at 40, 180, 320 and 460 and the row spans exactly 600.
            int configX = x;

            for (int i = 0; i < pnlList.Count; i++)
            {
                // Wraps to a new row, restarting at startX and moving down by one cell height plus
                // the vertical margin, once the next cell would reach the control's full Width.
                if (x + labelWidth >= Width)
                {
                    x = startX;
                    y += labelHeight + FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].Y;
                }

                pnlList[i].Location = new Point(x, y);
                // Panel i uses the label pair at 2i and 2i+1; configX is also used as the vertical
                // gap between caption and value.
                SetLabelPosition(pnlList[i], commodityInfoLabel[i * 2], commodityInfoLabel[2 * i + 1], configX);
                x = x + labelWidth + configX;
            }
        }

        /// <summary>
        /// 布局
        /// </summary>
        /// <param name="count"></param>
        /// <param name="startX"></param>
        /// <param name="x"></param>
        /// <param name="labelWidth"></param>
        /// <param name="width"></param>
        private void SetSplit(int count, ref int startX, ref int x, int labelWidth, int width)
        {
            // With one column or fewer there is nothing to distribute, so startX and x are left as
            // given.
            if (count <= 1)
            {
                return;
            }

            // The smallest allowed gap is half the configured horizontal margin.
            int minSplitX = FormStyleConfig.controlStyleDic[Name][Name + ".Margin"].X / 2;
            // If count cells with count+1 minimal gaps cannot fit, retry with one column fewer.
            if (minSplitX * (count + 1) + labelWidth * count > width)
            {
                count = count - 1;
                SetSplit(count, ref startX, ref x, labelWidth, width);
                return;
            }

            // Row total is count cells, count-1 inner gaps x and two outer margins startX. The
            // first three loops shrink it: both shrink while it is at least width+count+1, then
            // only x, then only startX, each stopping at minSplitX.
            while ((x * (count - 1) + labelWidth * count + startX * 2) >= width + count + 1 && x > minSplitX && startX > minSplitX)
            {
                x = x - 1;
                startX = startX - 1;
            }

            while ((x * (count - 1) + labelWidth * count + startX * 2) < width + count + 1 && (x * (count - 1) + labelWidth * count + startX * 2) >= width + (count - 1) && x > minSplitX)
            {
                x = x - 1;
            }

            while ((x * (count - 1) + labelWidth * count + startX * 2) < width + (count - 1) && (x * (count - 1) + labelWidth * count + startX * 2) >= width && startX > minSplitX)
            {
                startX = startX - 1;
            }

            // The next loops grow the row: both grow while it is at most width-count-1, then x
            // alone, then startX alone until the total is just under or equal to width.
            while ((x * (count - 1) + labelWidth * count + startX * 2) <= width - count - 1)
            {
                x = x + 1;
                startX = startX + 1;
            }

            while ((x * (count - 1) + labelWidth * count + startX * 2) > width - count - 1 && (x * (count - 1) + labelWidth * count + startX * 2) <= width - (count - 1))
            {
                x = x + 1;
            }

            while ((x * (count - 1) + labelWidth * count + startX * 2) > width - (count - 1) && (x * (count - 1) + labelWidth * count + startX * 2) < width)
            {
                startX = startX + 1;
            }
        }

        /// <summary>
        /// 设置位置
        /// </summary>
        /// <param name="pnl"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="splitX"></param>
        private void SetLabelPosition(Panel pnl, Label key, Label value, int splitX)
        {
            // Text is measured with QueryFont, so the positions assume the labels draw in that
            // font.
            Graphics graphic = CreateGraphics();
            SizeF keySize = graphic.MeasureString(key.Text, FormStyleConfig.QueryFont);
            SizeF valueSize = graphic.MeasureString(value.Text, FormStyleConfig.QueryFont);
            int commodityInfoSplitY = splitX;

            // The caption is centered horizontally and placed so caption, gap and value together
            // are centered vertically; e.g. panel height 60, text heights 12, gap 10 gives caption
            // at y 13 and value at y 35.
            key.Location = new Point((int)(pnl.Width - keySize.Width) / 2, (int)(pnl.Height / 2 - (keySize.Height + commodityInfoSplitY + valueSize.Height) / 2f));
            value.Location = new Point((int)(pnl.Width / 2 - valueSize.Width / 2f), pnl.Height / 2 + (commodityInfoSplitY / 2));
        }

        /// <summary>
        /// 增加一个Label显示
        /// </summary>
        /// <param name="pnl"></param>
        /// <param name="name"></param>
        /// <param name="text"></param>
        private Label AddLabel(Panel pnl,string name, string text)
        {
            // The panel color is set on each call, which happens twice per panel.
            pnl.BackColor = SysColors.TabHeaderBackColor;


            Label label = new Label();
            label.Name = name;
            label.AutoSize = true;
            label.Text = text;
            label.BackColor = pnl.BackColor;
            label.ForeColor = SysColors.ForeColor;
            pnl.Controls.Add(label);

            return label;
        }

        /// <summary>
        /// 对resultMap中指定字段进行数据展示
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // Null or empty input leaves the labels showing their previous values.
            if (o == null)
            {
                return;
            }

            try
            {
                List<CommodityResultCollectionVO> commodityList = o as List<CommodityResultCollectionVO>;

                if (commodityList == null || commodityList.Count == 0)
                {
                    return;
                }

                // Falls back to the first commodity when the combo is empty or no CommodityID
                // matches its text.
                CommodityResultCollectionVO commodity = commodityList[0];

                if(!string.IsNullOrEmpty(cboCommodityID.Text))
                {
                    for (int i = 0; i < commodityList.Count; i++)
                    {
                        if (cboCommodityID.Text == commodityList[i].CommodityID)
                        {
                            commodity = commodityList[i];
                            break;
                        }
                    }
                }

                // Steps by two: the caption's Name gives the key, and the following value label
                // receives the text.
                for (int i = 0; i < commodityInfoLabel.Count; i += 2)
                {
                    commodityInfoLabel[i + 1].Text = GetCommodity(commodityInfoLabel[i].Name, commodity);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the labels keep whatever was set before
                // the failure.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("填充商品信息出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 获取筛选项
        /// </summary>
        public override void InitFilter()
        {
            // Clearing first keeps repeated calls from adding duplicate IDs.
            cboCommodityID.Items.Clear();

            try
            {
                Dictionary<string,CommodityResultCollectionVO> commodityDic = CommodityCollectionHandle.GetCommodityCollection();
                foreach (var item in commodityDic)
                {
                    // Only commodities with status 0 or 1 are offered.
                    if (item.Value.CommodityStatus == 0 || item.Value.CommodityStatus == 1)
                    {
                        cboCommodityID.Items.Add(item.Value.CommodityID);
                    }
                }   
            }
            catch (Exception)
            {
            }

            if (cboCommodityID.Items.Count > 0)
            {
                // Setting SelectedIndex raises SelectedIndexChanged, which fills the value labels
                // for the first commodity.
                cboCommodityID.SelectedIndex = 0;
            }
        }

        private string GetCommodity(string key, CommodityResultCollectionVO commodity)
        {
            // A null commodity gives an empty string; keys not listed in the switch also give an
            // empty string.
            if (commodity == null)
            {
                return "";
            }

            string str = string.Empty;

            switch (key)
            {
                case "CommodityID":
                    str = commodity.CommodityID;
                    break;
                case "CommodityName":
                    str = commodity.CommodityName;
                    break;
                case "SpreadUpLmt":
                    str = commodity.SpreadUpLmt.ToString();
                    break;
                case "SpreadDownLmt":
                    str = commodity.SpreadDownLmt.ToString();
                    break;
                case "TradeBuyMargin":
                    str = commodity.TradeBuyMargin.ToString();
                    break;
                case "TradeSellMargin":
                    str = commodity.TradeSellMargin.ToString();
                    break;
                case "LastTradeDay":
                    str = commodity.LastTradeDay;
                    break;
                case "BuyOrderFee":
                    str = commodity.BuyOrderFee.ToString();
                    break;
                case "DeliveryBuyFee":
                    str = commodity.DeliveryBuyFee.ToString();
                    break;
                case "TradeUnit":
                    str = commodity.TradeUnit;
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 单一请求，本界面使用。
        /// </summary>
        internal override void DataQuery()
        {
            mebsTrade.queryData.CommodityQuery();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Calls the main form's query directly, not through ButtonRefreshData, so no
            // click-rate limit applies here.
            mebsTrade.queryData.CommodityQuery();
        }

        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, CommodityResultCollectionVO> commodityDic = CommodityCollectionHandle.GetCommodityCollection();

                if (commodityDic == null || commodityDic.Count == 0)
                {
                    return;
                }

                // If the text is empty or matches no key, a newly constructed VO is shown, so the
                // labels take whatever values that object holds.
                CommodityResultCollectionVO commodity = new CommodityResultCollectionVO();

                if (!string.IsNullOrEmpty(cboCommodityID.Text))
                {
                    foreach (var item in commodityDic)
                    {
                        // Matches on the dictionary key, whereas the combo items come from each
                        // value's CommodityID in InitFilter.
                        if (item.Key == cboCommodityID.Text)
                        {
                            commodity = item.Value;
                            break;
                        }
                    }
                }

                for (int i = 0; i < commodityInfoLabel.Count; i += 2)
                {
                    commodityInfoLabel[i + 1].Text = GetCommodity(commodityInfoLabel[i].Name, commodity);
                }

            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(ex.Message);
            }
        }
    }
}
