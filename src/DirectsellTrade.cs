using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using DirectsellService;
using DirectsellService.Enum;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellService.VO;
using DirectsellTradeView.DialogForm;
using DirectsellTradeView.DirectsellOperateControl;
using DirectsellTradeView.DirectsellTradeControl;
using DirectsellTradeView.Enum;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using DirectsellTradeView.OperateDialogForm;
using DirectsellTradeView.VO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using SYSCommon;
using SYSCommon.Enum;
using SYSCommon.Library;
using UtilCommon;
using UtilSendMessage.Enum;
using UtilSendMessage.SendMessage;

namespace DirectsellTradeView
{
    public partial class DirectsellTrade : Form
    {
        /// <summary>
        /// The calls run in a fixed order. Fonts and the style dictionary from InitFont must exist
        /// before SetColor and SetControl index them, and the resource manager must be set before
        /// AddFirstForm localises the tree text. The order controls created in AddFirstForm must
        /// exist before SetColor and SetControl size and colour them.
        /// </summary>
        public DirectsellTrade()
        {
            InitializeComponent();
            Config.InitPendingInfo();
            InitFont();
            // Reading this.Handle forces the native window to be created, so the handle registered
            // here for EFormName.DirectsellTrade is the one that DefWndProc later receives
            // messages on.
            UtilSendMessage.SendMessage.UtilSendMessage.AddHwnd(EFormName.DirectsellTrade, this.Handle);
            // InitTreeText reads node captions from this resource manager by node Name, so it has
            // to be assigned before AddFirstForm runs AddTreeForm.
            DirectsellMemoryData.GetInstance().DirectsellResourceManager = ResourceManager.CreateFileBasedResourceManager("Directsell.ch", EnvironmentUtil.GetFullPath("DirectsellModule/Config/"), null);
            ResourceFields.SetText();
            DirectsellSetInfo.InitDirectsellSetInfo();
            AddFirstForm();
            SetColor();
            SetControl();
        }

        /// <summary>
        /// Loads the layout dictionary and derives four shared fonts from the form's Graphics. The
        /// smaller fonts are raised to fixed minimums, and the ratios of real to nominal size give
        /// the scale factors that SetControl uses. Any exception is only logged, which leaves
        /// FormStyleConfig as it was.
        /// </summary>
        private void InitFont()
        {
            try
            {
                // When buying is enabled, a separate layout file is read, so every controlStyleDic
                // lookup later in this class resolves against whichever file was chosen here.
                if (Config.isBuyEnable)
                {
                    FormStyleConfig.controlStyleDic = ControlsConfig.GetControlInfo("DirectsellModule/Config/DirectsellControlConfigAll.xml");
                }
                else
                {
                    FormStyleConfig.controlStyleDic = ControlsConfig.GetControlInfo("DirectsellModule/Config/DirectsellControlConfig.xml");
                }
                Graphics graphics = this.CreateGraphics();
                FormStyleConfig.FirmFont = SysFont.GetFont(EFontSize.Size16, FontStyle.Regular, graphics);
                FormStyleConfig.QueryFont = SysFont.GetFont(EFontSize.Size14, FontStyle.Regular, graphics);
                FormStyleConfig.HQFont = SysFont.GetFont(EFontSize.Size12, FontStyle.Regular, graphics);
                FormStyleConfig.TitleFont = SysFont.GetFont(EFontSize.Size22, FontStyle.Regular, graphics);
                // Each font has a floor that is one step above its threshold. For example, an HQ
                // font measured at 9.5 becomes 11, and a Query font of 11 becomes 12. The Firm
                // font only changes at or below 12.
                if (FormStyleConfig.HQFont.Size <= 10f)
                {
                    FormStyleConfig.HQFont = new Font(FormStyleConfig.HQFont.Name, 11f, FormStyleConfig.HQFont.Style, FormStyleConfig.HQFont.Unit);
                }
                if (FormStyleConfig.QueryFont.Size <= 11f)
                {
                    FormStyleConfig.QueryFont = new Font(FormStyleConfig.QueryFont.Name, 12f, FormStyleConfig.QueryFont.Style, FormStyleConfig.QueryFont.Unit);
                }
                if (FormStyleConfig.FirmFont.Size <= 12f)
                {
                    FormStyleConfig.FirmFont = new Font(FormStyleConfig.FirmFont.Name, 13f, FormStyleConfig.FirmFont.Style, FormStyleConfig.FirmFont.Unit);
                }
                // These ratios compare the actual size with the nominal size and divide out the
                // layout scale. With QueryFont 12 and controlScaleX 0.8, queryFontScaleX is 12 /
                // 14 / 0.8, about 1.07, which SetControl uses to widen the tree panel's minimum
                // size.
                FormStyleConfig.queryFontScaleX = FormStyleConfig.QueryFont.Size / 14f / ControlLayout.controlScaleX;
                FormStyleConfig.firmFontScaleY = FormStyleConfig.FirmFont.Size / 16f / ControlLayout.controlScaleY;
                FormStyleConfig.firmFontScaleX = FormStyleConfig.FirmFont.Size / 16f / ControlLayout.controlScaleX;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("读取控件的配置信息出错： " + ex.Message);
            }
        }

