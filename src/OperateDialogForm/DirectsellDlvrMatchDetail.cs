/*
 * Shows the details of one delivery match in a dialog. The constructor stores the main form, match
 * ID and delivery way, then applies colours, header label styles and scaled layout. On Load it
 * starts an asynchronous query keyed by the match ID. The service's callback marshals the result
 * through the main form's synchronization context into GetDeliveryMatchData, which fills the value
 * labels only when exactly one record comes back. Two clickable labels open modal log and bill
 * dialogs for the same match, passing on the same main form and match ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using System.Threading;
using DirectsellTradeView.OperateDiaBillForm;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO;
using DirectsellTradeView.Library;
using DirectsellService;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;
using SYSCommon.Library;
using System.Drawing;
using System.Reflection;
using ZenvovelDIYForm;

namespace DirectsellTradeView.OperateDialogForm
{
    /// <summary>
    /// 交收配对详细查询界面
    /// </summary>
    public partial class DirectsellDlvrMatchDetail : MyForm
    {
        /// <summary>
        /// Supplies the synchronization context used to marshal query results, and is handed on to
        /// both child dialogs.
        /// </summary>
        private DirectsellTrade mainForm = null;
        private DeliveryMatchQueryService deliveryMatchQueryService = null;

        /// <summary>
        /// The key for the match query and for both child dialogs; it stays empty only if the
        /// caller passes an empty value.
        /// </summary>
        private string matchId = string.Empty;
        /// <summary>
        /// Not used by this form itself; it is only forwarded to the bill dialog.
        /// </summary>
        private string deliveryWay = string.Empty;//交收方式

        public DirectsellDlvrMatchDetail(DirectsellTrade mebsTrade, string matchId, string _deliveryWay)
        {
            // Must run first, because the styling and layout calls below read and change controls
            // that are created here.
            InitializeComponent();
            mainForm = mebsTrade;
            this.matchId = matchId;
            this.deliveryWay = _deliveryWay;
            this.Icon = ResourceFields.IconLabel;
            this.Text = "交收配对详细信息";
            // SetControl relies on this.Name, which InitializeComponent sets, as its dictionary
            // key, so it must come after InitializeComponent.
            SetColor();
            SetStyle();
            SetControl();
        }

        /// <summary>
        /// 设置皮肤颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            // The content panel gets its own colour, distinct from the form background, so the
            // four section header labels stand out against it.
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
        }

        /// <summary>
        /// 设置界面控件样式
        /// </summary>
        private void SetStyle()
        {
            // These four wide labels are the section headers for basic, buyer, seller and other
            // information.
            DirectsellDlvrMatchDetail.SetTitleLabel(this.lblRegest);
            DirectsellDlvrMatchDetail.SetTitleLabel(this.lblBelonger_Bs);
            DirectsellDlvrMatchDetail.SetTitleLabel(this.lblBelonger_Ss);
            DirectsellDlvrMatchDetail.SetTitleLabel(this.lblOthers);
        }

        /// <summary>
        /// 设置Lable标题样式
        /// </summary>
        /// <param name="lbl"></param>
        public static void SetTitleLabel(Label lbl)
        {
            lbl.ForeColor = SysColors.TabHeaderForeColor;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.BackColor = SysColors.TabHeaderBackColor;
            // SetStyle is protected on Control, so it can only be reached from outside the label
            // through reflection with NonPublic and Instance flags.
            MethodInfo mi = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            // Together with UserPaint and OptimizedDoubleBuffer below, this makes the label paint
            // itself in one double-buffered pass during WM_PAINT, which reduces flicker.
            mi.Invoke(lbl, new Object[] { ControlStyles.AllPaintingInWmPaint, true });
            mi = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(lbl, new Object[] { ControlStyles.UserPaint, true });
            mi = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(lbl, new Object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }

        /// <summary>
        /// 设置Lable样式
        /// </summary>
        /// <param name="lbl"></param>
        public static void SetLabel(Label lbl)
        {
            // Same painting setup as SetTitleLabel, but it keeps the label's existing background
            // colour and uses the normal text colour.
            lbl.ForeColor = SysColors.ForeColor;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            MethodInfo mi = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(lbl, new Object[] { ControlStyles.AllPaintingInWmPaint, true });
            mi = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(lbl, new Object[] { ControlStyles.UserPaint, true });
            mi = lbl.GetType().GetMethod("SetStyle", BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(lbl, new Object[] { ControlStyles.OptimizedDoubleBuffer, true });
        }
        
        /// <summary>
        /// 设置控件位置大小
        /// </summary>
        private void SetControl()
        {
            this.Font = FormStyleConfig.FirmFont;

            // The style dictionary is indexed first by form name and then by control key; a
            // missing entry throws KeyNotFoundException.
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);
            FormStyleConfig.SetControlLocationAndSize(this.pnlContext, FormStyleConfig.controlStyleDic[this.Name][this.pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(this.pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            // Width and height are both multiplied by the horizontal font scale. For example, a
            // width of 963 at a scale of 1.25 becomes 1203, because the cast drops the .75.
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);


            // This runs after scaling, so the alignment works on the final label sizes. In each
            // group the first argument comes from the same column: lbModifyTime for the
            // other-information column, and the two "after premium" captions for the buyer and
            // seller columns.
            UILayout.RightAlign(this.lbIsTransfer, this.lbMatchStatus);
            UILayout.RightAlign(this.lbModifyTime, this.lbCreateTime);
            UILayout.RightAlign(this.lbModifyTime, this.lbDeliveryDate);
            UILayout.RightAlign(this.lbModifyTime, this.lbMarketFunds);
            UILayout.RightAlign(this.lbModifyTime, this.lbPremium);
            UILayout.RightAlign(this.lbPremium_BuyPayout_Ref, this.lbDeliveryMargin_B);
            UILayout.RightAlign(this.lbPremium_BuyPayout_Ref, this.lbTakePayout_B);
            UILayout.RightAlign(this.lbPremium_BuyPayout_Ref, this.lbBuyPayout_Ref);
            UILayout.RightAlign(this.lbPremium_BuyPayout_Ref, this.lbBelonger_B);
            UILayout.RightAlign(this.lbPremium_SellPayout_Ref, this.lbDeliveryMargin_S);
            UILayout.RightAlign(this.lbPremium_SellPayout_Ref, this.lbPayPayment_S);
            UILayout.RightAlign(this.lbPremium_SellPayout_Ref, this.lbSellPayout_Ref);
            UILayout.RightAlign(this.lbPremium_SellPayout_Ref, this.lbBelonger_S);

        }

        private void DirectsellDlvrMatchDetail_Load(object sender, EventArgs e)
        {
            // The query runs on every Load; until results arrive, the value labels keep their
            // designer placeholder "-".
            this.GetDeliveryMatchInfo();
        }

        /// <summary>
        /// 获取交收配对信息
        /// </summary>
        private void GetDeliveryMatchInfo()
        {
            // A new service instance is created for each query and kept in the field.
            deliveryMatchQueryService = new DeliveryMatchQueryService();
            WaitCallback callback = new WaitCallback(this.DeliveryMatchCallback);

            DeliveryMatchQueryConditionVO deliveryMatchQueryConditionVO = new DeliveryMatchQueryConditionVO();
            deliveryMatchQueryConditionVO.MarchID = matchId;

            // This call is asynchronous; the result object reaches DeliveryMatchCallback later.
            deliveryMatchQueryService.QueryDeliveryMatchByAsync(deliveryMatchQueryConditionVO, callback);
        }

        /// <summary>
        /// 交收配对信息回调
        /// </summary>
        /// <param name="o"></param>
        private void DeliveryMatchCallback(Object o)
        {
            try
            {
                // Send blocks the calling thread until GetDeliveryMatchData has finished on the
                // main form's context. Because of this, an exception thrown while filling the
                // labels comes back here and is logged instead of being raised.
                SendOrPostCallback getSubReceiptInitCallback = new SendOrPostCallback(this.GetDeliveryMatchData);
                mainForm.synchronizationContest.Send(getSubReceiptInitCallback, o);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the user sees no error, and the labels
                // keep whatever text they had.
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("获取交收配对信息回调出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Protected virtual, so a derived form can replace how the query result is handled.
        /// </summary>
        protected virtual void GetDeliveryMatchData(Object o)
        {
            // The as-cast gives null for a null result or any other type, and that case takes the
            // same timeout branch as an empty list.
            List<DeliveryMatchQueryResultCollectionVO> matches = o as List<DeliveryMatchQueryResultCollectionVO>;
            // Zero records (or null) shows the timeout message, one record fills the form, and two
            // or more show the data-error message. For example, a list of two matches goes to the
            // last branch.
            if (matches == null || matches.Count == 0)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
            }
            else if (matches.Count == 1)
            {
                DeliveryMatchQueryResultCollectionVO matchCollection = matches[0];
                this.FillDetail(matchCollection);
            }
            else
            {
                MyMessageBox.Show("查询数据异常，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
            }
        }

        /// <summary>
        /// 把交收配对详细数据填充到控件上
        /// </summary>
        /// <param name="match"></param>
        private void FillDetail(DeliveryMatchQueryResultCollectionVO match)
        {
            this.lbMatchIDValue.Text = match.MatchID;
            this.lbcommodityIDValue.Text = match.CommodityID;

            // Each enum value is cast to int and used as the index into the display-text table in
            // ResourceFields.
            this.lbIsTransferValue.Text = ResourceFields.IsTransfer[(int)match.IsTransfer];
            this.lbMatchStatusValue.Text = ResourceFields.MatchStatus[(int)match.MatchStatus];
            this.lbQuantityValue.Text = match.Quantity.ToString();
            this.lbResultStatusValue.Text = ResourceFields.ResultStatus[(int)match.ResultStatus];

            // The time and date values are shown as the strings received, with no reformatting.
            this.lbModifyTimeValue.Text = match.ModifyTime;
            this.lbCreateTimeValue.Text = match.CreateTime;
            this.lblbDeliveryDateValue.Text = match.DeliveryDate;

            // Amounts use default ToString formatting, so the culture and precision are whatever
            // the value's type produces.
            this.lbMarketFundsValue.Text = match.MarketFunds.ToString();
            this.lbPremiumValue.Text = match.Premium.ToString();

            this.lbDeliveryMargin_B_Value.Text = match.DeliveryMargin_B.ToString();
            this.lbTakePayout_B_Value.Text = match.TakePayout_B.ToString();
            this.lbPremium_BuyPayout_Ref_Value.Text = match.Premium_BuyPayout_Ref.ToString();
            this.lbBuyPayout_Ref_Value.Text = match.BuyPayout_Ref.ToString();
            this.lbBelonger_B_Value.Text = match.Belonger_B;

            this.lbDeliveryMargin_S_Value.Text = match.DeliveryMargin_S.ToString();
            this.lbPayPayment_S_Value.Text = match.PayPayment_S.ToString();
            this.lbPremium_SellPayout_Ref_Value.Text = match.Premium_SellPayout_Ref.ToString();
            this.lbSellPayout_Ref_Value.Text = match.SellPayout_Ref.ToString();
            this.lbBelonger_S_Value.Text = match.Belonger_S.ToString();
        }

        /// <summary>
        /// 查看配对日志信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbMatchLog_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so this form waits until the log dialog closes; it uses the
            // stored matchId rather than the displayed label text.
            DirectsellDlvrMatchLog directsellDlvrMatchLog = new DirectsellDlvrMatchLog(mainForm, matchId);
            directsellDlvrMatchLog.ShowDialog();
        }

        /// <summary>
        /// 查看配对关联的仓单信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbMatchBill_Click(object sender, EventArgs e)
        {
            // The bill dialog also receives the delivery way given to this form's constructor.
            DirectsellDlvrMatchBill directsellDlvrMatchBill = new DirectsellDlvrMatchBill(mainForm, matchId, deliveryWay);
            directsellDlvrMatchBill.ShowDialog();
        }
    }
}
