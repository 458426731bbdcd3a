namespace DirectsellTradeView.OperateDialogForm
{
    partial class DirectsellDlvrMatchDetail
    {
        private System.ComponentModel.IContainer components = null;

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
            this.pnlContext = new System.Windows.Forms.Panel();
            this.lbDeliveryMargin_S_Value = new System.Windows.Forms.Label();
            this.lbDeliveryMargin_S = new System.Windows.Forms.Label();
            this.lbPayPayment_S_Value = new System.Windows.Forms.Label();
            this.lbPayPayment_S = new System.Windows.Forms.Label();
            this.lbPremium_SellPayout_Ref_Value = new System.Windows.Forms.Label();
            this.lbPremium_SellPayout_Ref = new System.Windows.Forms.Label();
            this.lbSellPayout_Ref_Value = new System.Windows.Forms.Label();
            this.lbSellPayout_Ref = new System.Windows.Forms.Label();
            this.lbBelonger_S_Value = new System.Windows.Forms.Label();
            this.lbBelonger_S = new System.Windows.Forms.Label();
            this.lbModifyTimeValue = new System.Windows.Forms.Label();
            this.lbModifyTime = new System.Windows.Forms.Label();
            this.lbCreateTimeValue = new System.Windows.Forms.Label();
            this.lbCreateTime = new System.Windows.Forms.Label();
            this.lblbDeliveryDateValue = new System.Windows.Forms.Label();
            this.lbDeliveryDate = new System.Windows.Forms.Label();
            this.lbMarketFundsValue = new System.Windows.Forms.Label();
            this.lbMarketFunds = new System.Windows.Forms.Label();
            this.lbPremiumValue = new System.Windows.Forms.Label();
            this.lbPremium = new System.Windows.Forms.Label();
            this.lbDeliveryMargin_B_Value = new System.Windows.Forms.Label();
            this.lbDeliveryMargin_B = new System.Windows.Forms.Label();
            this.lbTakePayout_B_Value = new System.Windows.Forms.Label();
            this.lbTakePayout_B = new System.Windows.Forms.Label();
            this.lbPremium_BuyPayout_Ref_Value = new System.Windows.Forms.Label();
            this.lbPremium_BuyPayout_Ref = new System.Windows.Forms.Label();
            this.lbBuyPayout_Ref_Value = new System.Windows.Forms.Label();
            this.lbBuyPayout_Ref = new System.Windows.Forms.Label();
            this.lbBelonger_B_Value = new System.Windows.Forms.Label();
            this.lbBelonger_B = new System.Windows.Forms.Label();
            this.lbMatchBill = new System.Windows.Forms.Label();
            this.lbMatchLog = new System.Windows.Forms.Label();
            this.lbIsTransferValue = new System.Windows.Forms.Label();
            this.lbIsTransfer = new System.Windows.Forms.Label();
            this.lbMatchStatusValue = new System.Windows.Forms.Label();
            this.lbMatchStatus = new System.Windows.Forms.Label();
            this.lbQuantityValue = new System.Windows.Forms.Label();
            this.lbQuantity = new System.Windows.Forms.Label();
            this.lbResultStatusValue = new System.Windows.Forms.Label();
            this.lbResultStatus = new System.Windows.Forms.Label();
            this.lbcommodityIDValue = new System.Windows.Forms.Label();
            this.lbcommodityID = new System.Windows.Forms.Label();
            this.lblOthers = new System.Windows.Forms.Label();
            this.lblBelonger_Ss = new System.Windows.Forms.Label();
            this.lblBelonger_Bs = new System.Windows.Forms.Label();
            this.lblRegest = new System.Windows.Forms.Label();
            this.lbMatchIDValue = new System.Windows.Forms.Label();
            this.lbMatchID = new System.Windows.Forms.Label();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.lbDeliveryMargin_S_Value);
            this.pnlContext.Controls.Add(this.lbDeliveryMargin_S);
            this.pnlContext.Controls.Add(this.lbPayPayment_S_Value);
            this.pnlContext.Controls.Add(this.lbPayPayment_S);
            this.pnlContext.Controls.Add(this.lbPremium_SellPayout_Ref_Value);
            this.pnlContext.Controls.Add(this.lbPremium_SellPayout_Ref);
            this.pnlContext.Controls.Add(this.lbSellPayout_Ref_Value);
            this.pnlContext.Controls.Add(this.lbSellPayout_Ref);
            this.pnlContext.Controls.Add(this.lbBelonger_S_Value);
            this.pnlContext.Controls.Add(this.lbBelonger_S);
            this.pnlContext.Controls.Add(this.lbModifyTimeValue);
            this.pnlContext.Controls.Add(this.lbModifyTime);
            this.pnlContext.Controls.Add(this.lbCreateTimeValue);
            this.pnlContext.Controls.Add(this.lbCreateTime);
            this.pnlContext.Controls.Add(this.lblbDeliveryDateValue);
            this.pnlContext.Controls.Add(this.lbDeliveryDate);
            this.pnlContext.Controls.Add(this.lbMarketFundsValue);
            this.pnlContext.Controls.Add(this.lbMarketFunds);
            this.pnlContext.Controls.Add(this.lbPremiumValue);
            this.pnlContext.Controls.Add(this.lbPremium);
            this.pnlContext.Controls.Add(this.lbDeliveryMargin_B_Value);
            this.pnlContext.Controls.Add(this.lbDeliveryMargin_B);
            this.pnlContext.Controls.Add(this.lbTakePayout_B_Value);
            this.pnlContext.Controls.Add(this.lbTakePayout_B);
            this.pnlContext.Controls.Add(this.lbPremium_BuyPayout_Ref_Value);
            this.pnlContext.Controls.Add(this.lbPremium_BuyPayout_Ref);
            this.pnlContext.Controls.Add(this.lbBuyPayout_Ref_Value);
            this.pnlContext.Controls.Add(this.lbBuyPayout_Ref);
            this.pnlContext.Controls.Add(this.lbBelonger_B_Value);
            this.pnlContext.Controls.Add(this.lbBelonger_B);
            this.pnlContext.Controls.Add(this.lbMatchBill);
            this.pnlContext.Controls.Add(this.lbMatchLog);
            this.pnlContext.Controls.Add(this.lbIsTransferValue);
            this.pnlContext.Controls.Add(this.lbIsTransfer);
            this.pnlContext.Controls.Add(this.lbMatchStatusValue);
            this.pnlContext.Controls.Add(this.lbMatchStatus);
            this.pnlContext.Controls.Add(this.lbQuantityValue);
            this.pnlContext.Controls.Add(this.lbQuantity);
            this.pnlContext.Controls.Add(this.lbResultStatusValue);
            this.pnlContext.Controls.Add(this.lbResultStatus);
            this.pnlContext.Controls.Add(this.lbcommodityIDValue);
            this.pnlContext.Controls.Add(this.lbcommodityID);
            this.pnlContext.Controls.Add(this.lblOthers);
            this.pnlContext.Controls.Add(this.lblBelonger_Ss);
            this.pnlContext.Controls.Add(this.lblBelonger_Bs);
            this.pnlContext.Controls.Add(this.lblRegest);
            this.pnlContext.Controls.Add(this.lbMatchIDValue);
            this.pnlContext.Controls.Add(this.lbMatchID);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 33);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(961, 462);
            this.pnlContext.TabIndex = 9;
            // 
            // lbDeliveryMargin_S_Value
            // 
            this.lbDeliveryMargin_S_Value.AutoSize = true;
            this.lbDeliveryMargin_S_Value.Location = new System.Drawing.Point(487, 327);
            this.lbDeliveryMargin_S_Value.Name = "lbDeliveryMargin_S_Value";
            this.lbDeliveryMargin_S_Value.Size = new System.Drawing.Size(11, 12);
            this.lbDeliveryMargin_S_Value.TabIndex = 252;
            this.lbDeliveryMargin_S_Value.Text = "-";
            // 
            // lbDeliveryMargin_S
            // 
            this.lbDeliveryMargin_S.AutoSize = true;
            this.lbDeliveryMargin_S.Location = new System.Drawing.Point(329, 327);
            this.lbDeliveryMargin_S.Name = "lbDeliveryMargin_S";
            this.lbDeliveryMargin_S.Size = new System.Drawing.Size(89, 12);
            this.lbDeliveryMargin_S.TabIndex = 251;
            this.lbDeliveryMargin_S.Text = "已收卖方订金：";
            // 
            // lbPayPayment_S_Value
            // 
            this.lbPayPayment_S_Value.AutoSize = true;
            this.lbPayPayment_S_Value.Location = new System.Drawing.Point(487, 291);
            this.lbPayPayment_S_Value.Name = "lbPayPayment_S_Value";
            this.lbPayPayment_S_Value.Size = new System.Drawing.Size(11, 12);
            this.lbPayPayment_S_Value.TabIndex = 250;
            this.lbPayPayment_S_Value.Text = "-";
            // 
            // lbPayPayment_S
            // 
            this.lbPayPayment_S.AutoSize = true;
            this.lbPayPayment_S.Location = new System.Drawing.Point(329, 291);
            this.lbPayPayment_S.Name = "lbPayPayment_S";
            this.lbPayPayment_S.Size = new System.Drawing.Size(89, 12);
            this.lbPayPayment_S.TabIndex = 249;
            this.lbPayPayment_S.Text = "已付卖方货款：";
            // 
            // lbPremium_SellPayout_Ref_Value
            // 
            this.lbPremium_SellPayout_Ref_Value.AutoSize = true;
            this.lbPremium_SellPayout_Ref_Value.Location = new System.Drawing.Point(487, 257);
            this.lbPremium_SellPayout_Ref_Value.Name = "lbPremium_SellPayout_Ref_Value";
            this.lbPremium_SellPayout_Ref_Value.Size = new System.Drawing.Size(11, 12);
            this.lbPremium_SellPayout_Ref_Value.TabIndex = 248;
            this.lbPremium_SellPayout_Ref_Value.Text = "-";
            // 
            // lbPremium_SellPayout_Ref
            // 
            this.lbPremium_SellPayout_Ref.AutoSize = true;
            this.lbPremium_SellPayout_Ref.Location = new System.Drawing.Point(329, 257);
            this.lbPremium_SellPayout_Ref.Name = "lbPremium_SellPayout_Ref";
            this.lbPremium_SellPayout_Ref.Size = new System.Drawing.Size(113, 12);
            this.lbPremium_SellPayout_Ref.TabIndex = 247;
            this.lbPremium_SellPayout_Ref.Text = "卖方升贴水后货款：";
            // 
            // lbSellPayout_Ref_Value
            // 
            this.lbSellPayout_Ref_Value.AutoSize = true;
            this.lbSellPayout_Ref_Value.Location = new System.Drawing.Point(487, 224);
            this.lbSellPayout_Ref_Value.Name = "lbSellPayout_Ref_Value";
            this.lbSellPayout_Ref_Value.Size = new System.Drawing.Size(11, 12);
            this.lbSellPayout_Ref_Value.TabIndex = 246;
            this.lbSellPayout_Ref_Value.Text = "-";
            // 
            // lbSellPayout_Ref
            // 
            this.lbSellPayout_Ref.AutoSize = true;
            this.lbSellPayout_Ref.Location = new System.Drawing.Point(329, 224);
            this.lbSellPayout_Ref.Name = "lbSellPayout_Ref";
            this.lbSellPayout_Ref.Size = new System.Drawing.Size(89, 12);
            this.lbSellPayout_Ref.TabIndex = 245;
            this.lbSellPayout_Ref.Text = "卖方基准货款：";
            // 
            // lbBelonger_S_Value
            // 
            this.lbBelonger_S_Value.AutoSize = true;
            this.lbBelonger_S_Value.Location = new System.Drawing.Point(487, 189);
            this.lbBelonger_S_Value.Name = "lbBelonger_S_Value";
            this.lbBelonger_S_Value.Size = new System.Drawing.Size(11, 12);
            this.lbBelonger_S_Value.TabIndex = 244;
            this.lbBelonger_S_Value.Text = "-";
            // 
            // lbBelonger_S
            // 
            this.lbBelonger_S.AutoSize = true;
            this.lbBelonger_S.Location = new System.Drawing.Point(329, 189);
            this.lbBelonger_S.Name = "lbBelonger_S";
            this.lbBelonger_S.Size = new System.Drawing.Size(89, 12);
            this.lbBelonger_S.TabIndex = 243;
            this.lbBelonger_S.Text = "卖方用户代码：";
            // 
            // lbModifyTimeValue
            // 
            this.lbModifyTimeValue.AutoSize = true;
            this.lbModifyTimeValue.Location = new System.Drawing.Point(782, 325);
            this.lbModifyTimeValue.Name = "lbModifyTimeValue";
            this.lbModifyTimeValue.Size = new System.Drawing.Size(11, 12);
            this.lbModifyTimeValue.TabIndex = 240;
            this.lbModifyTimeValue.Text = "-";
            // 
            // lbModifyTime
            // 
            this.lbModifyTime.AutoSize = true;
            this.lbModifyTime.Location = new System.Drawing.Point(653, 325);
            this.lbModifyTime.Name = "lbModifyTime";
            this.lbModifyTime.Size = new System.Drawing.Size(89, 12);
            this.lbModifyTime.TabIndex = 239;
            this.lbModifyTime.Text = "最后修改时间：";
            // 
            // lbCreateTimeValue
            // 
            this.lbCreateTimeValue.AutoSize = true;
            this.lbCreateTimeValue.Location = new System.Drawing.Point(782, 291);
            this.lbCreateTimeValue.Name = "lbCreateTimeValue";
            this.lbCreateTimeValue.Size = new System.Drawing.Size(11, 12);
            this.lbCreateTimeValue.TabIndex = 238;
            this.lbCreateTimeValue.Text = "-";
            // 
            // lbCreateTime
            // 
            this.lbCreateTime.AutoSize = true;
            this.lbCreateTime.Location = new System.Drawing.Point(653, 291);
            this.lbCreateTime.Name = "lbCreateTime";
            this.lbCreateTime.Size = new System.Drawing.Size(65, 12);
            this.lbCreateTime.TabIndex = 237;
            this.lbCreateTime.Text = "配对时间：";
            // 
            // lblbDeliveryDateValue
            // 
            this.lblbDeliveryDateValue.AutoSize = true;
            this.lblbDeliveryDateValue.Location = new System.Drawing.Point(782, 258);
            this.lblbDeliveryDateValue.Name = "lblbDeliveryDateValue";
            this.lblbDeliveryDateValue.Size = new System.Drawing.Size(11, 12);
            this.lblbDeliveryDateValue.TabIndex = 236;
            this.lblbDeliveryDateValue.Text = "-";
            // 
            // lbDeliveryDate
            // 
            this.lbDeliveryDate.AutoSize = true;
            this.lbDeliveryDate.Location = new System.Drawing.Point(653, 258);
            this.lbDeliveryDate.Name = "lbDeliveryDate";
            this.lbDeliveryDate.Size = new System.Drawing.Size(65, 12);
            this.lbDeliveryDate.TabIndex = 235;
            this.lbDeliveryDate.Text = "交收日期：";
            // 
            // lbMarketFundsValue
            // 
            this.lbMarketFundsValue.AutoSize = true;
            this.lbMarketFundsValue.Location = new System.Drawing.Point(782, 223);
            this.lbMarketFundsValue.Name = "lbMarketFundsValue";
            this.lbMarketFundsValue.Size = new System.Drawing.Size(11, 12);
            this.lbMarketFundsValue.TabIndex = 234;
            this.lbMarketFundsValue.Text = "-";
            // 
            // lbMarketFunds
            // 
            this.lbMarketFunds.AutoSize = true;
            this.lbMarketFunds.Location = new System.Drawing.Point(653, 223);
            this.lbMarketFunds.Name = "lbMarketFunds";
            this.lbMarketFunds.Size = new System.Drawing.Size(65, 12);
            this.lbMarketFunds.TabIndex = 233;
            this.lbMarketFunds.Text = "市场货款：";
            // 
            // lbPremiumValue
            // 
            this.lbPremiumValue.AutoSize = true;
            this.lbPremiumValue.Location = new System.Drawing.Point(782, 189);
            this.lbPremiumValue.Name = "lbPremiumValue";
            this.lbPremiumValue.Size = new System.Drawing.Size(11, 12);
            this.lbPremiumValue.TabIndex = 232;
            this.lbPremiumValue.Text = "-";
            // 
            // lbPremium
            // 
            this.lbPremium.AutoSize = true;
            this.lbPremium.Location = new System.Drawing.Point(653, 189);
            this.lbPremium.Name = "lbPremium";
            this.lbPremium.Size = new System.Drawing.Size(53, 12);
            this.lbPremium.TabIndex = 231;
            this.lbPremium.Text = "升贴水：";
            // 
            // lbDeliveryMargin_B_Value
            // 
            this.lbDeliveryMargin_B_Value.AutoSize = true;
            this.lbDeliveryMargin_B_Value.Location = new System.Drawing.Point(195, 327);
            this.lbDeliveryMargin_B_Value.Name = "lbDeliveryMargin_B_Value";
            this.lbDeliveryMargin_B_Value.Size = new System.Drawing.Size(11, 12);
            this.lbDeliveryMargin_B_Value.TabIndex = 218;
            this.lbDeliveryMargin_B_Value.Text = "-";
            // 
            // lbDeliveryMargin_B
            // 
            this.lbDeliveryMargin_B.AutoSize = true;
            this.lbDeliveryMargin_B.Location = new System.Drawing.Point(36, 327);
            this.lbDeliveryMargin_B.Name = "lbDeliveryMargin_B";
            this.lbDeliveryMargin_B.Size = new System.Drawing.Size(89, 12);
            this.lbDeliveryMargin_B.TabIndex = 217;
            this.lbDeliveryMargin_B.Text = "已收买方订金：";
            // 
            // lbTakePayout_B_Value
            // 
            this.lbTakePayout_B_Value.AutoSize = true;
            this.lbTakePayout_B_Value.Location = new System.Drawing.Point(195, 291);
            this.lbTakePayout_B_Value.Name = "lbTakePayout_B_Value";
            this.lbTakePayout_B_Value.Size = new System.Drawing.Size(11, 12);
            this.lbTakePayout_B_Value.TabIndex = 216;
            this.lbTakePayout_B_Value.Text = "-";
            // 
            // lbTakePayout_B
            // 
            this.lbTakePayout_B.AutoSize = true;
            this.lbTakePayout_B.Location = new System.Drawing.Point(36, 291);
            this.lbTakePayout_B.Name = "lbTakePayout_B";
            this.lbTakePayout_B.Size = new System.Drawing.Size(89, 12);
            this.lbTakePayout_B.TabIndex = 215;
            this.lbTakePayout_B.Text = "已收买方货款：";
            // 
            // lbPremium_BuyPayout_Ref_Value
            // 
            this.lbPremium_BuyPayout_Ref_Value.AutoSize = true;
            this.lbPremium_BuyPayout_Ref_Value.Location = new System.Drawing.Point(195, 257);
            this.lbPremium_BuyPayout_Ref_Value.Name = "lbPremium_BuyPayout_Ref_Value";
            this.lbPremium_BuyPayout_Ref_Value.Size = new System.Drawing.Size(11, 12);
            this.lbPremium_BuyPayout_Ref_Value.TabIndex = 214;
            this.lbPremium_BuyPayout_Ref_Value.Text = "-";
            // 
            // lbPremium_BuyPayout_Ref
            // 
            this.lbPremium_BuyPayout_Ref.AutoSize = true;
            this.lbPremium_BuyPayout_Ref.Location = new System.Drawing.Point(36, 257);
            this.lbPremium_BuyPayout_Ref.Name = "lbPremium_BuyPayout_Ref";
            this.lbPremium_BuyPayout_Ref.Size = new System.Drawing.Size(113, 12);
            this.lbPremium_BuyPayout_Ref.TabIndex = 213;
            this.lbPremium_BuyPayout_Ref.Text = "买方升贴水后货款：";
            // 
            // lbBuyPayout_Ref_Value
            // 
            this.lbBuyPayout_Ref_Value.AutoSize = true;
            this.lbBuyPayout_Ref_Value.Location = new System.Drawing.Point(195, 224);
            this.lbBuyPayout_Ref_Value.Name = "lbBuyPayout_Ref_Value";
            this.lbBuyPayout_Ref_Value.Size = new System.Drawing.Size(11, 12);
            this.lbBuyPayout_Ref_Value.TabIndex = 212;
            this.lbBuyPayout_Ref_Value.Text = "-";
            // 
            // lbBuyPayout_Ref
            // 
            this.lbBuyPayout_Ref.AutoSize = true;
            this.lbBuyPayout_Ref.Location = new System.Drawing.Point(36, 224);
            this.lbBuyPayout_Ref.Name = "lbBuyPayout_Ref";
            this.lbBuyPayout_Ref.Size = new System.Drawing.Size(89, 12);
            this.lbBuyPayout_Ref.TabIndex = 211;
            this.lbBuyPayout_Ref.Text = "买方基准货款：";
            // 
            // lbBelonger_B_Value
            // 
            this.lbBelonger_B_Value.AutoSize = true;
            this.lbBelonger_B_Value.Location = new System.Drawing.Point(195, 189);
            this.lbBelonger_B_Value.Name = "lbBelonger_B_Value";
            this.lbBelonger_B_Value.Size = new System.Drawing.Size(11, 12);
            this.lbBelonger_B_Value.TabIndex = 210;
            this.lbBelonger_B_Value.Text = "-";
            // 
            // lbBelonger_B
            // 
            this.lbBelonger_B.AutoSize = true;
            this.lbBelonger_B.Location = new System.Drawing.Point(36, 189);
            this.lbBelonger_B.Name = "lbBelonger_B";
            this.lbBelonger_B.Size = new System.Drawing.Size(89, 12);
            this.lbBelonger_B.TabIndex = 209;
            this.lbBelonger_B.Text = "买方用户代码：";
            // 
            // lbMatchBill
            // 
            this.lbMatchBill.AutoSize = true;
            this.lbMatchBill.ForeColor = System.Drawing.Color.Blue;
            this.lbMatchBill.Location = new System.Drawing.Point(758, 94);
            this.lbMatchBill.Name = "lbMatchBill";
            this.lbMatchBill.Size = new System.Drawing.Size(143, 12);
            this.lbMatchBill.TabIndex = 206;
            this.lbMatchBill.Text = "查看配对关联仓单信息->>";
            this.lbMatchBill.Click += new System.EventHandler(this.lbMatchBill_Click);
            // 
            // lbMatchLog
            // 
            this.lbMatchLog.AutoSize = true;
            this.lbMatchLog.ForeColor = System.Drawing.Color.Blue;
            this.lbMatchLog.Location = new System.Drawing.Point(758, 60);
            this.lbMatchLog.Name = "lbMatchLog";
            this.lbMatchLog.Size = new System.Drawing.Size(143, 12);
            this.lbMatchLog.TabIndex = 205;
            this.lbMatchLog.Text = "查看配对操作日志信息->>";
            this.lbMatchLog.Click += new System.EventHandler(this.lbMatchLog_Click);
            // 
            // lbIsTransferValue
            // 
            this.lbIsTransferValue.AutoSize = true;
            this.lbIsTransferValue.Location = new System.Drawing.Point(624, 94);
            this.lbIsTransferValue.Name = "lbIsTransferValue";
            this.lbIsTransferValue.Size = new System.Drawing.Size(11, 12);
            this.lbIsTransferValue.TabIndex = 204;
            this.lbIsTransferValue.Text = "-";
            // 
            // lbIsTransfer
            // 
            this.lbIsTransfer.AutoSize = true;
            this.lbIsTransfer.Location = new System.Drawing.Point(504, 94);
            this.lbIsTransfer.Name = "lbIsTransfer";
            this.lbIsTransfer.Size = new System.Drawing.Size(89, 12);
            this.lbIsTransfer.TabIndex = 203;
            this.lbIsTransfer.Text = "是否货权转移：";
            // 
            // lbMatchStatusValue
            // 
            this.lbMatchStatusValue.AutoSize = true;
            this.lbMatchStatusValue.Location = new System.Drawing.Point(624, 60);
            this.lbMatchStatusValue.Name = "lbMatchStatusValue";
            this.lbMatchStatusValue.Size = new System.Drawing.Size(11, 12);
            this.lbMatchStatusValue.TabIndex = 202;
            this.lbMatchStatusValue.Text = "-";
            // 
            // lbMatchStatus
            // 
            this.lbMatchStatus.AutoSize = true;
            this.lbMatchStatus.Location = new System.Drawing.Point(504, 60);
            this.lbMatchStatus.Name = "lbMatchStatus";
            this.lbMatchStatus.Size = new System.Drawing.Size(65, 12);
            this.lbMatchStatus.TabIndex = 201;
            this.lbMatchStatus.Text = "交收状态：";
            // 
            // lbQuantityValue
            // 
            this.lbQuantityValue.AutoSize = true;
            this.lbQuantityValue.Location = new System.Drawing.Point(359, 94);
            this.lbQuantityValue.Name = "lbQuantityValue";
            this.lbQuantityValue.Size = new System.Drawing.Size(11, 12);
            this.lbQuantityValue.TabIndex = 200;
            this.lbQuantityValue.Text = "-";
            // 
            // lbQuantity
            // 
            this.lbQuantity.AutoSize = true;
            this.lbQuantity.Location = new System.Drawing.Point(265, 94);
            this.lbQuantity.Name = "lbQuantity";
            this.lbQuantity.Size = new System.Drawing.Size(65, 12);
            this.lbQuantity.TabIndex = 199;
            this.lbQuantity.Text = "交收数量：";
            // 
            // lbResultStatusValue
            // 
            this.lbResultStatusValue.AutoSize = true;
            this.lbResultStatusValue.Location = new System.Drawing.Point(359, 60);
            this.lbResultStatusValue.Name = "lbResultStatusValue";
            this.lbResultStatusValue.Size = new System.Drawing.Size(11, 12);
            this.lbResultStatusValue.TabIndex = 198;
            this.lbResultStatusValue.Text = "-";
            // 
            // lbResultStatus
            // 
            this.lbResultStatus.AutoSize = true;
            this.lbResultStatus.Location = new System.Drawing.Point(265, 60);
            this.lbResultStatus.Name = "lbResultStatus";
            this.lbResultStatus.Size = new System.Drawing.Size(65, 12);
            this.lbResultStatus.TabIndex = 197;
            this.lbResultStatus.Text = "履约状态：";
            // 
            // lbcommodityIDValue
            // 
            this.lbcommodityIDValue.AutoSize = true;
            this.lbcommodityIDValue.Location = new System.Drawing.Point(130, 94);
            this.lbcommodityIDValue.Name = "lbcommodityIDValue";
            this.lbcommodityIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbcommodityIDValue.TabIndex = 196;
            this.lbcommodityIDValue.Text = "-";
            // 
            // lbcommodityID
            // 
            this.lbcommodityID.AutoSize = true;
            this.lbcommodityID.Location = new System.Drawing.Point(36, 94);
            this.lbcommodityID.Name = "lbcommodityID";
            this.lbcommodityID.Size = new System.Drawing.Size(65, 12);
            this.lbcommodityID.TabIndex = 195;
            this.lbcommodityID.Text = "商品代码：";
            // 
            // lblOthers
            // 
            this.lblOthers.Location = new System.Drawing.Point(632, 135);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(246, 26);
            this.lblOthers.TabIndex = 194;
            this.lblOthers.Text = "   其他信息";
            this.lblOthers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBelonger_Ss
            // 
            this.lblBelonger_Ss.Location = new System.Drawing.Point(316, 135);
            this.lblBelonger_Ss.Name = "lblBelonger_Ss";
            this.lblBelonger_Ss.Size = new System.Drawing.Size(246, 26);
            this.lblBelonger_Ss.TabIndex = 193;
            this.lblBelonger_Ss.Text = "   卖方信息";
            this.lblBelonger_Ss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBelonger_Bs
            // 
            this.lblBelonger_Bs.Location = new System.Drawing.Point(18, 135);
            this.lblBelonger_Bs.Name = "lblBelonger_Bs";
            this.lblBelonger_Bs.Size = new System.Drawing.Size(246, 26);
            this.lblBelonger_Bs.TabIndex = 192;
            this.lblBelonger_Bs.Text = "   买方信息";
            this.lblBelonger_Bs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegest
            // 
            this.lblRegest.Location = new System.Drawing.Point(17, 15);
            this.lblRegest.Name = "lblRegest";
            this.lblRegest.Size = new System.Drawing.Size(923, 26);
            this.lblRegest.TabIndex = 191;
            this.lblRegest.Text = "   基本信息";
            this.lblRegest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMatchIDValue
            // 
            this.lbMatchIDValue.AutoSize = true;
            this.lbMatchIDValue.Location = new System.Drawing.Point(130, 60);
            this.lbMatchIDValue.Name = "lbMatchIDValue";
            this.lbMatchIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbMatchIDValue.TabIndex = 188;
            this.lbMatchIDValue.Text = "-";
            // 
            // lbMatchID
            // 
            this.lbMatchID.AutoSize = true;
            this.lbMatchID.Location = new System.Drawing.Point(36, 60);
            this.lbMatchID.Name = "lbMatchID";
            this.lbMatchID.Size = new System.Drawing.Size(65, 12);
            this.lbMatchID.TabIndex = 181;
            this.lbMatchID.Text = "配对编号：";
            // 
            // DirectsellDlvrMatchDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(963, 496);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DirectsellDlvrMatchDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectsellDelistOrder";
            this.Load += new System.EventHandler(this.DirectsellDlvrMatchDetail_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlContext;
        private System.Windows.Forms.Label lbDeliveryMargin_S_Value;
        private System.Windows.Forms.Label lbDeliveryMargin_S;
        private System.Windows.Forms.Label lbPayPayment_S_Value;
        private System.Windows.Forms.Label lbPayPayment_S;
        private System.Windows.Forms.Label lbPremium_SellPayout_Ref_Value;
        private System.Windows.Forms.Label lbPremium_SellPayout_Ref;
        private System.Windows.Forms.Label lbSellPayout_Ref_Value;
        private System.Windows.Forms.Label lbSellPayout_Ref;
        private System.Windows.Forms.Label lbBelonger_S_Value;
        private System.Windows.Forms.Label lbBelonger_S;
        private System.Windows.Forms.Label lbModifyTimeValue;
        private System.Windows.Forms.Label lbModifyTime;
        private System.Windows.Forms.Label lbCreateTimeValue;
        private System.Windows.Forms.Label lbCreateTime;
        private System.Windows.Forms.Label lblbDeliveryDateValue;
        private System.Windows.Forms.Label lbDeliveryDate;
        private System.Windows.Forms.Label lbMarketFundsValue;
        private System.Windows.Forms.Label lbMarketFunds;
        private System.Windows.Forms.Label lbPremiumValue;
        private System.Windows.Forms.Label lbPremium;
        private System.Windows.Forms.Label lbDeliveryMargin_B_Value;
        private System.Windows.Forms.Label lbDeliveryMargin_B;
        private System.Windows.Forms.Label lbTakePayout_B_Value;
        private System.Windows.Forms.Label lbTakePayout_B;
        private System.Windows.Forms.Label lbPremium_BuyPayout_Ref_Value;
        private System.Windows.Forms.Label lbPremium_BuyPayout_Ref;
        private System.Windows.Forms.Label lbBuyPayout_Ref_Value;
        private System.Windows.Forms.Label lbBuyPayout_Ref;
        private System.Windows.Forms.Label lbBelonger_B_Value;
        private System.Windows.Forms.Label lbBelonger_B;
        private System.Windows.Forms.Label lbMatchBill;
        private System.Windows.Forms.Label lbMatchLog;
        private System.Windows.Forms.Label lbIsTransferValue;
        private System.Windows.Forms.Label lbIsTransfer;
        private System.Windows.Forms.Label lbMatchStatusValue;
        private System.Windows.Forms.Label lbMatchStatus;
        private System.Windows.Forms.Label lbQuantityValue;
        private System.Windows.Forms.Label lbQuantity;
        private System.Windows.Forms.Label lbResultStatusValue;
        private System.Windows.Forms.Label lbResultStatus;
        private System.Windows.Forms.Label lbcommodityIDValue;
        private System.Windows.Forms.Label lbcommodityID;
        private System.Windows.Forms.Label lblOthers;
        private System.Windows.Forms.Label lblBelonger_Ss;
        private System.Windows.Forms.Label lblBelonger_Bs;
        private System.Windows.Forms.Label lblRegest;
        private System.Windows.Forms.Label lbMatchIDValue;
        private System.Windows.Forms.Label lbMatchID;
    }
}