        /// <summary>
        /// Creates the tree changes and the fixed right-side controls in dependency order.
        /// AddOrderVForm must run before AddApplyQueryForm, which assigns orderAddV.tabTopMains. A
        /// failure in any step skips the remaining steps and is only logged.
        /// </summary>
        private void AddFirstForm()
        {
            try
            {
                AddTreeForm();
                AddOrderForm();
                AddLockWarehouseForm();
                AddOrderVForm();
                AddCancellationCeilingForm();
                AddQueryForm();
                AddApplyQueryForm();
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("加载初始界面出错：" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Adjusts the designer trees to the configuration, then localises the trade tree. The
        /// operation tree is localised later, in AddFormsAsync.
        /// </summary>
        private void AddTreeForm()
        {
            // Inserting BuyCommodity at index 0 shifts every other trade node down by one. This
            // moves the position-based colours in SetColor, the indexes in OrderVHandle and the
            // node picked by DirectsellSetInfo.initGUI in FillCommodityData.
            if (Config.isBuyEnable)
            {
                TreeNode buyNode = new TreeNode("BuyCommodity");
                buyNode.Text = "BuyCommodity";
                buyNode.Name = "BuyCommodity";
                treeView.Nodes.Insert(0, buyNode);
            }
            // These three operation nodes, including the parent that holds the delivery sub-nodes,
            // are always removed, so the operation tree shows only its remaining top-level leaves.
            trvOperation.Nodes.RemoveByKey("DirectsellDeliveryOperation");
            trvOperation.Nodes.RemoveByKey("DeliverySettlematchQuery");
            trvOperation.Nodes.RemoveByKey("CancellationCeiling");
            InitTreeText(treeView.Nodes);
        }

        /// <summary>
        /// The order panel is docked left inside splitTree.Panel2, so it sits beside pnlDataQuery,
        /// which fills the rest. It starts visible, while the other side panels below start hidden.
        /// Its lbmain label is hosted on the form itself.
        /// </summary>
        private void AddOrderForm()
        {
            orderV = new OrderVertical();
            orderV.Dock = DockStyle.Left;
            splitTree.Panel2.Controls.Add(orderV);
            orderV.mebsTrade = this;
            // The callback lets the order control ask this form to switch tree nodes. OrderVHandle
            // maps its integer to a node and simulates a click.
            orderV.DirectsellTradeCallbacks = new OrderVertical.DirectsellTradeCallback(OrderVHandle);
            this.Controls.Add(orderV.lbmain);
            orderV.HandleAfterLoad();
        }

        /// <summary>
        /// Builds the hidden lock-warehouse panel the same way. SetOrderVisible shows it only when
        /// the LockWarehouse node is selected.
        /// </summary>
        private void AddLockWarehouseForm()
        {
            lockWarehouse = new LockWarehouse();
            lockWarehouse.Dock = DockStyle.Left;
            splitTree.Panel2.Controls.Add(lockWarehouse);
            lockWarehouse.mebsTrade = this;
            lockWarehouse.Visible = false;
            this.Controls.Add(lockWarehouse.lbmain);
            lockWarehouse.HandleAfterLoad();
        }

        /// <summary>
        /// The settlement-apply panel shares OrderVHandle as its callback. It starts hidden, and
        /// SetOperatorRightVisible shows it only for the settle-apply node.
        /// </summary>
        private void AddOrderVForm()
        {
            orderAddV = new DeliverySettleAppAdd();
            orderAddV.Dock = DockStyle.Left;
            splitTree.Panel2.Controls.Add(orderAddV);
            orderAddV.mebsTrade = this;
            orderAddV.DirectsellTradeCallbacks = new DeliverySettleAppAdd.DirectsellTradeCallback(OrderVHandle);
            orderAddV.Visible = false;
            this.Controls.Add(orderAddV.lbmain);
            orderAddV.HandleAfterLoad();
        }

        /// <summary>
        /// Builds the hidden cancellation-ceiling panel, which SetOperatorRightVisible shows only
        /// for the CancellationCeiling node.
        /// </summary>
        private void AddCancellationCeilingForm()
        {
            cancellationCeiling = new CancellationCeiling();
            cancellationCeiling.Dock = DockStyle.Left;
            splitTree.Panel2.Controls.Add(cancellationCeiling);
            cancellationCeiling.mebsTrade = this;
            cancellationCeiling.Visible = false;
            this.Controls.Add(cancellationCeiling.lbmain);
            cancellationCeiling.HandleAfterLoad();
        }

        /// <summary>
        /// Places tabMain on the query panel before any configured windows exist, so the trade side
        /// has content from the start.
        /// </summary>
        private void AddQueryForm()
        {
            try
            {
                tabMain = new TabMain(this);
                tabMain.Dock = DockStyle.Fill;
                DataQueryAbstract holdSum = new HoldSum(this);
                holdSum.Dock = DockStyle.Fill;
                // HoldSum is registered early. InitOrderDataQueryWindow keeps an existing key, so
                // this instance is the one stored, and the HoldSum it builds from the
                // configuration is discarded. HandleTradeInfo and HandleRevokeInfo index "HoldSum"
                // unconditionally.
                dataOrderQueryWindows.Add("HoldSum", holdSum);
                pnlDataQuery.Controls.Add(tabMain);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("添加查询界面出错：" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Adds the settle-apply container hidden, since the trade tab is active at start, and
        /// hands it to orderAddV.
        /// </summary>
        private void AddApplyQueryForm()
        {
            try
            {
                tabTopMains = new TabTopMains(this);
                tabTopMains.Dock = DockStyle.Fill;
                tabTopMains.Visible = false;
                DirectsellDataQueryAbstract settleApply = new DeliverySettleapplyQuery(this);
                settleApply.Dock = DockStyle.Fill;
                // InitOperatorDataQueryWindow clears this dictionary before filling it, so this
                // entry survives only if the configured operator node list rebuilds a
                // "SettleApply" window.
                dataOperatorQueryWindows.Add("SettleApply", settleApply);
                pnlDataQuery.Controls.Add(tabTopMains);
                orderAddV.tabTopMains = tabTopMains;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("添加查询仓单列表查看界面出错：" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Applies the theme colours after construction. The loops colour trade nodes by position:
        /// index 0 red, index 1 green, and the rest the normal tree colour. Which nodes get those
        /// colours depends on whether AddTreeForm inserted BuyCommodity.
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
            pnlFirmInfo.ForeColor = SysColors.TreeViewNodeForColor;
            pnlFirmInfo.BackColor = SysColors.IssueTopPanelBackColor;
            lbkyzjValue.ForeColor = SysColors.UpColor;
            lbkqzjValue.ForeColor = SysColors.UpColor;
            btnRefresh.ForeColor = SysColors.ButtonForeColor;
            btnRefresh.BackColor = SysColors.RefreshButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            pnlDataQuery.BackColor = SysColors.BackColor;
            splitTree.BackColor = SysColors.BackColor;
            splitTree.Panel1.BackColor = SysColors.BackColor;
            splitTree.Panel2.BackColor = SysColors.BackColor;
            ControlColorSet.SetColor(tabControl);
            ControlColorSet.SetColor(btnSet);
            treeView.BackColor = SysColors.BackColor;
            treeView.NodeBackColor = SysColors.TreeViewNodeBackColor;
            treeView.NodeSelectedBackColor = SysColors.TreeViewNodeSelectBackColor;
            for (int i = 0; i < treeView.Nodes.Count; i++)
            {
                if (i == 0)
                {
                    treeView.Nodes[i].ForeColor = Color.FromArgb(252, 61, 61);
                }
                else if (i == 1)
                {
                    treeView.Nodes[i].ForeColor = Color.FromArgb(0, 255, 0);
                }
                else
                {
                    treeView.Nodes[i].ForeColor = SysColors.TreeViewNodeForColor;
                }
            }
            trvOperation.BackColor = SysColors.BackColor;
            for (int i = 0; i < trvOperation.Nodes.Count; i++)
            {
                trvOperation.Nodes[i].ForeColor = SysColors.TreeViewNodeForColor;
            }
            trvOperation.NodeSelectedBackColor = SysColors.TreeViewNodeSelectBackColor;
            trvOperation.NodeBackColor = SysColors.TreeViewNodeBackColor;
            MyScrollVStyle scrollStyle = new MyScrollVStyle();
            scrollStyle.ScrollBackColor = SysColors.TreeViewNodeBackColor;
            scrollStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            // The scroll width comes from the "DirectsellTrade" section of the layout file, and a
            // missing "scrollWidth" entry throws KeyNotFoundException during construction.
            scrollStyle.ScrollWidth = FormStyleConfig.controlStyleDic["DirectsellTrade"]["scrollWidth"].Width;
            treeView.SetScrollVStyle(scrollStyle);
            trvOperation.SetScrollVStyle(scrollStyle);
            orderV.BackColor = SysColors.BackColor;
            pnlDataQuery.BackgroundImage = ResourceFields.OrderRim;
            pnlDataQuery.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Sizes and positions the controls from the layout section named after the form. Every
        /// style[...] key used here must exist in the loaded file.
        /// </summary>
        private void SetControl()
        {
            var style = FormStyleConfig.controlStyleDic[this.Name];
            pnlFirmInfo.Font = FormStyleConfig.FirmFont;
            treeView.Font = trvOperation.Font = FormStyleConfig.QueryFont;
            pnlDataQuery.Font = FormStyleConfig.QueryFont;
            tabControl.Font = FormStyleConfig.FirmFont;
            btnRefresh.Font = FormStyleConfig.QueryFont;
            btnSet.Font = FormStyleConfig.QueryFont;
            pnlFirmInfo.Height = style[pnlFirmInfo.Name].Height;
            // The top padding vertically centres the labels. With a 30-pixel panel and a 12-pixel
            // label it is (30 - 12) / 2 = 9.
            pnlFirmInfo.Padding = new Padding(10, (pnlFirmInfo.Height - lbUserID.Height) / 2, 0, 0);
            FormStyleConfig.SetControlLocationAndSize(btnRefresh, style[btnRefresh.Name]);
            FormStyleConfig.SetControlLocationAndSize(btnSet, style[btnSet.Name]);
            // btnSet is pinned 10 pixels from the right edge, and btnRefresh 10 pixels further
            // left, using btnSet's width. With a panel 1284 wide and 50-wide buttons, btnSet X =
            // 1284 - 10 - 50 = 1224 and btnRefresh X = 1224 - 10 - 50 = 1164.
            btnSet.Location = new Point(pnlFirmInfo.Width - 10 - btnSet.Width, (pnlFirmInfo.Height - btnSet.Height) / 2);
            btnRefresh.Location = new Point(btnSet.Location.X - 10 - btnSet.Width, (pnlFirmInfo.Height - btnRefresh.Height) / 2);
            splitTree.SplitterDistance = style["splitTree.Panel1"].Width + 1;
            var panelPadding = style["splitTree.Panel1.Padding"];
            splitTree.Panel1.Padding = new Padding(0, panelPadding.Y, panelPadding.Width, panelPadding.Height);
            splitTree.Panel2.Padding = new Padding(panelPadding.Width, panelPadding.Y, 0, panelPadding.Height);
            splitTree.Panel1MinSize = (int)(style["splitTree.Panel1"].Width * FormStyleConfig.queryFontScaleX);
            tabControl.TabSplit = style["tabControl.Split"].Height;
            // Each tab header gets half the control width minus 2, so both tabs fit side by side.
            // A 150-wide control gives 73-wide headers. The height is the configured item height
            // plus the split height.
            tabControl.ItemSize = new Size(tabControl.Width / 2 - 2, style["tabControl.ItemSize"].Height + style["tabControl.Split"].Height);
            treeView.ItemHeight = style["treeView.Indent"].Height;
            trvOperation.ItemHeight = treeView.ItemHeight;
            // The wider configured widths apply only for larger HQ fonts here, but SetOrderVisible
            // and SetOperatorRightVisible reset these widths from the layout file on every node
            // selection.
            if (FormStyleConfig.HQFont.Size > 11f)
            {
                orderV.Width = style[orderV.Name].Width;
                cancellationCeiling.Width = style[cancellationCeiling.Name].Width;
            }
            orderV.Padding = new Padding(0, 0, style[orderV.Name + ".Padding"].Width, 0);
            orderAddV.Padding = new Padding(0, 0, style[orderAddV.Name + ".Padding"].Width, 0);
            cancellationCeiling.Padding = new Padding(0, 0, style[cancellationCeiling.Name + ".Padding"].Width, 0);
        }

        /// <summary>
        /// Starts the deferred initialisation once the form is on screen. The context captured here
        /// is the one FirmSumInfoQueryCallback uses to reach the UI thread, and queryData is
        /// created before any timer can fire.
        /// </summary>
        private void DirectsellTrade_Shown(object sender, EventArgs e)
        {
            queryData = new QueryData(this);
            synchronizationContest = SynchronizationContext.Current;
            Thread initThread = new Thread(new ThreadStart(InitAysnc));
            initThread.Start();
            // The tabs stay disabled until AddFormsAsync finishes, so a tab switch cannot rebuild
            // the panel before the windows exist.
            tabControl.Enabled = false;
            // This second thread joins the init thread first, so Config.InitConfigInfo has filled
            // the node lists and intervals before AddFormsAsync reads them.
            Thread formThread = new Thread(new ThreadStart(() => { initThread.Join(); InitFormAsync(); }));
            formThread.Start();
        }

        /// <summary>
        /// Runs off the UI thread. It makes sure the current user has a UserDataVO entry before
        /// configuration is loaded; GetUserDataInfo callers elsewhere in this class read that
        /// entry.
        /// </summary>
        private void InitAysnc()
        {
            if (!DirectsellMemoryData.GetInstance().HtUserDataInfo.ContainsKey(CommonMemoryData.GetInstance().CurUserID))
            {
                DirectsellMemoryData.GetInstance().HtUserDataInfo.Add(CommonMemoryData.GetInstance().CurUserID, new UserDataVO());
            }
            Config.InitConfigInfo();
        }

        /// <summary>
        /// After a 200 ms pause, queues AddFormsAsync onto the UI thread with BeginInvoke and
        /// returns at once, which ends the worker thread.
        /// </summary>
        private void InitFormAsync()
        {
            Thread.Sleep(200);
            MethodInvoker invoker = new MethodInvoker(AddFormsAsync);
            this.BeginInvoke(invoker);
        }

        /// <summary>
        /// Finishes startup on the UI thread. It localises the operation tree, builds all
        /// configured windows, fills the firm strip, starts the two timers with their configured
        /// intervals and fires the first batch of asynchronous queries. The tabs are re-enabled
        /// only if every step succeeds; an exception is logged and leaves them disabled.
        /// </summary>
        private void AddFormsAsync()
        {
            try
            {
                InitTreeText(trvOperation.Nodes);
                InitWindow();
                tabMain.AddSubControl();
                tabTopMains.AddSubControl();
                // set is assigned here because InitWindow has only just created it.
                orderV.set = set;
                orderAddV.set = set;
                // The pages' windows were created above tabMain's; sending it back first makes
                // the first node's click (FillCommodityData) raise it, since a BringToFront of the
                // first child is not restacked.
                tabMain.SendToBack();
                // Calling the click handler directly fills the firm-funds labels at once instead
                // of waiting for the first firmSumInfoQueryRefresh tick.
                btnRefresh_Click(null, null);
                SysTimeRefresh.Interval = Config.SysTimeRefreshTime;
                SysTimeRefresh.Start();
                firmSumInfoQueryRefresh.Interval = Config.FirmInfoRefreshTime;
                firmSumInfoQueryRefresh.Start();
                // The synchronous time query runs before the buffer path is built, because it sets
                // TradeDay on the first call. If it fails, TradeDay stays null and the path gets
                // an empty date part.
                GetSysTime(queryData.SysTimeQuerySync());
                // The path takes the form <current
                // directory>/DirectsellModule/Config/<TradeDay>_<user>_orderBuffer.buf, so each
                // user and trading day gets its own buffer file.
                string bufferPath = string.Format("{0}/{1}{2}_{3}_{4}", Environment.CurrentDirectory, "DirectsellModule/Config/", DirectsellMemoryData.GetInstance().TradeDay, CommonMemoryData.GetInstance().CurUserID, "orderBuffer.buf");
                SetBufferPath(bufferPath);
                queryData.DirectfirmCommodityQuery();
                queryData.MarketInfoQuery();
                // CommodityQuery's result reaches FillCommodityData, whose first call performs the
                // initial tree-node click and starts HQRefresh.
                queryData.CommodityQuery();
                queryData.SysTimeQuery();
                queryData.SysStatusQuery();
                queryData.OrderQuery();
                queryData.TradeDetailQuery();
                tabControl.Enabled = true;
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("异步加载界面出错：" + ex.Message);
            }
        }

        /// <summary>
        /// The order windows come first, then the operator windows. set is created before
        /// AddOrderPanelWindow because that method adds set to the panel.
        /// </summary>
        private void InitWindow()
        {
            InitOrderDataQueryWindow();
            InitOperatorDataQueryWindow();
            set = new UserSet();
            set.Dock = DockStyle.Fill;
            AddOrderPanelWindow();
        }

        /// <summary>
        /// Maps each name in the semicolon-separated Config.queryNodes list to a query window. Some
        /// names share one instance: five order-entry names all map to tabMain, and both pre-order
        /// names map to preOrder. An existing key keeps its first window, so a duplicate name or
        /// the HoldSum entry from AddQueryForm is not replaced. An exception stops the remaining
        /// names and is only logged.
        /// </summary>
        private void InitOrderDataQueryWindow()
        {
            try
            {
                foreach (string nodeName in Config.queryNodes.Split(';'))
                {
                    DataQueryAbstract window;
                    switch (nodeName)
                    {
                        case "BuyCommodity":
                        case "SellCommodity":
                        case "MarketBuy":
                        case "MarketSell":
                        case "LockWarehouse":
                            if (tabMain == null)
                            {
                                tabMain = new TabMain(this);
                            }
                            window = tabMain;
                            break;
                        case "PreOrderBuy":
                        case "PreOrderSell":
                            if (preOrder == null)
                            {
                                preOrder = new PreOrder(this);
                            }
                            window = preOrder;
                            break;
                        case "FirmInfo":
                            window = new FirmInfo(this);
                            break;
                        case "CommodityInfo":
                            window = new CommodityInfo(this);
                            break;
                        case "HoldDetail":
                            window = new HoldDetail(this);
                            break;
                        case "HoldSum":
                            window = new HoldSum(this);
                            break;
                        case "OrderQuery":
                            window = new OrderQuery(this);
                            break;
                        case "Revoked":
                            window = new Revoked(this);
                            break;
                        case "TradeDetailQuery":
                            window = new TradeDetailQuery(this);
                            break;
                        case "PendingQuery":
                            window = new PendingQuery(this);
                            break;
                        case "PendingTradeDetailQuery":
                            window = new PendingTradeDetailQuery(this);
                            break;
                        case "TradeOrderQuery":
                            window = new TradeOrderQuery(this);
                            break;
                        case "TradeSum":
                            window = new TradeSum(this);
                            break;
                        case "UnTradeOrderQuery":
                            window = new UnTradeOrderQuery(this);
                            break;
                        // Unrecognised names, including the empty segment left by a trailing ';',
                        // get a plain DataQueryAbstract, so lookups by that name still succeed.
                        default:
                            window = new DataQueryAbstract();
                            break;
                    }
                    if (!dataOrderQueryWindows.ContainsKey(nodeName))
                    {
                        window.Dock = DockStyle.Fill;
                        window.Font = FormStyleConfig.QueryFont;
                        window.Visible = true;
                        dataOrderQueryWindows.Add(nodeName, window);
                    }
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("初始化订单交易查询界面出错：{0}", ex.Message));
            }
        }

        /// <summary>
        /// Rebuilds the operator windows from Config.operatorNodes, starting from an empty
        /// dictionary. A name without a case keeps the plain DirectsellDataQueryAbstract created
        /// before the switch.
        /// </summary>
        private void InitOperatorDataQueryWindow()
        {
            try
            {
                dataOperatorQueryWindows.Clear();
                foreach (string nodeName in Config.operatorNodes.Split(';'))
                {
                    DirectsellDataQueryAbstract window = new DirectsellDataQueryAbstract();
                    switch (nodeName)
                    {
                        case "DirectsellDeliveryCommDataQuery":
                            window = new DeliveryCommDataQuery(this);
                            break;
                        case "DirectsellDeliveryOrderQuery":
                            window = new DeliveryOrderQuery(this);
                            break;
                        case "DirectsellGageBillQtyQuery":
                            window = new GageBillQtyQuery(this);
                            break;
                        case "DirectsellDeliverySettleapplyQuery":
                            // The settle-apply node reuses the tabTopMains container built in
                            // AddApplyQueryForm, creating it only if that step did not run.
                            if (tabTopMains == null)
                            {
                                tabTopMains = new TabTopMains(this);
                            }
                            window = tabTopMains;
                            break;
                        // CancellationCeiling and TopRecordQuery each get their own TopRecordQuery
                        // instance. The same holds for the two settle-apply-query names below.
                        case "CancellationCeiling":
                        case "TopRecordQuery":
                            window = new TopRecordQuery(this);
                            break;
                        case "SettleApply":
                        case "DeliverySettleapplyAddQuery":
                            window = new DeliverySettleapplyQuery(this);
                            break;
                        case "DeliveryBilllistQuery":
                            window = new DeliveryBilllistQuery(this);
                            break;
                        case "DeliverySettlematchQuery":
                            window = new DeliverySettlematchQuery(this);
                            break;
                    }
                    if (!dataOperatorQueryWindows.ContainsKey(nodeName))
                    {
                        window.Dock = DockStyle.Fill;
                        window.Font = FormStyleConfig.QueryFont;
                        window.Visible = true;
                        dataOperatorQueryWindows.Add(nodeName, window);
                    }
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("初始化业务界面失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Puts every operator window onto pnlDataQuery. The Contains check adds a control that is
        /// registered under several keys only once. tabControl_SelectedIndexChanged calls this
        /// after clearing the panel.
        /// </summary>
        private void AddOperatorPanelWindow()
        {
            foreach (KeyValuePair<string, DirectsellDataQueryAbstract> pair in dataOperatorQueryWindows)
            {
                if (!pnlDataQuery.Controls.Contains(dataOperatorQueryWindows[pair.Key]))
                {
                    pnlDataQuery.Controls.Add(dataOperatorQueryWindows[pair.Key]);
                }
            }
        }

        /// <summary>
        /// Adds the operator windows to pnlDataQuery in the same way, skipping any control already
        /// on the panel.
        /// </summary>
        private void AddOperatorPanelTopWindow()
        {
            foreach (KeyValuePair<string, DirectsellDataQueryAbstract> pair in dataOperatorQueryWindows)
            {
                if (!pnlDataQuery.Controls.Contains(dataOperatorQueryWindows[pair.Key]))
                {
                    pnlDataQuery.Controls.Add(dataOperatorQueryWindows[pair.Key]);
                }
            }
        }

        /// <summary>
        /// Stores the buffer path on the current user's data. If that data is missing it does
        /// nothing.
        /// </summary>
        private void SetBufferPath(string orderPath)
        {
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                return;
            }
            userData.OrderBufferPath = orderPath;
        }

        /// <summary>
        /// Puts the order windows onto pnlDataQuery, skipping controls already present and names
        /// listed in tabMain.nodeList. set is then added without a check, which relies on callers
        /// either clearing the panel first or calling this once.
        /// </summary>
        private void AddOrderPanelWindow()
        {
            foreach (KeyValuePair<string, DataQueryAbstract> pair in dataOrderQueryWindows)
            {
                if (!pnlDataQuery.Controls.Contains(dataOrderQueryWindows[pair.Key]) && !tabMain.nodeList.Contains(pair.Key))
                {
                    pnlDataQuery.Controls.Add(dataOrderQueryWindows[pair.Key]);
                }
            }
            pnlDataQuery.Controls.Add(set);
        }

        /// <summary>
        /// Replaces each node's caption with the resource string named by its Name, recursing into
        /// child nodes. An empty collection logs a warning. An exception aborts the rest of the
        /// current level and is logged.
        /// </summary>
        private void InitTreeText(TreeNodeCollection nodes)
        {
            if (nodes == null || nodes.Count == 0)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Warn("左侧树节点为空！");
                return;
            }
            try
            {
                foreach (TreeNode node in nodes)
                {
                    node.Text = DirectsellMemoryData.GetInstance().DirectsellResourceManager.GetString(node.Name);
                    if (node.Nodes != null && node.Nodes.Count > 0)
                    {
                        InitTreeText(node.Nodes);
                    }
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("初始化左侧树节点出错：{0}", ex.Message));
            }
        }

        /// <summary>
        /// Rebuilds the right panel for the chosen tab and replays a click on a node so the correct
        /// windows are brought forward and refreshed.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    {
                        orderAddV.Visible = false;
                        cancellationCeiling.Visible = false;
                        // The trade tab switches the shared communication channel to the
                        // "DirectsellTrader" entry. A missing key throws here.
                        DirectsellMemoryData.GetInstance().DirectsellCommunicate = DirectsellMemoryData.GetInstance().DirectsellCommunicates["DirectsellTrader"];
                        pnlDataQuery.Controls.Clear();
                        AddOrderPanelWindow();
                        // When OrderElf is the current node, the first node is used instead,
                        // because clicking OrderElf opens the order dialog rather than showing a
                        // panel window.
                        TreeNode node = treeView.SelectedNode == null ? treeView.Nodes[0] : treeView.SelectedNode;
                        if (node.Name == ETradeTreeNode.OrderElf.ToString())
                        {
                            node = treeView.Nodes[0];
                        }
                        TreeNodeMouseClickEventArgs args = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0);
                        treeView_NodeMouseClick(treeView, args);
                        // RefreshData runs again after the simulated click, which has already
                        // refreshed the selected node once. A parent node's click can leave
                        // SelectedNode on a child, and the child is the one refreshed.
                        RefreshData(treeView.SelectedNode.Name);
                        return;
                    }
                case 1:
                    {
                        orderV.Visible = false;
                        lockWarehouse.Visible = false;
                        // Clearing the panel removes the order windows. AddOperatorPanelWindow
                        // then adds only the operator windows, so BringToFront chooses among
                        // these.
                        pnlDataQuery.Controls.Clear();
                        AddOperatorPanelWindow();
                        TreeNode node = trvOperation.SelectedNode == null ? trvOperation.Nodes[0] : trvOperation.SelectedNode;
                        node.Checked = true;
                        TreeNodeMouseClickEventArgs args = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0);
                        trvOperation_NodeMouseClick(null, args);
                        return;
                    }
            }
        }

        /// <summary>
        /// Handles operation-tree clicks. A parent node toggles, selects its first child when
        /// expanded, or selects itself when collapsed. A leaf is selected directly. DelvieryOrder
        /// opens a modal dialog. The settle-apply node shows a notice. Any other node brings its
        /// window to the front and refreshes it.
        /// </summary>
        private void trvOperation_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // orderAddV is hidden first. The settle-apply node, the only one
            // SetOperatorRightVisible shows it for, is excluded from that call below, so this path
            // leaves it hidden.
            orderAddV.Visible = false;
            if (e.Node.Nodes != null && e.Node.Nodes.Count > 0)
            {
                e.Node.Toggle();
                if (e.Node.IsExpanded)
                {
                    trvOperation.SelectedNode = e.Node.Nodes[0];
                    trvOperation.SelectedNode.Checked = true;
                }
                else
                {
                    trvOperation.SelectedNode = e.Node;
                }
            }
            else
            {
                trvOperation.SelectedNode = e.Node;
                // Only these leaf views are remembered. After the purchase dialog returns OK, the
                // last remembered view is refreshed instead of the dialog node.
                if (e.Node.Name == "CancellationCeiling" || e.Node.Name == "DirectsellDeliveryCommDataQuery" || e.Node.Name == "DirectsellDeliveryOrderQuery" || e.Node.Name == "DeliveryBilllistQuery" || e.Node.Name == "DeliverySettlematchQuery")
                {
                    lastOperateSelectNode = e.Node.Name;
                }
            }
            // The test uses SelectedNode, not e.Node, so an expanded parent whose first child is
            // DelvieryOrder would also open the dialog. The early return leaves the visible
            // windows unchanged.
            if (trvOperation.SelectedNode.Name == "DelvieryOrder")
            {
                DirectsellPurchaseApply purchaseApply = new DirectsellPurchaseApply(this);
                if (purchaseApply.ShowDialog() == DialogResult.OK)
                {
                    RefreshOperateData(lastOperateSelectNode);
                }
                return;
            }
            if (e.Node.Name == "DirectsellDeliverySettleapplyQuery")
            {
                MyMessageBox.Show("提前交收，请联系平台客服进行申请！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            }
            else
            {
                foreach (KeyValuePair<string, DirectsellDataQueryAbstract> pair in dataOperatorQueryWindows)
                {
                    if (pair.Key == trvOperation.SelectedNode.Name)
                    {
                        dataOperatorQueryWindows[pair.Key].BringToFront();
                        break;
                    }
                }
            }
            // For the settle-apply node, the operator panels and data are left as they were, and
            // only the notice is shown.
            if (e.Node.Name != "DirectsellDeliverySettleapplyQuery")
            {
                SetOperatorRightVisible(trvOperation.SelectedNode.Name);
                RefreshOperateData(trvOperation.SelectedNode.Name);
            }
        }

        /// <summary>
        /// Handles trade-tree clicks, both real clicks and the ones simulated by other methods. It
        /// is ignored while the operation tab is active. The order of the calls that follow is
        /// fixed: record the node, bring its window forward, show or hide the side panels, relabel
        /// the order controls, then refresh. A node with no entry in dataOrderQueryWindows throws
        /// in RefreshData, and the exception is logged.
        /// </summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                orderAddV.Visible = false;
                if (tabControl.SelectedIndex == 1)
                {
                    return;
                }
                if (e.Node.Nodes != null && e.Node.Nodes.Count > 0)
                {
                    e.Node.Toggle();
                    if (e.Node.IsExpanded)
                    {
                        treeView.SelectedNode = e.Node.Nodes[0];
                        treeView.SelectedNode.Checked = true;
                    }
                    else
                    {
                        treeView.SelectedNode = e.Node;
                    }
                }
                else
                {
                    treeView.SelectedNode = e.Node;
                }
                // curNodeName records every selection, OrderElf included. lastSelectNode, set
                // further down, skips OrderElf, so GetCurrentNodeName can map back to the window
                // shown behind the dialog.
                curNodeName = treeView.SelectedNode.Name;
                if (treeView.SelectedNode.Name == ETradeTreeNode.OrderElf.ToString())
                {
                    // The dialog is created only when formElfIsClosed is true. Otherwise the
                    // existing instance is shown and focused again, so only one is open at a time.
                    if (formElfIsClosed)
                    {
                        formElf = new OrderElf(this);
                        formElf.SetTextLatoutWithSelectNode(treeView.SelectedNode.Name);
                        formElfIsClosed = false;
                    }
                    formElf.Show(this);
                    formElf.Focus();
                    return;
                }
                lastSelectNode = treeView.SelectedNode.Name;
                SetVisible(treeView.SelectedNode.Name);
                SetOrderVisible(treeView.SelectedNode.Name);
                InitOrderText(treeView.SelectedNode.Name);
                RefreshData(treeView.SelectedNode.Name);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error(string.Format("切换树结点的时候出错：{0}", ex.Message));
            }
        }

        /// <summary>
        /// Relabels the order controls for the current trade node. The trade tree must have a
        /// selected node when this is called.
        /// </summary>
        internal void RefreshOrderForm()
        {
            InitOrderText(treeView.SelectedNode.Name);
        }

        private void HQRefresh_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tick issues five asynchronous queries, covering time, status and three delivery
        /// queries. The interval is Config.SysTimeRefreshTime, set in AddFormsAsync. Results come
        /// back through callbacks such as GetSysTime and GetSysStatus.
        /// </summary>
        private void SysTimeRefresh_Tick(object sender, EventArgs e)
        {
            queryData.SysTimeQuery();
            queryData.SysStatusQuery();
            queryData.DeliveryCommDataQuery();
            queryData.DeliveryStatusQuery();
            queryData.DeliveryNodeTimeQuery();
        }

        /// <summary>
        /// Starts a firm-funds query unless one is still pending. A pending query is bypassed once
        /// it is older than Config.RefreshTime ms. For example, with RefreshTime 5000, a click 3 s
        /// after an unanswered query does nothing, while a click after 6 s sends a new one.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            lbUserIDValue.Text = CommonMemoryData.GetInstance().CurUserID;
            if (isRefreshFinished || (DateTime.Now - lastRefreshTime).TotalMilliseconds > Config.RefreshTime)
            {
                FirmSumInfoQueryService service = new FirmSumInfoQueryService();
                WaitCallback callback = new WaitCallback(FirmSumInfoQueryCallback);
                service.QueryFirmSumInfoByAsync(callback);
                lastRefreshTime = DateTime.Now;
                isRefreshFinished = false;
            }
        }

        /// <summary>
        /// Runs on the service's callback thread. Send blocks until GetFirmSumInfoData has run on
        /// the UI thread, which requires synchronizationContest, captured in DirectsellTrade_Shown.
        /// </summary>
        private void FirmSumInfoQueryCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(GetFirmSumInfoData);
            synchronizationContest.Send(callback, o);
        }

        private void GetFirmSumInfoData(object o)
        {
            // The flag is cleared before the null check, so a failed query still unblocks the next
            // refresh.
            isRefreshFinished = true;
            FirmSumInfoResultVO result = o as FirmSumInfoResultVO;
            if (result != null)
            {
                lbkyzjValue.Text = result.RealFund.ToString("N2");
                // A negative transferable amount is displayed as "0". Positive amounts use N2, for
                // example 12345.6 shows as 12,345.60 with a comma-grouping culture.
                if (result.AdvisableFund < 0d)
                {
                    lbkqzjValue.Text = "0";
                }
                else
                {
                    lbkqzjValue.Text = result.AdvisableFund.ToString("N2");
                }
                lbzzjValue.Text = result.BalanceFunds.ToString("N2");
                lbcyykValue.Text = result.HoldPL.ToString("N2");
                // Profit is coloured up when above zero and down when below. The following check
                // overrides exactly zero with the neutral foreground.
                lbcyykValue.ForeColor = result.HoldPL > 0d ? SysColors.UpColor : SysColors.DownColor;
                if (result.HoldPL == 0d)
                {
                    lbcyykValue.ForeColor = SysColors.ForeColor;
                }
            }
        }

        /// <summary>
        /// Joins the integer part of the "N" format with the two decimals of the "f2" format. For
        /// 1234.567, f2 gives "1234.57" and N gives "1,234.57", so the result is "1,234" + "." +
        /// "57".
        /// </summary>
        private string GreateDouble(double value)
        {
            string decimals = value.ToString("f2").Split('.')[1];
            string formatted = value.ToString("N");
            if (formatted.Contains("."))
            {
                return formatted.Split('.')[0] + "." + decimals;
            }
            return value.ToString("N") + "." + decimals;
        }

        /// <summary>
        /// Brings the order window registered under nodeName to the front of pnlDataQuery. For the
        /// Set node, the settings control is raised instead.
        /// </summary>
        private void SetVisible(string nodeName)
        {
            foreach (KeyValuePair<string, DataQueryAbstract> pair in dataOrderQueryWindows)
            {
                if (pair.Key == nodeName)
                {
                    dataOrderQueryWindows[pair.Key].BringToFront();
                    break;
                }
            }
            if (nodeName == ETradeTreeNode.Set.ToString())
            {
                set.BringToFront();
            }
        }

        /// <summary>
        /// Shows orderV only for the order-entry and pre-order nodes, and lockWarehouse only for
        /// LockWarehouse. Both widths are reapplied from the layout file on every call.
        /// </summary>
        private void SetOrderVisible(string nodeName)
        {
            bool showOrder = nodeName == "BuyCommodity" || nodeName == "SellCommodity" || nodeName == "MarketSell" || nodeName == "MarketBuy" || nodeName == "PreOrderBuy" || nodeName == "PreOrderSell" || nodeName == "ConditionOrderQuery";
            orderV.Visible = showOrder;
            orderV.Width = FormStyleConfig.controlStyleDic[this.Name][orderV.Name].Width;
            bool showLock = nodeName == "LockWarehouse";
            lockWarehouse.Visible = showLock;
            lockWarehouse.Width = FormStyleConfig.controlStyleDic[this.Name][lockWarehouse.Name].Width;
        }

        /// <summary>
        /// Brings the operator window matching nodeName to the front, or the settings control for
        /// the Set node.
        /// </summary>
        private void SetRightVisible(string nodeName)
        {
            foreach (KeyValuePair<string, DirectsellDataQueryAbstract> pair in dataOperatorQueryWindows)
            {
                if (pair.Key == nodeName)
                {
                    dataOperatorQueryWindows[pair.Key].BringToFront();
                    break;
                }
            }
            if (nodeName == ETradeTreeNode.Set.ToString())
            {
                set.BringToFront();
            }
        }

        /// <summary>
        /// The delivery-side counterpart of SetOrderVisible, for orderAddV and cancellationCeiling.
        /// Both widths come from the layout file and must have entries there.
        /// </summary>
        private void SetOperatorRightVisible(string nodeName)
        {
            bool showApply = nodeName == "DirectsellDeliverySettleapplyQuery";
            orderAddV.Visible = showApply;
            orderAddV.Width = FormStyleConfig.controlStyleDic[this.Name][orderAddV.Name].Width;
            bool showCeiling = nodeName == "CancellationCeiling";
            cancellationCeiling.Visible = showCeiling;
            cancellationCeiling.Width = FormStyleConfig.controlStyleDic[this.Name][cancellationCeiling.Name].Width;
        }

        private void SetCancellationCeilingVisible(string nodeName)
        {
        }

        /// <summary>
        /// The Set node has no query window and is skipped. Any other name must be a key in
        /// dataOrderQueryWindows or the indexer throws. TabMain instances also get an immediate
        /// refresh after the normal interval-based one.
        /// </summary>
        private void RefreshData(string nodeName)
        {
            if (nodeName == ETradeTreeNode.Set.ToString())
            {
                return;
            }
            dataOrderQueryWindows[nodeName].RefreshData(Config.TabpageRefreshTime, false);
            if (dataOrderQueryWindows[nodeName] is TabMain)
            {
                tabMain.RefreshDataNow(Config.TabpageRefreshTime);
            }
        }

        /// <summary>
        /// Operator refreshes pass an interval of 0 and ignore unknown names. The settle-apply
        /// container additionally refreshes now with the tab-page interval.
        /// </summary>
        private void RefreshOperateData(string nodeName)
        {
            if (dataOperatorQueryWindows.ContainsKey(nodeName))
            {
                dataOperatorQueryWindows[nodeName].RefreshData(0d);
            }
            if (dataOperatorQueryWindows.ContainsKey(nodeName) && dataOperatorQueryWindows[nodeName] is TabTopMains)
            {
                tabTopMains.RefreshDataNow(Config.TabpageRefreshTime);
            }
        }

        /// <summary>
        /// The order-elf dialog is relabelled whenever it has ever been created, whether or not it
        /// is currently open.
        /// </summary>
        private void InitOrderText(string nodeName)
        {
            orderV.SetTextLatoutWithSelectNode(nodeName);
            if (formElf != null)
            {
                formElf.SetTextLatoutWithSelectNode(nodeName);
            }
        }

        /// <summary>
        /// Sends info to the main form as string message type 1033. Only the text is included in
        /// the message.
        /// </summary>
        internal void SetStateInfo(string info, Color foreColor)
        {
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
            {
                SendFormName = EFormName.DirectsellTrade,
                FormName = EFormName.MainForm,
                MessageType = 1033,
                MessageFormat = EMessageFormat.String,
                MessageContent = info
            });
        }

        /// <summary>
        /// Processes a time-query response. An invalid or negative result is ignored without
        /// updating the clock display. The first valid trade date is stored. A different date
        /// afterwards means a new trading day: commodities are re-queried, cached trade details are
        /// cleared, message 1042 is sent and all timers are stopped. Any exception is logged.
        /// </summary>
        internal void GetSysTime(object o)
        {
            try
            {
                SysTimeQueryResponseVO response = o as SysTimeQueryResponseVO;
                if (response == null || response.Result == null)
                {
                    DirectsellMemoryData.GetInstance().DirectsellLogger.Error("查询系统时间返回结果为空");
                    return;
                }
                if (response.Result.RetCode < 0L || string.IsNullOrEmpty(response.Result.TradeDate))
                {
                    return;
                }
                if (DirectsellMemoryData.GetInstance().TradeDay == null)
                {
                    DirectsellMemoryData.GetInstance().TradeDay = response.Result.TradeDate;
                }
                else if (DirectsellMemoryData.GetInstance().TradeDay != response.Result.TradeDate)
                {
                    queryData.CommodityQuery();
                    DirectsellMemoryData.GetInstance().TradeDay = response.Result.TradeDate;
                    DirectsellMemoryData.GetInstance().GetUserDataInfo().HtDataInfo[EUserDataName.TradeDetailData.ToString()] = null;
                    UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
                    {
                        SendFormName = EFormName.DirectsellTrade,
                        FormName = EFormName.MainForm,
                        MessageType = 1042,
                        MessageFormat = EMessageFormat.String
                    });
                    // After a day change, this class does not restart the timers on its own.
                    StopRefresh();
                }
                ShowTime(response);
            }
            catch (Exception)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取系统时间出错");
            }
        }

