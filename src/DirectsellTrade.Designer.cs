using DirectsellTradeView.DirectsellOperateControl;
using DirectsellTradeView.DirectsellTradeControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DirectsellTradeView
{
    public partial class DirectsellTrade
    {
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("SellCommodity");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("LockWarehouse");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("UnTradeOrderQuery");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("TradeOrderQuery");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("PendingQuery");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Revoked");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("HoldDetail");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("TradeDetailQuery");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("PendingTradeDetailQuery");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("DirectsellDeliveryCommDataQuery");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("DirectsellDeliveryOrderQuery");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("DelvieryOrder");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("DirectsellDeliveryOperation", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("DirectsellGageBillQtyQuery");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("CancellationCeiling");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("DirectsellDeliverySettleapplyQuery");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("DeliverySettlematchQuery");
            this.HQRefresh = new System.Windows.Forms.Timer(this.components);
            this.SysTimeRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlFirmInfo = new System.Windows.Forms.Panel();
            this.btnSet = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbcyykValue = new System.Windows.Forms.Label();
            this.lbcyyk = new System.Windows.Forms.Label();
            this.lbzzjValue = new System.Windows.Forms.Label();
            this.lbzzj = new System.Windows.Forms.Label();
            this.lbkqzjValue = new System.Windows.Forms.Label();
            this.lbkqzj = new System.Windows.Forms.Label();
            this.lbkyzjValue = new System.Windows.Forms.Label();
            this.lbkyzj = new System.Windows.Forms.Label();
            this.lbUserIDValue = new System.Windows.Forms.Label();
            this.lbUserID = new System.Windows.Forms.Label();
            this.firmSumInfoQueryRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitTree = new System.Windows.Forms.SplitContainer();
            this.tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.tabPageTrade = new System.Windows.Forms.TabPage();
            this.treeView = new OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView();
            this.tabPageOperate = new System.Windows.Forms.TabPage();
            this.trvOperation = new OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView();
            this.pnlDataQuery = new System.Windows.Forms.Panel();
            this.pnlFirmInfo.SuspendLayout();
            this.splitTree.Panel1.SuspendLayout();
            this.splitTree.Panel2.SuspendLayout();
            this.splitTree.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageTrade.SuspendLayout();
            this.tabPageOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // HQRefresh
            // 
            this.HQRefresh.Interval = 1000;
            this.HQRefresh.Tick += new System.EventHandler(this.HQRefresh_Tick);
            // 
            // SysTimeRefresh
            // 
            this.SysTimeRefresh.Tick += new System.EventHandler(this.SysTimeRefresh_Tick);
            // 
            // pnlFirmInfo
            // 
            this.pnlFirmInfo.BackColor = System.Drawing.Color.FromArgb(22, 62, 123);
            this.pnlFirmInfo.Controls.Add(this.btnSet);
            this.pnlFirmInfo.Controls.Add(this.btnRefresh);
            this.pnlFirmInfo.Controls.Add(this.lbcyykValue);
            this.pnlFirmInfo.Controls.Add(this.lbcyyk);
            this.pnlFirmInfo.Controls.Add(this.lbzzjValue);
            this.pnlFirmInfo.Controls.Add(this.lbzzj);
            this.pnlFirmInfo.Controls.Add(this.lbkqzjValue);
            this.pnlFirmInfo.Controls.Add(this.lbkqzj);
            this.pnlFirmInfo.Controls.Add(this.lbkyzjValue);
            this.pnlFirmInfo.Controls.Add(this.lbkyzj);
            this.pnlFirmInfo.Controls.Add(this.lbUserIDValue);
            this.pnlFirmInfo.Controls.Add(this.lbUserID);
            this.pnlFirmInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFirmInfo.ForeColor = System.Drawing.Color.White;
            this.pnlFirmInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlFirmInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlFirmInfo.Name = "pnlFirmInfo";
            this.pnlFirmInfo.Size = new System.Drawing.Size(1284, 30);
            this.pnlFirmInfo.TabIndex = 2;
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.Angle = 0;
            this.btnSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSet.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSet.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSet.FilletBackColor = System.Drawing.Color.FromArgb(22, 62, 123);
            this.btnSet.FilletRadius = 2;
            this.btnSet.FlatAppearance.BorderSize = 0;
            this.btnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSet.IsSpecialBackColor = false;
            this.btnSet.Location = new System.Drawing.Point(1208, 5);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(50, 19);
            this.btnSet.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnSet.TabIndex = 16;
            this.btnSet.Text = "设 置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Angle = 0;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRefresh.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRefresh.FilletBackColor = System.Drawing.Color.FromArgb(22, 62, 123);
            this.btnRefresh.FilletRadius = 2;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(1152, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 19);
            this.btnRefresh.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "刷 新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lbcyykValue
            // 
            this.lbcyykValue.AutoSize = true;
            this.lbcyykValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbcyykValue.Location = new System.Drawing.Point(339, 0);
            this.lbcyykValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbcyykValue.Name = "lbcyykValue";
            this.lbcyykValue.Size = new System.Drawing.Size(11, 12);
            this.lbcyykValue.TabIndex = 15;
            this.lbcyykValue.Text = "0";
            this.lbcyykValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbcyyk
            // 
            this.lbcyyk.AutoSize = true;
            this.lbcyyk.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbcyyk.Location = new System.Drawing.Point(280, 0);
            this.lbcyyk.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbcyyk.Name = "lbcyyk";
            this.lbcyyk.Size = new System.Drawing.Size(59, 12);
            this.lbcyyk.TabIndex = 14;
            this.lbcyyk.Text = "货值变化:";
            this.lbcyyk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbzzjValue
            // 
            this.lbzzjValue.AutoSize = true;
            this.lbzzjValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbzzjValue.Location = new System.Drawing.Point(269, 0);
            this.lbzzjValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbzzjValue.Name = "lbzzjValue";
            this.lbzzjValue.Size = new System.Drawing.Size(11, 12);
            this.lbzzjValue.TabIndex = 6;
            this.lbzzjValue.Text = "0";
            this.lbzzjValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbzzjValue.Visible = false;
            // 
            // lbzzj
            // 
            this.lbzzj.AutoSize = true;
            this.lbzzj.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbzzj.Location = new System.Drawing.Point(222, 0);
            this.lbzzj.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbzzj.Name = "lbzzj";
            this.lbzzj.Size = new System.Drawing.Size(47, 12);
            this.lbzzj.TabIndex = 9;
            this.lbzzj.Text = "总资金:";
            this.lbzzj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbzzj.Visible = false;
            // 
            // lbkqzjValue
            // 
            this.lbkqzjValue.AutoSize = true;
            this.lbkqzjValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkqzjValue.Location = new System.Drawing.Point(211, 0);
            this.lbkqzjValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkqzjValue.Name = "lbkqzjValue";
            this.lbkqzjValue.Size = new System.Drawing.Size(11, 12);
            this.lbkqzjValue.TabIndex = 2;
            this.lbkqzjValue.Text = "0";
            this.lbkqzjValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbkqzjValue.Visible = false;
            // 
            // lbkqzj
            // 
            this.lbkqzj.AutoSize = true;
            this.lbkqzj.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkqzj.Location = new System.Drawing.Point(140, 0);
            this.lbkqzj.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkqzj.Name = "lbkqzj";
            this.lbkqzj.Size = new System.Drawing.Size(71, 12);
            this.lbkqzj.TabIndex = 5;
            this.lbkqzj.Text = "可划出资金:";
            this.lbkqzj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbkqzj.Visible = false;
            // 
            // lbkyzjValue
            // 
            this.lbkyzjValue.AutoSize = true;
            this.lbkyzjValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkyzjValue.Location = new System.Drawing.Point(129, 0);
            this.lbkyzjValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkyzjValue.Name = "lbkyzjValue";
            this.lbkyzjValue.Size = new System.Drawing.Size(11, 12);
            this.lbkyzjValue.TabIndex = 4;
            this.lbkyzjValue.Text = "0";
            this.lbkyzjValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbkyzj
            // 
            this.lbkyzj.AutoSize = true;
            this.lbkyzj.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkyzj.Location = new System.Drawing.Point(70, 0);
            this.lbkyzj.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkyzj.Name = "lbkyzj";
            this.lbkyzj.Size = new System.Drawing.Size(59, 12);
            this.lbkyzj.TabIndex = 3;
            this.lbkyzj.Text = "可用资金:";
            this.lbkyzj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUserIDValue
            // 
            this.lbUserIDValue.AutoSize = true;
            this.lbUserIDValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbUserIDValue.Location = new System.Drawing.Point(59, 0);
            this.lbUserIDValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbUserIDValue.Name = "lbUserIDValue";
            this.lbUserIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbUserIDValue.TabIndex = 13;
            this.lbUserIDValue.Text = "-";
            this.lbUserIDValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUserID
            // 
            this.lbUserID.AutoSize = true;
            this.lbUserID.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbUserID.Location = new System.Drawing.Point(0, 0);
            this.lbUserID.Name = "lbUserID";
            this.lbUserID.Size = new System.Drawing.Size(59, 12);
            this.lbUserID.TabIndex = 12;
            this.lbUserID.Text = "登录账号:";
            this.lbUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // firmSumInfoQueryRefresh
            // 
            this.firmSumInfoQueryRefresh.Interval = 10000;
            this.firmSumInfoQueryRefresh.Tick += new System.EventHandler(this.firmSumInfoQueryRefresh_Tick);
            // 
            // splitTree
            // 
            this.splitTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTree.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitTree.IsSplitterFixed = true;
            this.splitTree.Location = new System.Drawing.Point(0, 30);
            this.splitTree.Name = "splitTree";
            // 
            // splitTree.Panel1
            // 
            this.splitTree.Panel1.Controls.Add(this.tabControl);
            // 
            // splitTree.Panel2
            // 
            this.splitTree.Panel2.Controls.Add(this.pnlDataQuery);
            this.splitTree.Size = new System.Drawing.Size(1284, 231);
            this.splitTree.SplitterDistance = 150;
            this.splitTree.SplitterWidth = 2;
            this.splitTree.TabIndex = 3;
            // 
            // tabControl
            // 
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.tabControl.Controls.Add(this.tabPageTrade);
            this.tabControl.Controls.Add(this.tabPageOperate);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsCloseEnable = false;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new System.Drawing.Size(72, 30);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.MinTabCount = 2;
            this.tabControl.Name = "tabControl";
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new System.Drawing.Size(150, 231);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.SlopeDis = ((short)(0));
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Rectangle;
            this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(13, 103, 242);
            this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(9, 165, 254);
            this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.White;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(0);
            this.tabControl.TabSplit = 12;
            this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageTrade
            // 
            this.tabPageTrade.Controls.Add(this.treeView);
            this.tabPageTrade.Location = new System.Drawing.Point(0, 30);
            this.tabPageTrade.Name = "tabPageTrade";
            this.tabPageTrade.Size = new System.Drawing.Size(150, 201);
            this.tabPageTrade.TabIndex = 0;
            this.tabPageTrade.Text = "交易";
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.Color.FromArgb(22, 62, 123);
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ForeColor = System.Drawing.Color.White;
            this.treeView.Indent = 20;
            this.treeView.ItemHeight = 20;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.NodeBackColor = System.Drawing.Color.FromArgb(61, 103, 167);
            treeNode1.BackColor = System.Drawing.Color.FromArgb(61, 103, 167);
            treeNode1.Name = "SellCommodity";
            treeNode1.Text = "SellCommodity";
            treeNode2.Name = "LockWarehouse";
            treeNode2.Text = "LockWarehouse";
            treeNode3.Name = "UnTradeOrderQuery";
            treeNode3.Text = "UnTradeOrderQuery";
            treeNode4.Name = "TradeOrderQuery";
            treeNode4.Text = "TradeOrderQuery";
            treeNode5.Name = "PendingQuery";
            treeNode5.Text = "PendingQuery";
            treeNode6.Name = "Revoked";
            treeNode6.Text = "Revoked";
            treeNode7.Name = "HoldDetail";
            treeNode7.Text = "HoldDetail";
            treeNode8.Name = "TradeDetailQuery";
            treeNode8.Text = "TradeDetailQuery";
            treeNode9.Name = "PendingTradeDetailQuery";
            treeNode9.Text = "PendingTradeDetailQuery";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            this.treeView.NodeSelectedBackColor = System.Drawing.Color.FromArgb(0, 103, 167);
            this.treeView.ShowLines = false;
            this.treeView.Size = new System.Drawing.Size(150, 201);
            this.treeView.TabIndex = 6;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            // 
            // tabPageOperate
            // 
            this.tabPageOperate.BackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.tabPageOperate.Controls.Add(this.trvOperation);
            this.tabPageOperate.Location = new System.Drawing.Point(0, 30);
            this.tabPageOperate.Name = "tabPageOperate";
            this.tabPageOperate.Size = new System.Drawing.Size(150, 201);
            this.tabPageOperate.TabIndex = 1;
            this.tabPageOperate.Text = "交收";
            // 
            // trvOperation
            // 
            this.trvOperation.BackColor = System.Drawing.Color.FromArgb(22, 62, 123);
            this.trvOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trvOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvOperation.ForeColor = System.Drawing.Color.White;
            this.trvOperation.Indent = 20;
            this.trvOperation.ItemHeight = 20;
            this.trvOperation.Location = new System.Drawing.Point(0, 0);
            this.trvOperation.Name = "trvOperation";
            this.trvOperation.NodeBackColor = System.Drawing.Color.FromArgb(61, 103, 167);
            treeNode10.Name = "DirectsellDeliveryCommDataQuery";
            treeNode10.Text = "DirectsellDeliveryCommDataQuery";
            treeNode11.BackColor = System.Drawing.Color.FromArgb(61, 103, 167);
            treeNode11.Name = "DirectsellDeliveryOrderQuery";
            treeNode11.Text = "DirectsellDeliveryOrderQuery";
            treeNode12.Name = "DelvieryOrder";
            treeNode12.Text = "DelvieryOrder";
            treeNode13.Name = "DirectsellDeliveryOperation";
            treeNode13.Text = "DirectsellDeliveryOperation";
            treeNode14.Name = "DirectsellGageBillQtyQuery";
            treeNode14.Text = "DirectsellGageBillQtyQuery";
            treeNode15.Name = "CancellationCeiling";
            treeNode15.Text = "CancellationCeiling";
            treeNode16.Name = "DirectsellDeliverySettleapplyQuery";
            treeNode16.Text = "DirectsellDeliverySettleapplyQuery";
            treeNode17.Name = "DeliverySettlematchQuery";
            treeNode17.Text = "DeliverySettlematchQuery";
            this.trvOperation.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17});
            this.trvOperation.NodeSelectedBackColor = System.Drawing.Color.FromArgb(0, 103, 167);
            this.trvOperation.ShowLines = false;
            this.trvOperation.Size = new System.Drawing.Size(150, 201);
            this.trvOperation.TabIndex = 0;
            this.trvOperation.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOperation_NodeMouseClick);
            // 
            // pnlDataQuery
            // 
            this.pnlDataQuery.BackColor = System.Drawing.Color.FromArgb(1, 31, 81);
            this.pnlDataQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlDataQuery.Name = "pnlDataQuery";
            this.pnlDataQuery.Padding = new System.Windows.Forms.Padding(1);
            this.pnlDataQuery.Size = new System.Drawing.Size(1132, 231);
            this.pnlDataQuery.TabIndex = 4;
            // 
            // DirectsellTrade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 261);
            this.Controls.Add(this.splitTree);
            this.Controls.Add(this.pnlFirmInfo);
            this.DoubleBuffered = true;
            this.Name = "DirectsellTrade";
            this.Text = "DirectsellTrade";
            this.Shown += new System.EventHandler(this.DirectsellTrade_Shown);
            this.pnlFirmInfo.ResumeLayout(false);
            this.pnlFirmInfo.PerformLayout();
            this.splitTree.Panel1.ResumeLayout(false);
            this.splitTree.Panel2.ResumeLayout(false);
            this.splitTree.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageTrade.ResumeLayout(false);
            this.tabPageOperate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        internal System.Threading.SynchronizationContext synchronizationContest;
        internal DirectsellTradeView.DialogForm.OrderElf formElf;
        internal System.Collections.Generic.Dictionary<string, DirectsellTradeControl.DataQueryAbstract> dataOrderQueryWindows = new System.Collections.Generic.Dictionary<string, DataQueryAbstract>();
        internal System.Collections.Generic.Dictionary<string, DirectsellOperateControl.DirectsellDataQueryAbstract> dataOperatorQueryWindows = new System.Collections.Generic.Dictionary<string, DirectsellDataQueryAbstract>();
        internal TabMain tabMain;
        internal TabTopMains tabTopMains;
        internal PreOrder preOrder;
        private OrderVertical orderV;
        private DeliverySettleAppAdd orderAddV;
        private LockWarehouse lockWarehouse;
        private CancellationCeiling cancellationCeiling;
        internal UserSet set;
        internal DirectsellTradeView.Handle.QueryDataAbstract queryData;
        private bool isQueryCommodity = true;
        internal bool isSetOpponentPrice;

        internal string curCommodityID = string.Empty;
        internal string curLockCommodityID = string.Empty;
        internal string curCancellCommodityID = string.Empty;
        internal string curNodeName = "BuyCommodity";

        //委托精灵窗体打开不关闭
        internal bool formElfIsClosed = true;
        internal bool isStopRefresh;

        //实时行情联动开关
        internal bool linkWithHQ = true;
        internal string lastSelectNode = "BuyCommodity";
        internal string lastOperateSelectNode = "DirectsellDeliveryCommDataQuery";
        private bool isRefreshFinished = true;
        private DateTime lastRefreshTime = DateTime.Now;

        private System.Windows.Forms.Timer HQRefresh;
        private System.Windows.Forms.Timer SysTimeRefresh;
        private System.Windows.Forms.SplitContainer splitTree;
        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabControl;
        private System.Windows.Forms.TabPage tabPageTrade;
        private System.Windows.Forms.TabPage tabPageOperate;
        private OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView trvOperation;
        private System.Windows.Forms.Panel pnlDataQuery;
        private System.Windows.Forms.Panel pnlFirmInfo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        private System.Windows.Forms.Label lbzzjValue;
        private System.Windows.Forms.Label lbzzj;
        private System.Windows.Forms.Label lbkqzjValue;
        private System.Windows.Forms.Label lbkqzj;
        private System.Windows.Forms.Label lbkyzjValue;
        private System.Windows.Forms.Label lbkyzj;
        private System.Windows.Forms.Label lbUserIDValue;
        private System.Windows.Forms.Label lbUserID;
        private System.Windows.Forms.Label lbcyykValue;
        private System.Windows.Forms.Label lbcyyk;
        private System.Windows.Forms.Timer firmSumInfoQueryRefresh;
        private OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView treeView;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSet;
    }
}
