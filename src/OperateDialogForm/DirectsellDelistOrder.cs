/*
 * A confirmation dialog for taking an existing order from the list. It shows the order number
 * taken from the given row and reads a quantity and a delist type, then validates both and asks
 * the user to confirm. It then sends the request through DelistOrderService with a callback. The
 * callback hands the response to the main form's synchronization context, so the message boxes and
 * the closing of the form happen on that context. The dialog closes itself, with DialogResult.OK,
 * only when the server reports success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using DirectsellService;
using DirectsellService.Service.DirectsellDeliveryService;
using DirectsellService.VO.DirectsellDeliveryVO;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using ZenvovelDIYForm;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SYSCommon.Library;
using UtilCommon;

namespace DirectsellTradeView.OperateDialogForm
{
    public partial class DirectsellDelistOrder : MyForm
    {
        /// <summary>
        /// Kept only for its synchronizationContest, which the response callback needs to reach the
        /// UI thread.
        /// </summary>
        DirectsellTrade mainForm;
        /// <summary>
        /// A new service instance is created on each confirmed submit, so this field holds the most
        /// recent one.
        /// </summary>
        DelistOrderService delistOrderService;
        /// <summary>
        /// 摘牌挂单实例，摘牌界面
        /// </summary>
        /// <param name="mebsTrade"></param>
        public DirectsellDelistOrder(DirectsellTrade mebsTrade,DataRow row)
        {
            InitializeComponent();
            mainForm = mebsTrade;
            this.Icon = ResourceFields.IconLabel;
            this.Text = "摘牌信息";
            // The row must have an "OrderNo" column. Its text is the order number that is
            // validated and sent, since the user cannot edit this label.
            lbDidingNOValue.Text = row["OrderNo"].ToString();
            SetColor();
            // Applies the configured font and size table to the layout that InitializeComponent
            // built.
            SetControl();
        }

        /// <summary>
        /// 设置界面颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.TitleFontColor = SysColors.FormTopForColor;

            pnlContext.BackColor = SysColors.ShowDialogContentColor;
            pnlDeliveryNeutral.BorderColor = SysColors.TradeTipBorderColor;
            
            radioDeliveryDeclare.ForeColor = SysColors.ForeColor;
            radioNeutralDeclare.ForeColor = SysColors.ForeColor;
            
            ControlColorSet.SetSureButtonColor(btnOK);
            ControlColorSet.SetCancelButtonColor(btnCancel);
            
            ControlColorSet.SetColor(tbDidingQuantity);
        }

        /// <summary>
        /// 设置控件属性
        /// </summary>
        private void SetControl()
        {
            // 设置字体样式
            this.Font = FormStyleConfig.FirmFont;
            // 设置控件的大小和位置
            FormStyleConfig.SetControlLocationAndSize(this, FormStyleConfig.controlStyleDic[this.Name][this.Name + ".Location"]);
            // Both lookups go into the entry keyed by this form's Name; the inner keys are the
            // form name plus ".Location", and the panel's name.
            FormStyleConfig.SetControlLocationAndSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name][this.pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(pnlContext, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.firmFontScaleX);
            // Width and height are both scaled by the X factor. For example, with a factor of
            // 1.25, a width of 472 becomes 590 and a height of 245 becomes 306, because the int
            // cast truncates 306.25.
            this.Width = (int)(this.Width * FormStyleConfig.firmFontScaleX);
            this.Height = (int)(this.Height * FormStyleConfig.firmFontScaleX);

            // The panel height is scaled again after its configured size is applied. With a factor
            // of 1.25, a height of 219 becomes 273.
            this.pnlContext.Height = (int)(this.pnlContext.Height * FormStyleConfig.firmFontScaleX);
        }

        /// <summary>
        /// 摘挂单摘牌时校验
        /// </summary>
        /// <returns></returns>
        private bool DirectsellDelistDataValidate()
        {
            if (string.IsNullOrEmpty(lbDidingNOValue.Text))
            {
                MyMessageBox.Show("被摘挂单号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            // Both checks must pass. "12.5" fails the whole-number test, "0" fails the positive
            // test, and "3000000000" is whole but does not fit Int32, so it also fails.
            if (!TrustCountValidate(lbDidingNOValue.Text) || !IsIntegerPositive(lbDidingNOValue.Text))
            {
                MyMessageBox.Show("被摘委挂单号必须为大于0的整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            if (string.IsNullOrEmpty(tbDidingQuantity.Text))
            {
                MyMessageBox.Show("摘牌数量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                tbDidingQuantity.Focus();
                return false;
            }
            // Uses the same two checks as the order number. Focus goes back to the box so the user
            // can correct it.
            if (!TrustCountValidate(tbDidingQuantity.Text) || !IsIntegerPositive(tbDidingQuantity.Text))
            {
                MyMessageBox.Show("摘牌数量必须为大于0的整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                tbDidingQuantity.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查输入是否全数字
        /// </summary>
        /// <param name="myText"></param>
        /// <returns></returns>
        private bool TrustCountValidate(string myText)
        {
            // A value passes only if the double equals its truncation to long. For example, "7"
            // gives 7.0, which equals 7, but "7.5" differs from 7 and returns false.
            double pattern = ConvertType.StrToDouble(myText);
            if (pattern != (long)pattern)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查是否大于0
        /// </summary>
        public bool IsIntegerPositive(string myText)
        {
            int number = 0;
            // Int32.TryParse rejects "2.0" and values out of range, but accepts surrounding
            // whitespace and a leading sign. So "2.0" passes TrustCountValidate and still fails
            // here.
            if (Int32.TryParse(myText, out number))
            {
                if (number >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DirectsellDelistDataValidate())
            {
                // The confirmation text is built from the same controls whose values are sent
                // next, so what the user confirms matches the request.
                string msg = string.Format("摘牌类型：{0}\r\n被摘挂单号：{1}\r\n摘牌数量：{2}\r\n确定要摘牌吗？",
                        radioDeliveryDeclare.Checked ? "交收申报摘牌" : "中立仓摘牌",
                        lbDidingNOValue.Text,
                        tbDidingQuantity.Text);
                if (DialogResult.OK == MyMessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, ResourceFields.IconLabel))
                {
                    delistOrderService = new DelistOrderService();
                    DelistOrderConditionVO vo = new DelistOrderConditionVO();
                    // Delivery declare maps to type 1 and neutral warehouse to type 2. Both radios
                    // sit in one panel, and the delivery option starts checked.
                    if (radioDeliveryDeclare.Checked)
                    {
                        vo.DelistType = 1;
                    }
                    else if (radioNeutralDeclare.Checked)
                    {
                        vo.DelistType = 2;
                    }
                    vo.DidingNO = lbDidingNOValue.Text.Trim();
                    // Falls back to 0 if the conversion fails, though validation has already
                    // required a positive integer.
                    vo.DidingQuantity = ConvertType.StrToLong(tbDidingQuantity.Text.Trim(), 0);
                    //创建响应的回调实例
                    WaitCallback delistCallback = new WaitCallback(DirectsellDelistCallback);
                    // Returns without waiting. The dialog stays open until
                    // DirectsellDelistCallback receives the response.
                    delistOrderService.DelistOrderByAsync(vo, delistCallback);
                }
            }
        }

        /// <summary>
        /// Receives the raw response from the service. Send blocks this caller until
        /// GetDirectsellDelistInfo has run on the main form's context. Any exception is logged
        /// rather than rethrown.
        /// </summary>
        private void DirectsellDelistCallback(object o)
        {
            try
            {
                //创建SendOrPostCallback 将异步服务的状态传播给区段调用者
                SendOrPostCallback myCallback = new SendOrPostCallback(GetDirectsellDelistInfo);
                mainForm.synchronizationContest.Send(myCallback, o);
            }
            catch (Exception ex)
            {
                DirectsellMemoryData.GetInstance().DirectsellLogger.Error("摘牌委托回调出错：" + ex.Message);
            }
        }

        // 主线程接收大宗商品摘牌数据
        private void GetDirectsellDelistInfo(object o)
        {
            DelistOrderResponseVO respVo = o as DelistOrderResponseVO;
            // A missing response, or a response without a Result, is reported as a network
            // timeout.
            if (respVo == null || respVo.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            // Only a negative RetCode is treated as failure here; zero or a positive value counts
            // as success.
            if (respVo.Result.RetCode < 0)
            {
                MyMessageBox.Show("摘牌失败:" + respVo.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            MyMessageBox.Show("摘牌成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ResourceFields.IconLabel);
            // Sets DialogResult so that a caller using ShowDialog can see the delist succeeded.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