        /// <summary>
        /// Reports connectivity to the main form as message 1030, with "false" when there is no
        /// usable response and "true" otherwise.
        /// </summary>
        private void SendUnConnectMessage(SysTimeQueryResponseVO response)
        {
            if (response == null || response.Result == null)
            {
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
                {
                    SendFormName = EFormName.DirectsellTrade,
                    FormName = EFormName.MainForm,
                    MessageType = 1030,
                    MessageFormat = EMessageFormat.String,
                    MessageContent = "false"
                });
                return;
            }
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
            {
                SendFormName = EFormName.DirectsellTrade,
                FormName = EFormName.MainForm,
                MessageType = 1030,
                MessageFormat = EMessageFormat.String,
                MessageContent = "true"
            });
        }

        /// <summary>
        /// A null response reports "false" on message 1030 and stops. Otherwise, when RetCode is
        /// not negative, the status text is looked up by using SystemStatus as an index into
        /// ResourceFields.SysStatus and sent as message 1032. "true" on message 1030 follows
        /// whatever the RetCode.
        /// </summary>
        internal void GetSysStatus(object o)
        {
            SystemStatusQueryResponseVO response = o as SystemStatusQueryResponseVO;
            MessageInfoVO connectMessage = new MessageInfoVO();
            if (response == null)
            {
                connectMessage.SendFormName = EFormName.DirectsellTrade;
                connectMessage.FormName = EFormName.MainForm;
                connectMessage.MessageType = 1030;
                connectMessage.MessageFormat = EMessageFormat.String;
                connectMessage.MessageContent = "false";
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(connectMessage);
                return;
            }
            if (response.Result.RetCode >= 0L)
            {
                string status = ResourceFields.SysStatus[(int)response.Result.SystemStatus];
                ResourceFields.SystemStatus = response.Result.SystemStatus;
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
                {
                    SendFormName = EFormName.DirectsellTrade,
                    FormName = EFormName.MainForm,
                    MessageType = 1032,
                    MessageFormat = EMessageFormat.String,
                    MessageContent = status
                });
            }
            connectMessage.SendFormName = EFormName.DirectsellTrade;
            connectMessage.FormName = EFormName.MainForm;
            connectMessage.MessageType = 1030;
            connectMessage.MessageFormat = EMessageFormat.String;
            connectMessage.MessageContent = "true";
            UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(connectMessage);
        }

        /// <summary>
        /// Builds "&lt;year&gt;年&lt;month&gt;月&lt;day&gt;日;&lt;CurrentTime&gt;" from the trade date
        /// after removing dashes, so both dashed and undashed eight-digit dates give the same text.
        /// A date shorter than eight characters throws before the try, and GetSysTime logs it.
        /// </summary>
        private void ShowTime(SysTimeQueryResponseVO response)
        {
            string timeText = string.Empty;
            string tradeDate = string.Empty;
            if (response.Result.TradeDate.Contains("-"))
            {
                tradeDate = response.Result.TradeDate.Replace("-", "");
            }
            else
            {
                tradeDate = response.Result.TradeDate;
            }
            StringBuilder dateText = new StringBuilder();
            dateText.Append(tradeDate.Substring(0, 4));
            dateText.Append("年");
            dateText.Append(tradeDate.Substring(4, 2));
            dateText.Append("月");
            dateText.Append(tradeDate.Substring(6, 2));
            dateText.Append("日");
            try
            {
                timeText = dateText.ToString() + ";" + response.Result.CurrentTime;
            }
            catch
            {
                timeText = dateText.ToString() + ";" + DateTime.Now.ToLongTimeString();
            }
            finally
            {
                // The finally block sends the text as message 1031 on every path that reaches the
                // try.
                UtilSendMessage.SendMessage.UtilSendMessage.SendMessage(new MessageInfoVO
                {
                    SendFormName = EFormName.DirectsellTrade,
                    FormName = EFormName.MainForm,
                    MessageType = 1031,
                    MessageFormat = EMessageFormat.String,
                    MessageContent = timeText
                });
            }
        }

        /// <summary>
        /// Uses the "#,###" format, which drops decimals and shows nothing for zero. For example,
        /// 1234567.8 displays as "1,234,568" and 0 displays as an empty label.
        /// </summary>
        internal void RefreshFirmInfo(FirmInfoVO firmInfo)
        {
            lbUserIDValue.Text = CommonMemoryData.GetInstance().CurUserID;
            lbkyzjValue.Text = firmInfo.CurRealFund.ToString("#,###");
            lbkqzjValue.Text = firmInfo.CurrentFund.ToString("#,###");
            lbzzjValue.Text = firmInfo.CurrentCapital.ToString("#,###");
        }

        /// <summary>
        /// type selects the targets: 1 updates orderV, 2 updates the order-elf dialog when it is
        /// open, and 3 updates both. Any other value does nothing.
        /// </summary>
        internal void UpdateOrderCommodityID(short type)
        {
            switch (type)
            {
                case 1:
                    orderV.UpdateComodityID();
                    break;
                case 2:
                    if (formElf != null && !formElfIsClosed)
                    {
                        formElf.UpdateCommodityID();
                    }
                    break;
                case 3:
                    orderV.UpdateComodityID();
                    if (formElf != null && !formElfIsClosed)
                    {
                        formElf.UpdateCommodityID();
                    }
                    break;
            }
        }

        /// <summary>
        /// Translates a callback number into a trade-tree node and replays a click on it. Values 0
        /// to 3 pick top-level nodes by position, and 4 and 5 pick the first and second children of
        /// the sixth top-level node. Any other value re-clicks the current selection. The positions
        /// shift when BuyCommodity is inserted.
        /// </summary>
        private void OrderVHandle(int num)
        {
            switch (num)
            {
                case 0:
                    treeView.SelectedNode = treeView.Nodes[0];
                    break;
                case 1:
                    treeView.SelectedNode = treeView.Nodes[1];
                    break;
                case 2:
                    treeView.SelectedNode = treeView.Nodes[2];
                    break;
                case 3:
                    treeView.SelectedNode = treeView.Nodes[3];
                    break;
                case 4:
                    treeView.SelectedNode = treeView.Nodes[5].Nodes[0];
                    break;
                case 5:
                    treeView.SelectedNode = treeView.Nodes[5].Nodes[1];
                    break;
            }
            TreeNodeMouseClickEventArgs args = new TreeNodeMouseClickEventArgs(treeView.SelectedNode, MouseButtons.Left, 1, 0, 0);
            treeView_NodeMouseClick(treeView, args);
        }

        /// <summary>
        /// The same translation as OrderVHandle, limited to the first three top-level nodes.
        /// </summary>
        private void OrderAddVHandle(int num)
        {
            switch (num)
            {
                case 0:
                    treeView.SelectedNode = treeView.Nodes[0];
                    break;
                case 1:
                    treeView.SelectedNode = treeView.Nodes[1];
                    break;
                case 2:
                    treeView.SelectedNode = treeView.Nodes[2];
                    break;
            }
            TreeNodeMouseClickEventArgs args = new TreeNodeMouseClickEventArgs(treeView.SelectedNode, MouseButtons.Left, 1, 0, 0);
            treeView_NodeMouseClick(treeView, args);
        }

        /// <summary>
        /// Passes selected keys to the query windows as a side effect and always returns false, so
        /// WinForms still processes every key normally. Keys are not forwarded on the operation
        /// tab, or while the order panel has focus, so typing into order fields does not move grid
        /// selections.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (tabControl.SelectedIndex == 1)
            {
                return false;
            }
            // The trade tree must have a selected node here, since Name is read without a null
            // check.
            string nodeName = treeView.SelectedNode.Name;
            if (nodeName == ETradeTreeNode.BuyCommodity.ToString() || nodeName == ETradeTreeNode.SellCommodity.ToString() || nodeName == ETradeTreeNode.MarketBuy.ToString() || nodeName == ETradeTreeNode.MarketSell.ToString())
            {
                if (orderV.isFocused())
                {
                    return false;
                }
                tabTopMains.ChangeIndex(keyData);
                tabMain.ChangeIndex(keyData);
                return false;
            }
            if (nodeName == ETradeTreeNode.UnTradeOrderQuery.ToString())
            {
                (dataOrderQueryWindows[nodeName] as UnTradeOrderQuery).ChangeIndex(keyData);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Ignores null or empty lists, and otherwise hands the firm commodities to their
        /// collection handler.
        /// </summary>
        internal void FillDirectfirmCommodityData(object o)
        {
            if (o == null)
            {
                return;
            }
            List<DirectfirmCommodityResultCollectionVO> commodities = o as List<DirectfirmCommodityResultCollectionVO>;
            if (commodities == null || commodities.Count == 0)
            {
                return;
            }
            DirectfirmCommodityCollectionHandle.DirectfirmCommodityCollectionAdd(commodities);
        }

        /// <summary>
        /// Null input is ignored. Otherwise the status result is passed to its collection handler.
        /// </summary>
        internal void FillDeliveryStatusData(object o)
        {
            if (o == null)
            {
                return;
            }
            DeliveryStatusQueryResultVO status = (DeliveryStatusQueryResultVO)o;
            if (status == null)
            {
                return;
            }
            DeliveryStatusDataCollectionHandle.DeliveryStatusDataCollectionAdd(status);
        }

        /// <summary>
        /// Runs on each commodity query result. It rebuilds the commodity dictionary in key order,
        /// pushes it to the four side panels and resets the filters of every query window. Only the
        /// first call also clicks the initial tree node and starts the HQ timer. A duplicate
        /// CommodityID in the list makes Add throw.
        /// </summary>
        internal void FillCommodityData(object o)
        {
            List<CommodityResultCollectionVO> commodities = o as List<CommodityResultCollectionVO>;
            if (commodities == null || commodities.Count == 0)
            {
                return;
            }
            Dictionary<string, CommodityResultCollectionVO> commodityData = new Dictionary<string, CommodityResultCollectionVO>();
            for (int i = 0; i < commodities.Count; i++)
            {
                commodityData.Add(commodities[i].CommodityID, commodities[i]);
            }
            commodityData = DictSort(commodityData);
            CommodityCollectionHandle.CommodityCollectionAdd(commodityData);
            if (DirectsellSetInfo.orderType == 0)
            {
                orderV.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
                lockWarehouse.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
                orderAddV.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
                cancellationCeiling.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
            }
            else
            {
                orderV.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
                lockWarehouse.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
                orderAddV.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
                cancellationCeiling.AddCommodityData(CommodityCollectionHandle.GetCommodityCollection());
            }
            foreach (KeyValuePair<string, DirectsellDataQueryAbstract> pair in dataOperatorQueryWindows)
            {
                pair.Value.InitFilter();
            }
            foreach (KeyValuePair<string, DataQueryAbstract> pair in dataOrderQueryWindows)
            {
                pair.Value.InitFilter();
            }
            // DirectsellSetInfo.initGUI is used as a top-level index into the trade tree, so its
            // meaning changes when BuyCommodity is inserted at index 0.
            TreeNodeMouseClickEventArgs args = new TreeNodeMouseClickEventArgs(treeView.Nodes[(int)DirectsellSetInfo.initGUI], MouseButtons.Left, 1, 0, 0);
            if (isQueryCommodity)
            {
                treeView_NodeMouseClick(treeView, args);
                HQRefresh.Interval = Config.HQRefreshTime;
                HQRefresh.Start();
                isQueryCommodity = false;
            }
        }

        /// <summary>
        /// Orders the keys by letting a sorted ComboBox sort them as strings, then inserts them
        /// into a new dictionary in that order. For example, keys "B02", "A10", "A02" are inserted
        /// as "A02", "A10", "B02".
        /// </summary>
        private Dictionary<string, CommodityResultCollectionVO> DictSort(Dictionary<string, CommodityResultCollectionVO> commodityData)
        {
            Dictionary<string, CommodityResultCollectionVO> sorted = new Dictionary<string, CommodityResultCollectionVO>();
            ComboBox sorter = new ComboBox();
            sorter.Sorted = true;
            foreach (KeyValuePair<string, CommodityResultCollectionVO> pair in commodityData)
            {
                sorter.Items.Add(pair.Key);
            }
            foreach (string key in sorter.Items)
            {
                sorted.Add(key, commodityData[key]);
            }
            return sorted;
        }

        /// <summary>
        /// Reuses the throttled refresh, so a tick while a query is still pending within
        /// Config.RefreshTime does nothing.
        /// </summary>
        private void firmSumInfoQueryRefresh_Tick(object sender, EventArgs e)
        {
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// Receives messages from the host frame, with each payload marshalled from LParam into a
        /// MessageInfoVO. A handled message returns without calling the base procedure. For 1025
        /// with an unknown commodity, and 1043 with no open dialog, the break also skips the base
        /// call. Only unlisted message numbers reach base.DefWndProc.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 1029:
                    {
                        MessageInfoVO info = (MessageInfoVO)m.GetLParam(typeof(MessageInfoVO));
                        HandleTradeInfo(info.MessageContent);
                        return;
                    }
                case 1025:
                    {
                        MessageInfoVO info = (MessageInfoVO)m.GetLParam(typeof(MessageInfoVO));
                        // The commodity is applied only if orderV knows the ID. linkWithHQ is
                        // false only while orderV updates and is restored immediately afterwards.
                        if (orderV.GetCommodityInfoByID(info.MessageContent) != null)
                        {
                            curCommodityID = info.MessageContent;
                            linkWithHQ = false;
                            UpdateOrderCommodityID(1);
                            linkWithHQ = true;
                            return;
                        }
                        break;
                    }
                case 1040:
                    {
                        MessageInfoVO info = (MessageInfoVO)m.GetLParam(typeof(MessageInfoVO));
                        HandleRevokeInfo(info.MessageContent);
                        return;
                    }
                case 1030:
                    StopRefresh();
                    return;
                case 1043:
                    if (formElf != null && !formElfIsClosed)
                    {
                        formElf.Close();
                        return;
                    }
                    break;
                case 1046:
                    // PendingQuery is marked to refresh from memory, then the current node's
                    // window is refreshed. GetCurrentNodeName must map to an existing key.
                    dataOrderQueryWindows["PendingQuery"].isRefreshMemoryData = true;
                    dataOrderQueryWindows[GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
                    return;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Parses trade content in the form "KEY,VALUE;KEY,VALUE|..." into
        /// TradeDetailResultCollectionVO records and hands each record to the trade-detail service
        /// one at a time. Empty records, such as the one after a trailing '|', are skipped. Every
        /// listed key must be present, and duplicates in a record make Add throw. Only the text
        /// between the first and second comma of a field is kept as its value.
        /// </summary>
        private void HandleTradeInfo(string content)
        {
            DirectsellMemoryData.GetInstance().DirectsellLogger.Info("接收框架的成交回报消息" + content);
            string[] trades = content.Split('|');
            if (trades == null && trades.Length == 0)
            {
                return;
            }
            foreach (string trade in trades)
            {
                if (trade.Length != 0)
                {
                    Dictionary<string, string> fields = new Dictionary<string, string>();
                    foreach (string field in trade.Split(';'))
                    {
                        fields.Add(field.Split(',')[0], field.Split(',')[1]);
                    }
                    TradeDetailResultCollectionVO tradeDetail = new TradeDetailResultCollectionVO();
                    tradeDetail.TradeNo = ConvertType.StrToLong(fields["TN"]);
                    tradeDetail.OrderNo = ConvertType.StrToLong(fields["ON"]);
                    tradeDetail.TradeTime = fields["TI"];
                    tradeDetail.BuySell = ConvertType.StrToShort(fields["BS"]);
                    tradeDetail.CommodityID = fields["COI"];
                    tradeDetail.TradePrice = ConvertType.StrToDouble(fields["TP"]);
                    tradeDetail.TradeQty = ConvertType.StrToLong(fields["TQ"]);
                    tradeDetail.OrderTransfer = ConvertType.StrToShort(fields["OC"]);
                    tradeDetail.TradeAmount = ConvertType.StrToDouble(fields["TFU"]);
                    tradeDetail.TransferPL = ConvertType.StrToDouble(fields["CPL"]);
                    tradeDetail.TransferAddedTax = ConvertType.StrToDouble(fields["CAT"]);
                    tradeDetail.TransferHoldID = fields["HN"];
                    tradeDetail.TransferHoldPrice = ConvertType.StrToDouble(fields["OP"]);
                    tradeDetail.TradeFee = ConvertType.StrToDouble(fields["TF"]);
                    tradeDetail.AddCommFee = ConvertType.StrToDouble(fields["ACF"]);
                    tradeDetail.TradeType = ConvertType.StrToShort(fields["TT"]);
                    tradeDetail.TransferTradeDay = fields["ATD"];
                    // The OPB, OT and OPO fields are optional and are read together only when OPB
                    // is present.
                    if (fields.ContainsKey("OPB"))
                    {
                        tradeDetail.PendingUserID = fields["OPB"];
                        tradeDetail.OrderType = ConvertType.StrToShort(fields["OT"]);
                        tradeDetail.PendingOrderNo = ConvertType.StrToLong(fields["OPO"]);
                    }
                    List<TradeDetailResultCollectionVO> tradeDetails = new List<TradeDetailResultCollectionVO>();
                    tradeDetails.Add(tradeDetail);
                    UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
                    queryData.tradeDetailQueryService.HandleTradeInfo(userData, tradeDetails);
                }
            }
            // After the service has updated memory, these flags decide how each window reloads.
            // The order lists stop refreshing from memory, and the summary and hold windows retry
            // their queries. FirmInfo's last refresh time goes back to DateTime.MinValue, and
            // trade details refresh from memory. The named keys, including TradeSum and FirmInfo,
            // must exist in the configured query list.
            dataOrderQueryWindows["OrderQuery"].isRefreshMemoryData = false;
            dataOrderQueryWindows["UnTradeOrderQuery"].isRefreshMemoryData = false;
            dataOrderQueryWindows["TradeOrderQuery"].isRefreshMemoryData = false;
            dataOrderQueryWindows["TradeSum"].isTryDataQuery = true;
            dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
            if (dataOrderQueryWindows.ContainsKey("SettleApply"))
            {
                dataOrderQueryWindows["SettleApply"].isTryDataQuery = true;
            }
            dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;
            dataOrderQueryWindows["FirmInfo"].LastFreshTime = DateTime.MinValue;
            dataOrderQueryWindows["TradeDetailQuery"].isRefreshMemoryData = true;
            // The current view refreshes with true, and OrderQuery is refreshed separately only
            // when it is not already the current view, so it is not refreshed twice.
            dataOrderQueryWindows[GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, true);
            if (GetCurrentNodeName() != "OrderQuery")
            {
                dataOrderQueryWindows["OrderQuery"].RefreshData(Config.TabpageRefreshTime, true);
            }
        }

        /// <summary>
        /// Subtracts a fill from the matching order's remaining quantity, floored at 0. Status
        /// becomes 3 at 0 and 2 otherwise. For example, a balance of 10 with a fill of 4 gives 6
        /// and status 2, and a fill of 12 gives 0 and status 3. Only the first matching OrderNo is
        /// changed.
        /// </summary>
        private void MemoryOrderDataChange(TradeDetailResultCollectionVO collection)
        {
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("委托查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> orders = new List<OrderResultCollectionVO>();
            if (userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                orders = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];
                foreach (OrderResultCollectionVO order in orders)
                {
                    if (order.OrderNo == collection.OrderNo)
                    {
                        order.BalanceQty -= collection.TradeQty;
                        if (order.BalanceQty < 0L)
                        {
                            order.BalanceQty = 0L;
                        }
                        if (order.BalanceQty == 0L)
                        {
                            order.Status = 3;
                        }
                        else
                        {
                            order.Status = 2;
                        }
                        break;
                    }
                }
                userData.HtDataInfo[EUserDataName.OrderData.ToString()] = orders;
            }
        }

        /// <summary>
        /// Each '|'-separated record is read by position: field 0 is the order number, 1 the
        /// quantity, 2 a flag and 3 the time, each in "name,value" form. Only records whose flag
        /// value is "1" are applied. Any exception, such as a short record, is swallowed and also
        /// skips the refresh steps that follow.
        /// </summary>
        private void HandleRevokeInfo(string content)
        {
            try
            {
                content = content.Trim('|');
                foreach (string revoke in content.Split('|'))
                {
                    string[] fields = revoke.Split(';');
                    if (fields[2].Split(',')[1] == "1")
                    {
                        MemoryOrderDataChangeWithRevoke(fields[0].Split(',')[1], fields[1].Split(',')[1], fields[3].Split(',')[1]);
                    }
                }
                // After memory is updated, the order, untraded and revoked lists reload from
                // memory, while hold and firm data are forced to query again.
                dataOrderQueryWindows["OrderQuery"].isRefreshMemoryData = true;
                dataOrderQueryWindows["UnTradeOrderQuery"].isRefreshMemoryData = true;
                dataOrderQueryWindows["Revoked"].isRefreshMemoryData = true;
                dataOrderQueryWindows["FirmInfo"].LastFreshTime = DateTime.MinValue;
                dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
                if (dataOrderQueryWindows.ContainsKey("SettleApply"))
                {
                    dataOrderQueryWindows["SettleApply"].isTryDataQuery = true;
                }
                dataOrderQueryWindows["HoldDetail"].isTryDataQuery = true;
                dataOrderQueryWindows["OrderQuery"].RefreshData(Config.TabpageRefreshTime, false);
                dataOrderQueryWindows["UnTradeOrderQuery"].RefreshData(Config.TabpageRefreshTime, false);
                dataOrderQueryWindows["Revoked"].RefreshData(Config.TabpageRefreshTime, false);
                dataOrderQueryWindows[GetCurrentNodeName()].RefreshData(Config.TabpageRefreshTime, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records the withdrawal time on the first order whose number matches. Status 1 becomes 4
        /// and status 2 becomes 5, and any other status is left unchanged. A number that does not
        /// parse or does not match leaves the cached orders as they were.
        /// </summary>
        private void MemoryOrderDataChangeWithRevoke(string orderNo, string qty, string time)
        {
            long orderNumber = ConvertType.StrToLong(orderNo);
            UserDataVO userData = DirectsellMemoryData.GetInstance().GetUserDataInfo();
            if (userData == null)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("委托查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> orders = new List<OrderResultCollectionVO>();
            if (userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                orders = (List<OrderResultCollectionVO>)userData.HtDataInfo[EUserDataName.OrderData.ToString()];
                foreach (OrderResultCollectionVO order in orders)
                {
                    if (order.OrderNo == orderNumber)
                    {
                        order.WithdrawTime = time;
                        if (order.Status == 1)
                        {
                            order.Status = 4;
                        }
                        else if (order.Status == 2)
                        {
                            order.Status = 5;
                        }
                        break;
                    }
                }
                userData.HtDataInfo[EUserDataName.OrderData.ToString()] = orders;
            }
        }

        /// <summary>
        /// Opens the modal settings dialog around the shared set control, centred on this form.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            Form setForm = new Set(set, this);
            setForm.StartPosition = FormStartPosition.CenterParent;
            setForm.ShowDialog();
        }

        /// <summary>
        /// Gives focus to the tab control.
        /// </summary>
        internal void GetFocus()
        {
            tabControl.Focus();
        }

        /// <summary>
        /// Maps the current selection to the dataOrderQueryWindows key that callers index with. The
        /// five order-entry names resolve to tabMain.ToString(), so that string must equal one of
        /// the keys. OrderElf resolves to the node that was shown before the dialog opened.
        /// </summary>
        internal string GetCurrentNodeName()
        {
            switch (curNodeName)
            {
                case "BuyCommodity":
                case "SellCommodity":
                case "MarketBuy":
                case "MarketSell":
                case "LockWarehouse":
                    return tabMain.ToString();
                case "OrderElf":
                    return GetNode(lastSelectNode);
                default:
                    return curNodeName;
            }
        }

        /// <summary>
        /// Like GetCurrentNodeName, but only the four buy/sell names map to tabMain. LockWarehouse
        /// is returned unchanged.
        /// </summary>
        private string GetNode(string nodeName)
        {
            if (nodeName == "BuyCommodity" || nodeName == "SellCommodity" || nodeName == "MarketBuy" || nodeName == "MarketSell")
            {
                return tabMain.ToString();
            }
            return nodeName;
        }

        /// <summary>
        /// Stops all three timers and sets isStopRefresh. This class never starts them again, so
        /// refreshing stays off until the form is rebuilt.
        /// </summary>
        internal void StopRefresh()
        {
            HQRefresh.Stop();
            SysTimeRefresh.Stop();
            firmSumInfoQueryRefresh.Stop();
            isStopRefresh = true;
        }

        private void trvOperation_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
    }
}
