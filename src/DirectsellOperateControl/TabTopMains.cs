/*
 * Hosts a two-page tab control where each page shows a query window from the main form's
 * dataOperatorQueryWindows, looked up by the page name minus its first seven characters. The
 * constructor builds the controls, applies colours and scaled sizes, and records those keys in
 * nodeList. Load fills the first page, and AddSubControl fills every page and then runs a
 * settle-apply query. Switching tabs refills both pages and refreshes the selected window, while
 * DataQuery and ToString forward to or report the selected page's key.
 */
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using UtilLog;

namespace DirectsellTradeView.DirectsellOperateControl
{
	public class TabTopMains : DirectsellDataQueryAbstract
	{
		private int reload;
		private IContainer components;
		private MyPanel pnlTabMain;
		private TabControlEx tabControl;
		private TabPage tabPageSettleApply;
		private TabPage tabPageDeliveryBilllistQuery;
		internal List<string> nodeList = new List<string>();
		public TabTopMains(DirectsellTrade mainForm)
		{
			this.InitializeComponent();
			this.mebsTrade = mainForm;
			base.Font = FormStyleConfig.QueryFont;
			this.SetColor();
			this.SetControlStyle();
			this.InitNodeList();
		}

		protected override void SetControlStyle()
		{
			// Style lookups are keyed by this control's Name, so it must match an entry in
			// controlStyleDic.
			FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[base.Name], FormStyleConfig.queryFontScaleX);
			this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".tabSplit"].Height;
			// Height gets TabSplit added after scaling: an entry of 75x30 at scale 1.2 with split
			// 12 gives 90x48.
			this.tabControl.ItemSize = new Size((int)((float)FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".ItemSize"].Width * FormStyleConfig.queryFontScaleX), (int)((float)FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".ItemSize"].Height * FormStyleConfig.queryFontScaleX) + this.tabControl.TabSplit);
		}

		private void InitNodeList()
		{
			for (int i = 0; i < this.tabControl.TabPages.Count; i++)
			{
				// Dropping seven characters strips the "tabPage" prefix, so "tabPageSettleApply"
				// yields "SettleApply", the key used for dataOperatorQueryWindows.
				this.nodeList.Add(this.tabControl.TabPages[i].Name.Substring(7));
			}
		}

		public override void InitFilter()
		{
		}

		protected override void SetColor()
		{
			ControlColorSet.SetColor(this.tabControl);
			DataGridViewCommon.SetScrollHStyle(this.pnlTabMain);
		}

		private void TabTopMains_Load(object sender, EventArgs e)
		{
			// On Load, only the first page gets its window.
			this.tabControl.TabPages[0].Controls.Add(this.mebsTrade.dataOperatorQueryWindows[this.tabControl.TabPages[0].Name.Substring(7)]);
		}

		internal void ChangeIndex(Keys key)
		{
			if (this.Focused || this.ActiveControl != null)
			{
				DirectsellDataQueryAbstract directsellDataQueryAbstract = this.ActiveControl as DirectsellDataQueryAbstract;
				// Tab switching is skipped while the active query window reports a focused text
				// box.
				if (directsellDataQueryAbstract == null || !directsellDataQueryAbstract.IsTxtFocused())
				{
					switch (key)
					{
					// A and E select the first and second page, matching the letters in the page
					// captions.
					case Keys.A:
						this.tabControl.SelectedIndex = 0;
						break;
					case Keys.E:
						this.tabControl.SelectedIndex = 1;
						break;
					}
				}
			}
		}

		internal void AddSubControl()
		{
			for (int i = 0; i < this.tabControl.TabPages.Count; i++)
			{
				this.tabControl.TabPages[i].Controls.Add(this.mebsTrade.dataOperatorQueryWindows[this.tabControl.TabPages[i].Name.Substring(7)]);
			}
			// Runs once, after every page holds its window.
			this.mebsTrade.queryData.DeliverySettleapplyQuery();
		}

		private void tabControlEx1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.RefreshDataNow(Config.TabpageRefreshTime);
		}

		internal override void DataQuery()
		{
			this.mebsTrade.dataOperatorQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].DataQuery();
		}

		internal void RefreshDataNow(double refreshTime)
		{
			// Both pages are filled before refreshing, so whichever tab is selected has its window
			// in place.
			this.tabControl.TabPages[0].Controls.Add(this.mebsTrade.dataOperatorQueryWindows[this.tabControl.TabPages[0].Name.Substring(7)]);
			this.tabControl.TabPages[1].Controls.Add(this.mebsTrade.dataOperatorQueryWindows[this.tabControl.TabPages[1].Name.Substring(7)]);
			this.reload++;
			this.mebsTrade.dataOperatorQueryWindows[this.tabControl.SelectedTab.Name.Substring(7)].RefreshTopDate(refreshTime, false);
		}

		public void changeNode()
		{
			this.tabControl.SelectedIndex = 1;
		}

		public override string ToString()
		{
			return this.tabControl.SelectedTab.Name.Substring(7);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pnlTabMain = new MyPanel();
			this.tabControl = new TabControlEx();
			this.tabPageSettleApply = new TabPage();
			this.tabPageDeliveryBilllistQuery = new TabPage();
			this.pnlTabMain.SuspendLayout();
			this.tabControl.SuspendLayout();
			base.SuspendLayout();
			this.pnlTabMain.Alpha = 255;
			this.pnlTabMain.AutoScroll = true;
			this.pnlTabMain.BorderColor = Color.Empty;
			this.pnlTabMain.BorderWidth = 1;
			this.pnlTabMain.Controls.Add(this.tabControl);
			this.pnlTabMain.Dock = DockStyle.Fill;
			this.pnlTabMain.Location = new Point(0, 0);
			this.pnlTabMain.MouseMoveColor = Color.Empty;
			this.pnlTabMain.Name = "pnlTabMain";
			this.pnlTabMain.Size = new Size(1190, 540);
			this.pnlTabMain.TabIndex = 0;
			this.tabControl.ArrowColor = Color.FromArgb(0, 0, 0);
			this.tabControl.BackColor = Color.WhiteSmoke;
			this.tabControl.Controls.Add(this.tabPageSettleApply);
			this.tabControl.Controls.Add(this.tabPageDeliveryBilllistQuery);
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.HeaderBackGroundImage = null;
			this.tabControl.IsCloseEnable = false;
			this.tabControl.IsRender = false;
			this.tabControl.ItemSize = new Size(75, 30);
			this.tabControl.Location = new Point(0, 0);
			this.tabControl.MinTabCount = 2;
			this.tabControl.Name = "tabControl";
			this.tabControl.Padding = new Point(0, 0);
			this.tabControl.Radius = 12;
			this.tabControl.SelectedIndex = 0;
			this.tabControl.SelectImage = null;
			this.tabControl.Size = new Size(1190, 540);
			this.tabControl.SizeMode = TabSizeMode.Fixed;
			this.tabControl.SlopeDis = 0;
			this.tabControl.Style = StyleEnum.Style1;
			this.tabControl.TabHeaderBackColor = Color.FromArgb(251, 251, 251);
			this.tabControl.TabHeaderForeColor = Color.Black;
			this.tabControl.TabHeaderSelectedBackColor = Color.FromArgb(238, 238, 238);
			this.tabControl.TabHeaderSelectedForeColor = Color.Red;
			this.tabControl.TabIndex = 4;
			this.tabControl.TabPagePadding = new Padding(0);
			this.tabControl.TabSplit = 12;
			this.tabControl.TabTitleSplitColor = Color.FromArgb(51, 51, 51);
			this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControlEx1_SelectedIndexChanged);
			this.tabPageSettleApply.ForeColor = Color.Black;
			this.tabPageSettleApply.Location = new Point(0, 30);
			this.tabPageSettleApply.Name = "tabPageSettleApply";
			this.tabPageSettleApply.Size = new Size(1190, 510);
			this.tabPageSettleApply.TabIndex = 3;
			this.tabPageSettleApply.Text = "申请记录(A)";
			this.tabPageSettleApply.UseVisualStyleBackColor = true;
			this.tabPageDeliveryBilllistQuery.ForeColor = Color.Black;
			this.tabPageDeliveryBilllistQuery.Location = new Point(0, 30);
			this.tabPageDeliveryBilllistQuery.Name = "tabPageDeliveryBilllistQuery";
			this.tabPageDeliveryBilllistQuery.Size = new Size(1190, 510);
			this.tabPageDeliveryBilllistQuery.TabIndex = 1;
			this.tabPageDeliveryBilllistQuery.Text = "仓单信息(E)";
			this.tabPageDeliveryBilllistQuery.UseVisualStyleBackColor = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.pnlTabMain);
			base.DoubleBuffered = true;
			base.Name = "TabTopMains";
			base.Size = new Size(1190, 540);
			base.Load += new EventHandler(this.TabTopMains_Load);
			this.pnlTabMain.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
