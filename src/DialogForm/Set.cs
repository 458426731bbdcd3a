/*
 * Shows a settings dialog that embeds a caller-supplied UserSet control, docked to fill a content
 * panel, with window and panel sizes taken from the style config and scaled. The UserSet is given
 * this dialog as its parentForm. RefreshOrderForm relays refresh requests on to the trade form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DirectsellTradeView.DirectsellTradeControl;
using SYSCommon.Library;

namespace DirectsellTradeView.DialogForm
{
    public class Set : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// Trade form that RefreshOrderForm delegates to; it is assigned in the constructor.
        /// </summary>
        private DirectsellTrade mebsTrade;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlContext;

        /// <summary>
        /// 选择设置窗口
        /// </summary>
        public Set(UserSet set, DirectsellTrade mainForm)
        {
            InitializeComponent();
            this.SetColor();
            this.SetControl();
            // Links the embedded control back to this dialog before it is added to the panel.
            set.parentForm = this;
            this.mebsTrade = mainForm;
            this.Text = "选项设置";
            pnlContext.Controls.Add(set);
            // Fill docking sizes the control to the panel's client area inside its padding, so the
            // top padding from SetControl offsets it downward.
            set.Dock = DockStyle.Fill;
        }

        
        #region 设置控件颜色

        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
            this.TitleFontColor = SysColors.FormTopForColor;

        }

        #endregion
        #region 设置控件
        private void SetControl()
        {
            // Height and width are replaced outright from the "Set" style entry scaled by
            // queryFontScaleX, overriding the designer's ClientSize. For example, a width of 385
            // with a scale of 1.2 gives 462.
            this.Height =(int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["Set"].Height * Library.FormStyleConfig.queryFontScaleX);
            this.Width = (int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["Set"].Width * Library.FormStyleConfig.queryFontScaleX);
            // The panel is docked to the bottom, so only its height needs setting; the dock fixes
            // its width and position.
            this.pnlContext.Height = (int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["pnlContext"].Height * Library.FormStyleConfig.queryFontScaleX);
            //User Set Y
            this.pnlContext.Padding = new Padding(0, (int)(Library.FormStyleConfig.controlStyleDic["UserSet"]["UserSet"].Y * Library.FormStyleConfig.queryFontScaleX), 0, 0);
        }
        #endregion

        #region RefreshOrderForm
        /// <summary>
        /// 刷新Order窗体
        /// </summary>
        internal void RefreshOrderForm()
        {
            // Forwards the refresh request to the trade form given in the constructor.
            this.mebsTrade.RefreshOrderForm();
        }
        #endregion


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
            this.pnlContext = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 25);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(383, 332);
            this.pnlContext.TabIndex = 9;
            // 
            // Set
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(385, 358);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "Set";
            this.Text = "UserSet";
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
