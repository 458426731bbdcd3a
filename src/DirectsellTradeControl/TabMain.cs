/*
 * A query panel that hosts four tab pages and four order-revoke buttons, and hands each page's
 * content and data work to the main form's query windows. Each page name minus its seven-character
 * prefix (for example "tabPageOrderQuery" becomes "OrderQuery") is the key into
 * dataOrderQueryWindows. Load fills only the first page; AddSubControl must be called later to
 * fill the other three and show the buttons. Switching tabs, DataQuery and ToString all work on
 * whichever page is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl;
using DirectsellTradeView.Library;
using DirectsellTradeView.Handle;
using UtilSendMessage;

namespace DirectsellTradeView.DirectsellTradeControl
{
    public partial class TabMain : DataQueryAbstract
    {
        /// <summary>
        /// Window keys in tab order (HoldSum, TradeSum, OrderQuery, FirmInfo), filled once by
        /// InitNodeList.
        /// </summary>
        internal List<String> nodeList = new List<string>();
        public TabMain(DirectsellTrade mainForm)
        {
            InitializeComponent();
            // mebsTrade must be set before Load or AddSubControl run, because both look up windows
            // through it.
            this.mebsTrade = mainForm;
            this.Font = FormStyleConfig.QueryFont;
            SetColor();
            SetControlStyle();
            InitNodeList();
        }

        protected override void SetControlStyle()
        {
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // TabSplit is set first because the ItemSize height below adds it.
            this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[this.Name][this.tabControl.Name + ".tabSplit"].Height;
            // Both dimensions are scaled by the horizontal font scale, then the split is added to
            // the height; for example, 75x30 at scale 1.2 with a split of 12 gives 90x48.
            this.tabControl.ItemSize = new System.Drawing.Size((int)(FormStyleConfig.controlStyleDic[this.Name][this.tabControl.Name + ".ItemSize"].Width * FormStyleConfig.queryFontScaleX), (int)(FormStyleConfig.controlStyleDic[this.Name][this.tabControl.Name + ".ItemSize"].Height * FormStyleConfig.queryFontScaleX) + tabControl.TabSplit);
            // All four buttons take their corner radius from the main form's "button.filletRadius"
            // style entry.
            BtnRevokeAll.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
            BtnRevokeBuy.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
            BtnRevokeLast.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
            BtnRevokeSell.FilletRadius = FormStyleConfig.controlStyleDic["DirectsellTrade"]["button.filletRadius"].Width;
        }

        /// <summary>
        /// 初始化节点列表
        /// </summary>
        private void InitNodeList()
        {
            for (int i = 0; i < this.tabControl.TabPages.Count; i++)
            {
                // Substring(7) strips the "tabPage" prefix, so every page name must keep that
                // prefix to match a window key.
                nodeList.Add(this.tabControl.TabPages[i].Name.Substring(7));
            }
        }

        public override void InitFilter()
        {

        }

        protected override void SetColor()
        {
            ControlColorSet.SetColor(this.tabControl);
            ControlColorSet.SetColor(this.BtnRevokeAll);
            ControlColorSet.SetColor(this.BtnRevokeBuy);
            ControlColorSet.SetColor(this.BtnRevokeLast);
            ControlColorSet.SetColor(this.BtnRevokeSell);
            this.BtnRevokeAll.IsSpecialBackColor = true;
            this.BtnRevokeBuy.IsSpecialBackColor = true;
            this.BtnRevokeLast.IsSpecialBackColor = true;
            this.BtnRevokeSell.IsSpecialBackColor = true;
            this.BtnRevokeAll.FilletBackColor = this.tabControl.TabHeaderBackColor;
            this.BtnRevokeBuy.FilletBackColor = this.tabControl.TabHeaderBackColor;
            DataGridViewCommon.SetScrollHStyle(this.pnlTabMain);
        }

        private void TabMain_Load(object sender, EventArgs e)
        {
            // Only the first (hold summary) page's window is attached here; the rest wait for
            // AddSubControl.
            this.tabControl.TabPages[0].Controls.Add(this.mebsTrade.dataOrderQueryWindows[this.tabControl.TabPages[0].Name.Substring(7)]);
        }

        /// <summary>
        /// 改变当前tabPage
        /// </summary>
        /// <param name="key"></param>
        internal void ChangeIndex(Keys key)
        {
            // Returns when neither this control nor any child is active, or when a child query
            // window has a text box focused, so typed letters are not taken as shortcuts.
            if (!this.Focused && this.ActiveControl == null || this.ActiveControl is DataQueryAbstract && ((DataQueryAbstract)this.ActiveControl).IsTxtFocused())
            {
                return;
            }
            switch (key)
            {
                // The letters match the mnemonics shown in the tab and button texts.
                case Keys.A:
                    this.tabControl.SelectedIndex = 0;
                    break;
                case Keys.E:
                    this.tabControl.SelectedIndex = 1;
                    break;
                case Keys.R:
                    this.tabControl.SelectedIndex = 2;
                    // Focus is moved to the tab control only for the order page.
                    this.tabControl.Focus();
                    break;
                case Keys.W:
                    this.tabControl.SelectedIndex = 3;
                    break;
                case Keys.Z:
                    // Shortcuts reuse the button click handler with the button as sender, so
                    // RevokeReady receives the same button name as a mouse click.
                    this.BtnRevokeAll_Click(this.BtnRevokeAll, null);
                    break;
                case Keys.X:
                    this.BtnRevokeAll_Click(this.BtnRevokeBuy, null);
                    break;
                case Keys.C:
                    this.BtnRevokeAll_Click(this.BtnRevokeSell, null);
                    break;
                case Keys.V:
                    this.BtnRevokeAll_Click(this.BtnRevokeLast, null);
                    break;
            }
        }

        /// <summary>
        /// 动态添加四个tabPage子项
        /// </summary>
        internal void AddSubControl()
        {
            // Starts at 1 because page 0's window was already added in TabMain_Load.
            for (int i = 1; i < this.tabControl.TabPages.Count; i++)
            {
                this.tabControl.TabPages[i].Controls.Add(this.mebsTrade.dataOrderQueryWindows[this.tabControl.TabPages[i].Name.Substring(7)]);
            }
            BtnRevokeAll.Visible = true;
            BtnRevokeBuy.Visible = true;
            BtnRevokeLast.Visible = true;
            BtnRevokeSell.Visible = true;
            // With buying disabled, only "revoke all" and "revoke last" stay visible.
            if (Config.isBuyEnable)
            {
                BtnRevokeBuy.Visible = true;
                BtnRevokeSell.Visible = true;
            }
            else
            {
                BtnRevokeBuy.Visible = false;
                BtnRevokeSell.Visible = false;
            }
            // Starts the hold summary query, which backs the page shown first.
            this.mebsTrade.queryData.HoldSumQuery();
        }
     
        private void tabControlEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDataNow(Config.TabpageRefreshTime);
        }

        internal override void DataQuery()
        {
            this.mebsTrade.dataOrderQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].DataQuery();
        }
        /// <summary>
        /// 刷新当前tabPage数据
        /// </summary>
        internal void RefreshDataNow(Double refreshTime)
        {
            // Index 2 is the order page, whose window reports its own minimum width.
            if (this.tabControl.SelectedIndex == 2)//刷新挂单页时，根据挂单页的宽度设置自动滚动的最小大小
            {
                this.pnlTabMain.AutoScrollMinSize = new System.Drawing.Size(this.mebsTrade.dataOrderQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].tabMainMinWidth, 0);
            }
            else
            {
                // Otherwise the scroll width just covers the rightmost button plus a 10-pixel
                // margin; with the designer layout that is 510 + 87 + 10 = 607.
                this.pnlTabMain.AutoScrollMinSize = new System.Drawing.Size(this.BtnRevokeLast.Location.X + BtnRevokeLast.Width + 10, 0);
            }
            this.mebsTrade.dataOrderQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].RefreshData(refreshTime, false);
        }

        private void BtnRevokeAll_Click(object sender, EventArgs e)
        {
            // All revoke actions go through the order window, whatever tab is selected; the button
            // name tells RevokeReady which orders to revoke.
            OrderQuery order = this.mebsTrade.dataOrderQueryWindows["OrderQuery"] as OrderQuery;
            ZenvovelButton btn = sender as ZenvovelButton;
            order.RevokeReady(btn.Name);//撤消相关挂单
            //将控件获得焦点后，需要改变控件的父控件焦点
            (btn).Parent.Focus();
        }

        public override string ToString()
        {
            // Gives the key of the selected page's window, for example "FirmInfo".
            return this.tabControl.SelectedTab.Name.Substring(7);//截掉“tabPage”字段
        }

    }
}
