/*
 * Collects and submits a delivery declaration for one commodity. It lists commodities whose
 * delivery mode is 2 and whose status is 0 or 1. Picking one clears the inputs, shows the
 * commodity's name, delivery limits and premium range, and asynchronously loads its breed
 * properties into generated controls in pnlProp. Every service reply comes back on a callback,
 * which hands it to the UI thread through mainForm.synchronizationContest.Send before any control
 * is touched. On submit, DeliveyDataValidate checks the inputs and the user confirms; the
 * direction, match choice and all property groups are then packed into one request, and
 * GetDeliveyInfo reports the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DirectsellService;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellTradeView.VO;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellTradeView.Handle;
using UtilCommon;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using ZenvovelDIYForm;
using MyTextBox = OwnDrawControl.Zenvovel.Control.MyTextBox;
using MyComboBox = OwnDrawControl.Zenvovel.Control.MyComboBox;

namespace DirectsellTradeView.OperateDialogForm
{
    /// <summary>
    ///  交收申报页
    /// </summary>
    public partial class DirectsellPurchaseApply : MyForm
    {

        /// <summary>
        /// Each query creates a fresh service instance just before calling it; this field only
        /// keeps the most recent one.
        /// </summary>
        private BreedPropQueryService breedPropQueryService;
        /// <summary>
        /// Assigned only by QueryDeliveryNode, which uses the same callback-and-marshal pattern as
        /// the property query.
        /// </summary>
        private DeliveryNodeTimeQueryService deliveryNodeTimeQueryService;
        /// <summary>
        /// Created in btnOK_Click only after validation and confirmation have both passed.
        /// </summary>
        private OrderDeliveryService orderDeliveryService;

        /// <summary>
        /// Keeps the full name of the selected commodity, because lbCommodityNameValue may show a
        /// shortened form; the tooltip and the truncation handler both read it.
        /// </summary>
        string commodityName = string.Empty;

        /// <summary>
        /// The only use in this class is its synchronizationContest, which every async callback
        /// uses to reach the UI thread.
        /// </summary>
        private DirectsellTrade mainForm;
        /// <summary>
        /// Maps each property's index as a string ("0", "1", ...) to the controls built for it, in
        /// creation order. FillBreedProp clears and rebuilds it, so keys are unique. btnOK_Click
        /// reads values back by control-name prefix.
        /// </summary>
        Dictionary<string, List<Control>> dictPropList = new Dictionary<string, List<Control>>();
        /// <summary>
        /// Order matters: the designer controls must exist before colours and layout are applied,
        /// and InitFilter comes last because selecting the first commodity starts the property
        /// query.
        /// </summary>
        public DirectsellPurchaseApply(DirectsellTrade mebsTrade)
        {
            InitializeComponent();
            mainForm = mebsTrade;
            this.Icon = ResourceFields.IconLabel;
            // Replaces the title set in InitializeComponent.
            this.Text = "交收申报";
            SetColor();
            // pnlProp scrolls (AutoScroll in the designer) because the property rows are generated
            // at run time and can exceed its height.
            DataGridViewCommon.SetScrollVStyle(pnlProp);
            SetControl();

            //从交易品种表中获取交收商品，并赋值到过滤条件
            InitFilter();
            // radioB starts checked, but the designer sets Checked before attaching
            // radioB_CheckedChanged, so that handler never ran; the offset box has to be disabled
            // here to match the buy default.
            tbDidingQty.Enabled = false;
        }

        //初始化过滤条件
        private void InitFilter()
        {
            // Cleared first so that calling this again does not duplicate entries.
            this.cboCommodityID.Items.Clear();
            try
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> item in CommodityCollectionHandle.GetCommodityCollection())
                {
                    if (item.Value.DeliveryMode == 2)//交收方式为2（即交收申报）的商品
                    {
                        // Within delivery mode 2, only status values 1 and 0 are listed; all
                        // others are skipped.
                        if (item.Value.CommodityStatus == 1 || item.Value.CommodityStatus == 0)
                        {
                            // The combo shows CommodityID. The selection handler and
                            // DeliveyDataValidate later look the combo text up as a dictionary
                            // key, so those lookups succeed only when the key equals CommodityID.
                            this.cboCommodityID.Items.Add(item.Value.CommodityID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Setting SelectedIndex to 0 raises cboCommodityID_SelectedIndexChanged, which fills
            // in the first commodity's details and queries its properties. With an empty list
            // nothing is selected, the labels keep their designer text and no query is made.
            if (this.cboCommodityID.Items.Count > 0)
            {
                this.cboCommodityID.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the designer's colours with the shared palette; the three red hint labels
        /// switch to UpColor.
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.ShowDialogTopColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.TitleFontColor = SYSCommon.Library.SysColors.FormTopForColor;
            //内容区
            pnlContext.BackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;
            //订单类型
            pnlIsMatch.BorderColor = SYSCommon.Library.SysColors.TradeTipBorderColor;
            radioIsMatchNO.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            radioIsMatchYes.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            lbDidingQtyInfo.ForeColor = SYSCommon.Library.SysColors.UpColor;
            lbMinDeliveryInfo.ForeColor = SYSCommon.Library.SysColors.UpColor;
            lbPremValueInfo.ForeColor = SYSCommon.Library.SysColors.UpColor;
            pnlBS.BorderColor = SYSCommon.Library.SysColors.TradeTipBorderColor;
            pnlBS.BackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;
            pnlBS.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            radioB.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            radioS.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            cboCommodityID.SetColor();
            btnOK.SetSureButtonColor();
            btnCancel.SetCancelButtonColor();
            tbNumValue.SetColor();
            tbDidingQty.SetColor();
            tbPremValue.SetColor();
        }

        /// <summary>
        /// Applies the layout stored for this form in FormStyleConfig.controlStyleDic, under the
        /// form name plus ".Location" and under pnlContext's name, then scales child controls by
        /// firmFontScaleX.
        /// </summary>
        private void SetControl()
        {
            this.Font = DirectsellTradeView.Library.FormStyleConfig.FirmFont;
            DirectsellTradeView.Library.FormStyleConfig.SetControlLocationAndSize(this, DirectsellTradeView.Library.FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);
            DirectsellTradeView.Library.FormStyleConfig.SetControlLocationAndSize(pnlContext, DirectsellTradeView.Library.FormStyleConfig.controlStyleDic[this.Name][pnlContext.Name]);
            DirectsellTradeView.Library.FormStyleConfig.SetSubControlSize(pnlContext, DirectsellTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], DirectsellTradeView.Library.FormStyleConfig.firmFontScaleX);

            // After scaling, each input box is moved vertically so it lines up with its caption
            // label; CalculateY is given the box's height.
            tbNumValue.Location = new Point(tbNumValue.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(lbNum, tbNumValue.Height));
            tbDidingQty.Location = new Point(tbDidingQty.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(labDidingQty, tbDidingQty.Height));
            tbPremValue.Location = new Point(tbPremValue.Location.X, DirectsellTradeView.Library.FormStyleConfig.CalculateY(labPremValue, tbPremValue.Height));

            // Width and height are both scaled by the X factor, and the int cast truncates: a
            // width of 531 at factor 1.25 gives 663.75, which becomes 663.
            this.Width = (int)(this.Width * DirectsellTradeView.Library.FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * DirectsellTradeView.Library.FormStyleConfig.firmFontScaleX);         
            // pnlContext is docked to the bottom and keeps its own height, so it has to be scaled
            // separately from the form.
            pnlContext.Height = (int)(pnlContext.Height * DirectsellTradeView.Library.FormStyleConfig.firmFontScaleX);
        }

        private void DirectsellPurchaseApply_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns at once. The result arrives later in QueryBreedPropCallback, and nothing stops
        /// an earlier reply from arriving after a later one when the selection changes quickly.
        /// </summary>
        private void QueryBreedProp(string breedID)
        {
            breedPropQueryService = new BreedPropQueryService();
            BreedPropQueryConditionVO conditionVO = new BreedPropQueryConditionVO();
            conditionVO.BreedID = breedID;
            System.Threading.WaitCallback cb = new System.Threading.WaitCallback(QueryBreedPropCallback);
            breedPropQueryService.QueryBreedPropByAsync(conditionVO, cb);
        }

        /// <summary>
        /// Send is synchronous, so the worker thread waits here until FillBreedProp has run on the
        /// UI thread. Exceptions raised while marshalling are logged rather than rethrown.
        /// </summary>
        private void QueryBreedPropCallback(object o)
        {
            try
            {
                SendOrPostCallback cb = new SendOrPostCallback(FillBreedProp);
                this.mainForm.synchronizationContest.Send(cb, o);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取品种属性回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Shows all seven label/value pairs of each property, one pair per row. y advances 30
        /// (height 20 plus offsetY 10) after each of the first six rows and 50 after the last, so
        /// one property takes 230 pixels: the first starts at y 10 and the second at 240.
        /// </summary>
        private void FillBreedProp1(object o)
        {
            try
            {
                pnlProp.Controls.Clear();
                dictPropList.Clear();
                // The cast expects a List of BreedPropResultCollectionVO; any other payload
                // throws, and the catch below logs it.
                List<BreedPropResultCollectionVO> breedPropResultCollectionVO = (List<BreedPropResultCollectionVO>)o;
                int x = 20;
                int y = 10;
                int offset = 10;
                int offsetY = 10;
                int offsetYBase = 30;
                int labWidth = 100;
                int height = 20;
                for (int count = 0; count < breedPropResultCollectionVO.Count; count++)
                {
                    List<Control> ControlList = new List<Control>();
                    //属性Id
                    Label lab = new Label();
                    lab.Name = "labPropID" + count.ToString();
                    lab.Location = new Point(x, y);
                    lab.Size = new Size(labWidth, height);
                    lab.Text = "属性ID";
                    ControlList.Add(lab);
                    pnlProp.Controls.Add(lab);

                    MyTextBox.MyTextBox labValue = new MyTextBox.MyTextBox();
                    labValue.Name = "txtPropID" + count.ToString();
                    labValue.Location = new Point(x + lab.Width + offset, y);
                    labValue.Size = new Size(labWidth, height);
                    labValue.SetColor();
                    labValue.Text = breedPropResultCollectionVO[count].PropertyID;
                    labValue.ReadOnly = true;
                    ControlList.Add(labValue);
                    pnlProp.Controls.Add(labValue);

                    // Labels created in code keep the 20-pixel height set above, so each row step
                    // is 30.
                    y += lab.Height + offsetY;

                    //属性名称
                    Label lab1 = new Label();
                    lab1.Name = "labPropName" + count.ToString();
                    lab1.Location = new Point(x, y);
                    lab1.Size = new Size(labWidth, height);
                    lab1.Text = "属性名称";
                    ControlList.Add(lab1);
                    pnlProp.Controls.Add(lab1);

                    MyTextBox.MyTextBox labValue1 = new MyTextBox.MyTextBox();
                    labValue1.Name = "txtPropName" + count.ToString();
                    labValue1.Location = new Point(x + lab1.Width + offset, y);
                    labValue1.Size = new Size(labWidth, height);
                    labValue1.SetColor();
                    labValue1.ReadOnly = true;
                    labValue1.Text = breedPropResultCollectionVO[count].PropertyName;
                    ControlList.Add(labValue1);
                    pnlProp.Controls.Add(labValue1);

                    y += lab1.Height + offsetY;
                    //排序号
                    Label lab2 = new Label();
                    lab2.Name = "labSortID" + count.ToString();
                    lab2.Location = new Point(x, y);
                    lab2.Size = new Size(labWidth, height);
                    lab2.Text = "排序号";
                    ControlList.Add(lab2);
                    pnlProp.Controls.Add(lab2);

                    MyTextBox.MyTextBox labValue2 = new MyTextBox.MyTextBox();
                    labValue2.Name = "txSortID" + count.ToString();
                    labValue2.Location = new Point(x + lab2.Width + offset, y);
                    labValue2.Size = new Size(labWidth, height);
                    labValue2.SetColor();
                    labValue2.Text = breedPropResultCollectionVO[count].SortNO;
                    labValue2.ReadOnly = true;
                    ControlList.Add(labValue2);
                    pnlProp.Controls.Add(labValue2);

                    y += lab2.Height + offsetY;
                    //属性值类型
                    Label lab3 = new Label();
                    lab3.Name = "labPropertyValue" + count.ToString();
                    lab3.Location = new Point(x, y);
                    lab3.Size = new Size(labWidth, height);
                    lab3.Text = "属性值类型";
                    ControlList.Add(lab3);
                    pnlProp.Controls.Add(lab3);

                    MyComboBox.ComboBoxEx labValue3 = new MyComboBox.ComboBoxEx();
                    labValue3.Name = "comPropertyValue" + count.ToString();
                    labValue3.Location = new Point(x + lab3.Width + offset, y);
                    labValue3.Size = new Size(labWidth, height);
                    labValue3.SetColor();
                    labValue3.DropDownStyle = ComboBoxStyle.DropDownList;
                    // Only type 0 and type 1 add an item. Any other type leaves the list empty, so
                    // setting SelectedIndex to 0 throws and the catch ends the layout.
                    if (breedPropResultCollectionVO[count].PropertyValueType == 0)
                    {
                        labValue3.Items.Add("字符串");
                    }
                    else if (breedPropResultCollectionVO[count].PropertyValueType == 1)
                    {
                        labValue3.Items.Add("数字");
                    }

                    labValue3.SelectedIndex = 0;
                    ControlList.Add(labValue3);
                    pnlProp.Controls.Add(labValue3);

                    y += lab3.Height + offsetY;

                    Label lab4 = new Label();
                    lab4.Name = "labPropValue" + count.ToString();
                    lab4.Location = new Point(x, y);
                    lab4.Size = new Size(labWidth, height);
                    lab4.Text = "属性值";
                    ControlList.Add(lab4);
                    pnlProp.Controls.Add(lab4);

                    // A null option list gives a free-text box; otherwise a drop-down is filled
                    // with the option values and preselects the first one.
                    if (breedPropResultCollectionVO[count].KeyValue.KeyValueVOList == null)
                    {
                        MyTextBox.MyTextBox labValue4 = new MyTextBox.MyTextBox();
                        labValue4.Name = "txPropValue" + count.ToString();
                        labValue4.Location = new Point(x + lab4.Width + offset, y);
                        labValue4.Size = new Size(labWidth, height);
                        labValue4.SetColor();
                        ControlList.Add(labValue4);
                        pnlProp.Controls.Add(labValue4);

                    }
                    else
                    {
                        MyComboBox.ComboBoxEx labValue4 = new MyComboBox.ComboBoxEx();
                        labValue4.Name = "comPropValue" + count.ToString();
                        labValue4.Location = new Point(x + lab4.Width + offset, y);
                        labValue4.Size = new Size(labWidth, height);
                        labValue4.DropDownStyle = ComboBoxStyle.DropDownList;
                        labValue4.SetColor();
                        foreach (KeyValueVO keyValueVO in breedPropResultCollectionVO[count].KeyValue.KeyValueVOList)
                        {
                            labValue4.Items.Add(keyValueVO.Value);
                        }
                        labValue4.SelectedIndex = 0;
                        ControlList.Add(labValue4);
                        pnlProp.Controls.Add(labValue4);
                    }

                    y += lab4.Height + offsetY;

                    Label lab5 = new Label();
                    lab5.Name = "labClassifyID" + count.ToString();
                    lab5.Location = new Point(x, y);
                    lab5.Size = new Size(labWidth, height);
                    lab5.Text = "属性值分类编号";
                    ControlList.Add(lab5);
                    pnlProp.Controls.Add(lab5);

                    MyTextBox.MyTextBox labValue5 = new MyTextBox.MyTextBox();
                    labValue5.Name = "txClassifyID" + count.ToString();
                    labValue5.Location = new Point(x + lab5.Width + offset, y);
                    labValue5.Size = new Size(labWidth, height);
                    labValue5.SetColor();
                    labValue5.Text = breedPropResultCollectionVO[count].PropertyValueClassifyID;
                    labValue5.ReadOnly = true;
                    ControlList.Add(labValue5);
                    pnlProp.Controls.Add(labValue5);

                    y += lab5.Height + offsetY;

                    Label lab6 = new Label();
                    lab6.Name = "labIsMustRead" + count.ToString();
                    lab6.Location = new Point(x, y);
                    lab6.Size = new Size(labWidth, height);
                    lab6.Text = "是否为必填项";
                    ControlList.Add(lab6);
                    pnlProp.Controls.Add(lab6);

                    MyComboBox.ComboBoxEx labValue6 = new MyComboBox.ComboBoxEx();
                    labValue6.Name = "comIsMustRead" + count.ToString();
                    labValue6.Location = new Point(x + lab6.Width + offset, y);
                    labValue6.Size = new Size(labWidth, height);
                    labValue6.DropDownStyle = ComboBoxStyle.DropDownList;
                    labValue6.SetColor();
                    labValue6.Items.Add("是");
                    labValue6.Items.Add("否");
                   
                    labValue6.SelectedIndex = 0;
                    ControlList.Add(labValue6);
                    pnlProp.Controls.Add(labValue6);

                    // The group is registered only after all of its controls exist, so a failure
                    // midway leaves that group's controls on the panel but not in dictPropList.
                    dictPropList.Add(count.ToString(), ControlList);

                    y += lab6.Height + offsetYBase;
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("显示交收属性界面出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// Builds the same seven label/value pairs per property as the layout above, but only the
        /// name and value rows are visible. The hidden ones sit at the name row's position and
        /// still carry ID, sort number, classify ID and the mandatory flag, so btnOK_Click can read
        /// them. Each property takes 80 pixels: name at y 10, value at 40, the next name at 90.
        /// </summary>
        private void FillBreedProp(object o)
        {
            try
            {
                // Both the panel and the map are emptied first, so switching commodity replaces
                // the old groups instead of adding to them.
                pnlProp.Controls.Clear();
                dictPropList.Clear();
                List<BreedPropResultCollectionVO> breedPropResultCollectionVO = (List<BreedPropResultCollectionVO>)o;
                int x = 20;
                int y = 10;
                int offset = 10;
                int offsetY = 10;
                int offsetYBase = 30;
                int labWidth = 100;
                int height = 20;
                for (int count = 0; count < breedPropResultCollectionVO.Count; count++)
                {
                    List<Control> ControlList = new List<Control>();
                    //属性Id
                    Label lab = new Label();
                    // The name prefixes are chosen so that the Contains tests in btnOK_Click do
                    // not overlap; for example "comPropertyValue0" does not contain
                    // "comPropValue".
                    lab.Name = "labPropID" + count.ToString();
                    lab.Location = new Point(x, y);
                    lab.Size = new Size(labWidth, height);
                    lab.Text = "属性ID";
                    lab.Visible = false;
                    ControlList.Add(lab);
                    pnlProp.Controls.Add(lab);

                    MyTextBox.MyTextBox labValue = new MyTextBox.MyTextBox();
                    labValue.Name = "txtPropID" + count.ToString();
                    labValue.Location = new Point(x + lab.Width + offset, y);
                    labValue.Size = new Size(labWidth, height);
                    labValue.SetColor();
                    labValue.Text = breedPropResultCollectionVO[count].PropertyID;
                    labValue.ReadOnly = true;
                    labValue.Visible = false;
                    ControlList.Add(labValue);
                    pnlProp.Controls.Add(labValue);

                    //属性名称
                    Label lab1 = new Label();
                    lab1.Name = "labPropName" + count.ToString();
                    lab1.Location = new Point(x, y);
                    lab1.Size = new Size(labWidth, height);
                    lab1.Text = "属性名称";
                    ControlList.Add(lab1);
                    pnlProp.Controls.Add(lab1);

                    MyTextBox.MyTextBox labValue1 = new MyTextBox.MyTextBox();
                    labValue1.Name = "txtPropName" + count.ToString();
                    labValue1.Location = new Point(x + lab1.Width + offset, y);
                    labValue1.Size = new Size(labWidth, height);
                    labValue1.SetColor();
                    labValue1.ReadOnly = true;
                    labValue1.Text = breedPropResultCollectionVO[count].PropertyName;
                    ControlList.Add(labValue1);
                    pnlProp.Controls.Add(labValue1);

                    //排序号
                    Label lab2 = new Label();
                    lab2.Name = "labSortID" + count.ToString();
                    lab2.Location = new Point(x, y);
                    lab2.Size = new Size(labWidth, height);
                    lab2.Text = "排序号";
                    lab2.Visible = false;
                    ControlList.Add(lab2);
                    pnlProp.Controls.Add(lab2);

                    MyTextBox.MyTextBox labValue2 = new MyTextBox.MyTextBox();
                    labValue2.Name = "txSortID" + count.ToString();
                    labValue2.Location = new Point(x + lab2.Width + offset, y);
                    labValue2.Size = new Size(labWidth, height);
                    labValue2.SetColor();
                    labValue2.Text = breedPropResultCollectionVO[count].SortNO;
                    labValue2.ReadOnly = true;
                    labValue2.Visible = false;
                    ControlList.Add(labValue2);
                    pnlProp.Controls.Add(labValue2);

                    //属性值类型
                    Label lab3 = new Label();
                    lab3.Name = "labPropertyValue" + count.ToString();
                    lab3.Location = new Point(x, y);
                    lab3.Size = new Size(labWidth, height);
                    lab3.Text = "属性值类型";
                    lab3.Visible = false;
                    ControlList.Add(lab3);
                    pnlProp.Controls.Add(lab3);

                    MyComboBox.ComboBoxEx labValue3 = new MyComboBox.ComboBoxEx();
                    labValue3.Name = "comPropertyValue" + count.ToString();
                    labValue3.Location = new Point(x + lab3.Width + offset, y);
                    labValue3.Size = new Size(labWidth, height);
                    labValue3.SetColor();
                    labValue3.DropDownStyle = ComboBoxStyle.DropDownList;
                    // A type other than 0 or 1 leaves this combo empty, so the SelectedIndex
                    // assignment throws. The catch logs it, and properties after this one are not
                    // built.
                    if (breedPropResultCollectionVO[count].PropertyValueType == 0)
                    {
                        labValue3.Items.Add("字符串");
                    }
                    else if (breedPropResultCollectionVO[count].PropertyValueType == 1)
                    {
                        labValue3.Items.Add("数字");
                    }
                    labValue3.SelectedIndex = 0;
                    labValue3.Visible = false;
                    ControlList.Add(labValue3);
                    pnlProp.Controls.Add(labValue3);

                    // Only this step and the final one advance y; every hidden control shares the
                    // row of the visible control before it.
                    y += lab1.Height + offsetY;

                    Label lab4 = new Label();
                    lab4.Name = "labPropValue" + count.ToString();
                    lab4.Location = new Point(x, y);
                    lab4.Size = new Size(labWidth, height);
                    lab4.Text = "属性值";
                    ControlList.Add(lab4);
                    pnlProp.Controls.Add(lab4);

                    // A drop-down is created when the service sends an option list. An empty,
                    // non-null list also reaches SelectedIndex 0 and throws.
                    if (breedPropResultCollectionVO[count].KeyValue.KeyValueVOList == null)
                    {
                        MyTextBox.MyTextBox labValue4 = new MyTextBox.MyTextBox();
                        labValue4.Name = "txPropValue" + count.ToString();
                        labValue4.Location = new Point(x + lab4.Width + offset, y);
                        labValue4.Size = new Size(labWidth, height);
                        labValue4.SetColor();
                        ControlList.Add(labValue4);
                        pnlProp.Controls.Add(labValue4);
                    }
                    else
                    {
                        MyComboBox.ComboBoxEx labValue4 = new MyComboBox.ComboBoxEx();
                        labValue4.Name = "comPropValue" + count.ToString();
                        labValue4.Location = new Point(x + lab4.Width + offset, y);
                        labValue4.Size = new Size(labWidth, height);
                        labValue4.DropDownStyle = ComboBoxStyle.DropDownList;
                        labValue4.SetColor();
                        foreach (KeyValueVO keyValueVO in breedPropResultCollectionVO[count].KeyValue.KeyValueVOList)
                        {
                            labValue4.Items.Add(keyValueVO.Value);
                        }
                        labValue4.SelectedIndex = 0;
                        ControlList.Add(labValue4);
                        pnlProp.Controls.Add(labValue4);
                    }


                    Label lab5 = new Label();
                    lab5.Name = "labClassifyID" + count.ToString();
                    lab5.Location = new Point(x, y);
                    lab5.Size = new Size(labWidth, height);
                    lab5.Text = "属性值分类编号";
                    lab5.Visible = false;
                    ControlList.Add(lab5);
                    pnlProp.Controls.Add(lab5);

                    MyTextBox.MyTextBox labValue5 = new MyTextBox.MyTextBox();
                    labValue5.Name = "txClassifyID" + count.ToString();
                    labValue5.Location = new Point(x + lab5.Width + offset, y);
                    labValue5.Size = new Size(labWidth, height);
                    labValue5.SetColor();
                    labValue5.Text = breedPropResultCollectionVO[count].PropertyValueClassifyID;
                    labValue5.ReadOnly = true;
                    labValue5.Visible = false;
                    ControlList.Add(labValue5);
                    pnlProp.Controls.Add(labValue5);

                    Label lab6 = new Label();
                    lab6.Name = "labIsMustRead" + count.ToString();
                    lab6.Location = new Point(x, y);
                    lab6.Size = new Size(labWidth, height);
                    lab6.Text = "是否为必填项";
                    lab6.Visible = false;
                    ControlList.Add(lab6);
                    pnlProp.Controls.Add(lab6);

                    // This combo is hidden and always preselects "是". btnOK_Click therefore sets
                    // IR to "1" for every property, making every property value required.
                    MyComboBox.ComboBoxEx labValue6 = new MyComboBox.ComboBoxEx();
                    labValue6.Name = "comIsMustRead" + count.ToString();
                    labValue6.Location = new Point(x + lab6.Width + offset, y);
                    labValue6.Size = new Size(labWidth, height);
                    labValue6.DropDownStyle = ComboBoxStyle.DropDownList;
                    labValue6.SetColor();
                    labValue6.Items.Add("是");
                    labValue6.Items.Add("否");
                    labValue6.SelectedIndex = 0;
                    labValue6.Visible = false;
                    ControlList.Add(labValue6);
                    pnlProp.Controls.Add(labValue6);

                    // Keys come from the loop index, so a rebuild always starts again at "0".
                    dictPropList.Add(count.ToString(), ControlList);

                    // 30 after the name row plus 20 and offsetYBase 30 after the value row give 80
                    // per property.
                    y += lab6.Height + offsetYBase;
                }
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("显示交收属性界面出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// Follows the same pattern as QueryBreedProp: start the request without waiting, then let
        /// the callback marshal the reply through the main form's context.
        /// </summary>
        private void QueryDeliveryNode()
        {
            deliveryNodeTimeQueryService = new DeliveryNodeTimeQueryService();
            System.Threading.WaitCallback cb = new System.Threading.WaitCallback(QueryDeliveryNodeCallback);
            deliveryNodeTimeQueryService.QueryDeliveryNodeTimeByAsync(cb);
        }

        private void QueryDeliveryNodeCallback(object o)
        {
            try
            {
                SendOrPostCallback cb = new SendOrPostCallback(FillDeliveryNode);
                this.mainForm.synchronizationContest.Send(cb, o);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收交易节回调出错：" + ex.Message);
            }
        }

        private void FillDeliveryNode(object o)
        {

        }

        /// <summary>
        /// Reads the shared delivery status: SystemStatus 1 selects taking part in matching and 3
        /// selects not taking part. A null status or any other value leaves the current radio
        /// choice as it is.
        /// </summary>
        private void AddData(DataRow dataRow)
        {
            DeliveryStatusQueryResultVO deliveryStatusQueryResultVO = (DeliveryStatusQueryResultVO)DeliveryStatusDataCollectionHandle.GetDeliveryStatusDataCollection();
            if (deliveryStatusQueryResultVO != null)
            {
                if (deliveryStatusQueryResultVO.SystemStatus == 1)
                {
                    radioIsMatchYes.Checked = true;
                }
                else if (deliveryStatusQueryResultVO.SystemStatus == 3)
                {
                    radioIsMatchNO.Checked = true;
                }
            }
        }

        /// <summary>
        /// Closes without setting DialogResult.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing is sent unless validation passes and the user confirms with OK. The property
        /// groups are checked only after confirmation, so a missing required value is reported
        /// after the confirmation box has already been accepted.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DeliveyDataValidate())
            {
                // The confirmation shows commodity, direction label text, quantity and premium;
                // the offset quantity and property values are not included.
                string info = String.Format("商品代码：{0}\r\n买卖标志：{1}\r\n申报数量：{2}\r\n升贴水：{3}\r\n确定要交收吗？",cboCommodityID.Text,radioB.Checked?radioB.Text:radioS.Text,tbNumValue.Text,tbPremValue.Text);
                if (DialogResult.OK == MyMessageBox.Show(info, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, ResourceFields.IconLabel))
                {
                    orderDeliveryService = new OrderDeliveryService();
                    OrderDeliveryConditionVO conditionVO = new OrderDeliveryConditionVO();
                    conditionVO.CommodityID = cboCommodityID.Text;
                    // radioB and radioS share pnlBS, so exactly one is checked: 1 means buy and 2
                    // means sell.
                    if (radioB.Checked)
                    {
                        conditionVO.BuySell = 1;
                    }
                    else if (radioS.Checked)
                    {
                        conditionVO.BuySell = 2;
                    }
                   
                    // Quantity and premium have already passed validation. The offset box was
                    // cleared by radioB_CheckedChanged for buy orders and is left to the
                    // conversion helper.
                    conditionVO.ApplyQuantity = ConvertType.StrToLong(tbNumValue.Text.Trim(),0);
                    conditionVO.DidingQty = ConvertType.StrToLong(tbDidingQty.Text.Trim(), 0);
                    conditionVO.PremValue = ConvertType.StrToDouble(tbPremValue.Text.Trim(), 0);
                    // The two radios share pnlIsMatch: 1 means taking part in matching and 2 means
                    // not taking part.
                    if (radioIsMatchYes.Checked)
                    {
                        conditionVO.IsMatch = 1;
                    }
                    else if (radioIsMatchNO.Checked)
                    {
                        conditionVO.IsMatch = 2;
                    }

                    #region 统一并发
                    List<DeliveryProperty> listDp = new List<DeliveryProperty>();

                    //遍历界面添加数据
                    string nullStr = string.Empty;
                    // Each group yields one DeliveryProperty. Each control's name prefix decides
                    // which field its Text fills, and PV comes from whichever value control the
                    // group has: the drop-down or the text box.
                    foreach (var control in dictPropList)
                    {
                        DeliveryProperty dp = new DeliveryProperty();
                        List<Control> conList = control.Value;
                        for (int i = 0; i < conList.Count; i++)
                        {
                            if (conList[i].Name.Contains("txtPropID"))
                            {
                                dp.PI = conList[i].Text;//属性id
                            }
                            if (conList[i].Name.Contains("txtPropName"))
                            {
                                dp.PN = conList[i].Text;//属性名
                            }
                            if (conList[i].Name.Contains("comPropValue"))
                            {
                                dp.PV = conList[i].Text;//属性值
                            }
                            if (conList[i].Name.Contains("txPropValue"))
                            {
                                dp.PV = conList[i].Text;//属性值
                            }
                            if (conList[i].Name.Contains("txClassifyID"))
                            {
                                dp.PTI = conList[i].Text;//属性值分类id
                            }
                            if (conList[i].Name.Contains("comIsMustRead"))
                            {
                                if (conList[i].Text == "是")
                                {
                                    dp.IR = "1";//是否必填
                                }
                                else if (conList[i].Text == "否")
                                {
                                    dp.IR = "2";//是否必填
                                }
                            }
                        }

                        // Drop-downs always hold a selection, so only an empty free-text value can
                        // trigger this. The message is the same for every property and does not
                        // say which one is missing.
                        if (dp.IR == "1" && string.IsNullOrEmpty(dp.PV))
                        {
                            nullStr = string.Format("属性值是必填项,不能为空");

                        }

                        listDp.Add(dp);
                    }

                    // Stops after the confirmation: the service instance has been created, but no
                    // request is sent.
                    if (!string.IsNullOrEmpty(nullStr))
                    {
                        MyMessageBox.Show(nullStr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                        return;
                    }
                    // The whole list is sent as one JSON string; with no properties the list is
                    // empty.
                    conditionVO.DeliveryProperty = JsonUtility.ObjectToJson<List<DeliveryProperty>>(listDp);
                    #endregion

                    System.Threading.WaitCallback cb = new System.Threading.WaitCallback(DeliveyCallback);
                    // The call returns at once and the dialog stays open until GetDeliveyInfo
                    // handles the reply.
                    orderDeliveryService.OrderDeliveryByAsync(conditionVO, cb);
                }
            }
        }

        /// <summary>
        /// Same marshalling as QueryBreedPropCallback: the worker blocks in Send until
        /// GetDeliveyInfo finishes on the UI thread.
        /// </summary>
        private void DeliveyCallback(object o)
        {
            try
            {
                SendOrPostCallback cb = new SendOrPostCallback(GetDeliveyInfo);
                this.mainForm.synchronizationContest.Send(cb, o);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("交收申报回调出错：" + ex.Message);
            }
        }

        private void GetDeliveyInfo(object o)
        {
            // A reply of another type, or a missing Result, is reported as a network timeout.
            OrderDeliveryResponseVO tempDataCollection = o as OrderDeliveryResponseVO;
            if (tempDataCollection == null || tempDataCollection.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            // Only a negative RetCode counts as failure, and the server's RetMessage is shown.
            // Zero and positive codes fall through to success.
            if (tempDataCollection.Result.RetCode < 0)
            {
                MyMessageBox.Show("交收申报挂单失败:" + tempDataCollection.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            MyMessageBox.Show("交收申报挂单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
            // Tells a modal caller the declaration was accepted before the form closes.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, which shows a message, focuses
        /// the field and returns false.
        /// </summary>
        private bool DeliveyDataValidate()
        {
            if (String.IsNullOrEmpty(tbNumValue.Text))
            {
                MyMessageBox.Show("申报数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                tbNumValue.Focus();
                return false;
            }
            // "2.5" fails the whole-number test and "0" fails the positive test. A value such as
            // "3000000000" also fails, because int.TryParse cannot hold it.
            if (!TrustCountValidate(tbNumValue) || !IsIntegerPositive(tbNumValue))
            {
                MyMessageBox.Show("申报数量必须为大于0的整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                tbNumValue.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(cboCommodityID.Text))
            {
                // A commodity missing from the collection skips both unit and minimum checks.
                Dictionary<string, CommodityResultCollectionVO> dicCommodity = CommodityCollectionHandle.GetCommodityCollection();
                if (dicCommodity != null && dicCommodity.ContainsKey(cboCommodityID.Text))
                {
                    // Double modulo: quantity 30 with unit 10 leaves 0 and passes, while 25 leaves
                    // 5 and fails. A unit of 0 yields NaN, which is not equal to 0, so every
                    // quantity is rejected.
                    if ((ConvertType.StrToDouble(tbNumValue.Text) % dicCommodity[cboCommodityID.Text].MinDeliveryUnit) != 0)
                    {
                        MyMessageBox.Show("申报数量必须为最小交割单位的整数倍", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                        tbNumValue.Focus();
                        return false;
                    }

                    // With a minimum of 20, a quantity of 10 is rejected even when it is a
                    // multiple of the unit.
                    if (ConvertType.StrToDouble(tbNumValue.Text) < dicCommodity[cboCommodityID.Text].MinDeliveryQty)
                    {
                        MyMessageBox.Show("申报数量必须不小于最小交割数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                        tbNumValue.Focus();
                        return false;
                    }
                }
            }

            // The offset quantity is required only for sell orders, and only its wholeness is
            // tested here.
            if (radioS.Checked)
            {
                if (String.IsNullOrEmpty(tbDidingQty.Text))
                {
                    MyMessageBox.Show("其中抵顶数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                    tbDidingQty.Focus();
                    return false;
                }
                if (!TrustCountValidate(tbDidingQty))
                {
                    MyMessageBox.Show("其中抵顶数量必须为整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                    tbDidingQty.Focus();
                    return false;
                }
            }

            if (String.IsNullOrEmpty(tbPremValue.Text))
            {
                MyMessageBox.Show("升贴水不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                tbPremValue.Focus();
                return false;
            }
            // tbPremValue is a plain TextBox, so the TextBox overload of IsDouble is chosen.
            if (!IsDouble(tbPremValue))
            {
                MyMessageBox.Show("升贴水必须为double类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                tbPremValue.Focus();
                return false;
            }

            if (!string.IsNullOrEmpty(cboCommodityID.Text))
            {
                Dictionary<string, CommodityResultCollectionVO> dicCommodity = CommodityCollectionHandle.GetCommodityCollection();
                if (dicCommodity != null && dicCommodity.ContainsKey(cboCommodityID.Text))
                {
                    // Both bounds are inclusive even though the hint label prints the range in
                    // parentheses: with a range of -50 to 50, 50 passes and 50.01 fails.
                    if ((ConvertType.StrToDouble(tbPremValue.Text) <dicCommodity[cboCommodityID.Text].DeferralMinPremValue) ||
                        ConvertType.StrToDouble(tbPremValue.Text) > dicCommodity[cboCommodityID.Text].DeferralMaxPremValue)
                    {
                        MyMessageBox.Show("确保升贴水在范围之内", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                        tbPremValue.Focus();
                        return false;
                    }
                }
            }
             
            return true;            
        }

        /// <summary>
        /// 判断文本是否为double类型
        /// </summary>
        /// <param name="myText">文本控件</param>
        /// <returns>为double返回真,反之返回假</returns>
        public bool IsDouble(TextBox myText)
        {
            // double.TryParse uses the current culture's number format.
            double resultInt = 0;
            if (double.TryParse((myText).Text, out resultInt))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断文本是否为double类型
        /// </summary>
        /// <param name="myText">文本控件</param>
        /// <returns>为double返回真,反之返回假</returns>
        public bool IsDouble(MyTextBox.MyTextBox myText)
        {
            double resultInt = 0;
            if (double.TryParse(myText.Text, out resultInt))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否为大于等于1的整数
        /// </summary>
        /// <param name="tbNumValue">Text控件</param>
        /// <returns>是返回真，否则返回假</returns>
        public bool IsIntegerPositive(MyTextBox.MyTextBox tbNumValue)
        {
            // int.TryParse limits accepted values to 1 through 2147483647.
            int num = 0;
            if (int.TryParse(tbNumValue.Text, out num) && num >= 1)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// 判断数量是否为整数
        /// </summary>
        /// <param name="tbNumValue">Text控件</param>
        /// <returns>是返回真，否则返回假</returns>
        private bool TrustCountValidate(MyTextBox.MyTextBox tbNumValue)
        {
            // Compares the value with its truncation to long: 2.5 becomes 2 and fails, while "3.0"
            // passes as whole.
            double trust = ConvertType.StrToDouble(tbNumValue.Text);
            //判断是否为整数
            if (trust != (long)trust)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears all three inputs so values typed for the previous commodity are not submitted
        /// with the new one. It then loads the matching commodity's details and queries its breed
        /// properties.
        /// </summary>
        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {          
            try
            {
                string breedId = string.Empty;
                tbNumValue.Clear();
                tbDidingQty.Clear();
                tbPremValue.Clear();
                foreach (KeyValuePair<string, CommodityResultCollectionVO> item in CommodityCollectionHandle.GetCommodityCollection())
                {
                    if (cboCommodityID.Text == item.Key)
                    {
                        // commodityName is set before the label text because the label's
                        // TextChanged handler reads it to decide whether to shorten the label.
                        commodityName = item.Value.CommodityName;
                        lbCommodityNameValue.Text = item.Value.CommodityName;
                        breedId = item.Value.VarietyID;
                        string str = string.Format("最小交割单位{0},最小交割数量{1}",item.Value.MinDeliveryUnit,item.Value.MinDeliveryQty);
                        lbMinDeliveryInfo.Text = str;
                        string premStr = string.Format("升贴水范围({0},{1})",item.Value.DeferralMinPremValue,item.Value.DeferralMaxPremValue);
                        lbPremValueInfo.Text = premStr;
                        break;
                    }
                }

                //获取交收品种属性
                QueryBreedProp(breedId);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Draws on pnlContext's surface around pnlProp. The outline starts one pixel left of and
        /// above the panel and, because DrawRectangle spans width plus one, ends at X + Width. It
        /// therefore sits just outside the panel on every side.
        /// </summary>
        private void DirectsellPurchaseApply_Paint(object sender, PaintEventArgs e)
        {
            using (Graphics fg = pnlContext.CreateGraphics())
                fg.DrawRectangle(new Pen(new SolidBrush(SYSCommon.Library.SysColors.ShowDialogTopColor)), new Rectangle(pnlProp.Location.X - 1, pnlProp.Location.Y - 1, pnlProp.Width + 1, pnlProp.Height + 1));
        }

        /// <summary>
        /// Neither handler reads Checked, so each also runs when its button is unchecked. Choosing
        /// sell first unchecks radioB, which clears and disables the box, and then radioS's handler
        /// enables it. The box ends up enabled only for sell because the newly checked button's
        /// handler runs last.
        /// </summary>
        private void radioB_CheckedChanged(object sender, EventArgs e)
        {
            tbDidingQty.Clear();
            tbDidingQty.Enabled = false;
        }

        private void radioS_CheckedChanged(object sender, EventArgs e)
        {
            tbDidingQty.Enabled = true;
        }

        /// <summary>
        /// Keeps at most two digits after the first dot by dropping the last character and moving
        /// the caret to the end. Pasting "1.23456" sets "1.2345"; that assignment raises this
        /// handler again, and the repeats stop at "1.23".
        /// </summary>
        private void tbPremValue_TextChanged(object sender, EventArgs e)
        {
            TextBox premTxt = sender as TextBox;
            string premStr = premTxt.Text;
            if (premStr.Contains(".") && premStr.Split('.')[1].Length > 2)
            {
                premTxt.Text = premTxt.Text.Substring(0, premTxt.Text.Length - 1);
                premTxt.SelectionStart = premTxt.Text.Length;
            }
        }

        /// <summary>
        /// The tooltip is set only while the label shows the shortened form; it then carries the
        /// full name.
        /// </summary>
        private void lbCommodityNameValue_MouseEnter(object sender, EventArgs e)
        {
            if (lbCommodityNameValue.Text.Contains("..."))
            {
                tp.SetToolTip(lbCommodityNameValue, commodityName);
            } 
        }

        /// <summary>
        /// A name over 10 characters is cut to its first 10 plus "..."; a name of exactly 10 is
        /// shown whole. The assignment raises TextChanged once more, and that pass writes the same
        /// string, which raises no further event.
        /// </summary>
        private void lbCommodityNameValue_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(commodityName))
            {
                return;
            }
            if (commodityName.Length > 10)
            {
                lbCommodityNameValue.Text = commodityName.Substring(0, 10) + "...";
            }

        }
    }
}
