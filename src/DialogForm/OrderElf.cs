/*
 * Shows a dialog that hosts an OrderSubElf control and passes tree-node selections, price updates
 * and commodity data through to it. The constructor runs the designer setup first, then applies
 * colours and sizes from the shared style config, and finally links the sub control both to the
 * trade form and back to this dialog. On Load, the commodity collection is pushed into the sub
 * control. The current commodity is refreshed only when the trade form already has one. Closing
 * the dialog sets a flag on the trade form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DirectsellTradeView.DirectsellTradeControl;
using SYSCommon.Library;

namespace DirectsellTradeView.DialogForm
{
    public class OrderElf : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// Trade form passed to the constructor; it is read on Load for the current commodity ID
        /// and written on closing.
        /// </summary>
        internal DirectsellTrade mebsTrade;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DirectsellTradeView.DirectsellTradeControl.OrderSubElf orderSubElf;

        /// <summary>
        /// 下单精灵窗口
        /// </summary>
        /// <param name="form"></param>
        public OrderElf(DirectsellTrade form)
        {
            InitializeComponent();
            this.Text = "下单精灵";
            this.SetColor();
            this.SetControl();
            // Adds the sub control's lbmain member straight to this form's Controls, alongside the
            // sub control itself that the designer added.
            this.Controls.Add(orderSubElf.lbmain);
            // The sub control and this form hold the same trade form, so updates forwarded through
            // either one reach the same instance.
            orderSubElf.mebsTrade = form;
            this.mebsTrade = form;
            orderSubElf.parentForm = this;
        }

        #region 设置控件
        private void SetControl()
        {
            // Client height is the content height plus the title height, so the docked-bottom sub
            // control gets its full height below the title strip.
            this.ClientSize = new System.Drawing.Size(Library.FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.Size"].Width,
                                Library.FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.Size"].Height+
                                Library.FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.TitleHeight"].Height);
            this.orderSubElf.Height = Library.FormStyleConfig.controlStyleDic["OrderSubElf"]["OrderSubElf.Size"].Height;
            // Scaling is applied after ClientSize, so it multiplies the resized outer size. For
            // example, a Height of 400 with queryFontScaleX 1.25 becomes 500, truncated to int.
            this.Height = (int)(this.Height * Library.FormStyleConfig.queryFontScaleX);
            this.orderSubElf.Height = (int)(this.orderSubElf.Height * Library.FormStyleConfig.queryFontScaleX);
            this.Width = (int)(this.Width * Library.FormStyleConfig.queryFontScaleX); 
        }
        #endregion

        #region 设置行情
        /// <summary>
        /// 设置文本--增加下拉挂单数据
        /// </summary>
        /// <param name="nodeName">树节点名称</param>
        internal void SetTextLatoutWithSelectNode(string nodeName)
        {
            orderSubElf.SetTextLatoutWithSelectNode(nodeName);
        }
        /// <summary>
        /// 更新行情价格
        /// </summary>
        /// <param name="up">涨停价</param>
        /// <param name="down">跌停价</param>
        /// <param name="buyone">买</param>
        /// <param name="sellone">卖</param>
        internal void UpdateHQ(decimal up, decimal down, decimal buyone, decimal sellone)
        {
            orderSubElf.UpdateHQ(up, down, buyone, sellone);
        }
        internal void UpdateCommodityID()
        {
            orderSubElf.UpdateComodityID();
        }


        /// <summary>
        /// Forwards a dictionary of commodity results keyed by string to the sub control. It is
        /// called only from the Load handler.
        /// </summary>
        private void AddCommodityData(Dictionary<string, DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO.CommodityResultCollectionVO> commodityData)
        {
            orderSubElf.AddCommodityData(commodityData);
        }
        #endregion

        #region 设置颜色
        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.TreeViewNodeForColor;
            this.orderSubElf.BackColor = SysColors.ShowDialogContentColor;
            this.TitleFontColor = SysColors.FormTopForColor;
        }
        #endregion

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The flag tells the trade form this dialog is gone. The override does nothing else
            // before the form closes.
            mebsTrade.formElfIsClosed = true;
        }

        private void orderSubElf_Load(object sender, System.EventArgs e)
        {
            // The commodity list is loaded before the ID update, so that UpdateCommodityID can
            // work against data that is already present.
            AddCommodityData(DirectsellTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection());
            // Skips the update when no commodity is selected on the trade form, either null or
            // empty.
            if (!string.IsNullOrEmpty(mebsTrade.curCommodityID))
            {
                UpdateCommodityID();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.orderSubElf = new DirectsellTradeView.DirectsellTradeControl.OrderSubElf();
            this.SuspendLayout();
            // 
            // orderSubElf
            // 
            this.orderSubElf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.orderSubElf.Dock = DockStyle.Bottom;
            this.orderSubElf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.orderSubElf.Location = new System.Drawing.Point(0, 24);
            this.orderSubElf.Name = "orderSubElf";
            this.orderSubElf.Size = new System.Drawing.Size(253 + 65, 311);
            this.orderSubElf.TabIndex = 9;
            // 
            // OrderElf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(318, 335);
            this.Controls.Add(this.orderSubElf);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "OrderElf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "123";
            this.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Load += new System.EventHandler(this.orderSubElf_Load);
            this.Controls.SetChildIndex(this.orderSubElf, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
