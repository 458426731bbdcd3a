using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
namespace DirectsellTradeView.OperateDialogForm
{
    partial class DirectsellDelistOrder
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 代码生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectsellDelistOrder));
            this.pnlContext = new System.Windows.Forms.Panel();
            this.lbDidingNOValue = new System.Windows.Forms.Label();
            this.pnlDeliveryNeutral = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.radioNeutralDeclare = new System.Windows.Forms.RadioButton();
            this.radioDeliveryDeclare = new System.Windows.Forms.RadioButton();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbDidingQuantity = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labDidingQuantity = new System.Windows.Forms.Label();
            this.lbDidingNO = new System.Windows.Forms.Label();
            this.pnlContext.SuspendLayout();
            this.pnlDeliveryNeutral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.lbDidingNOValue);
            this.pnlContext.Controls.Add(this.pnlDeliveryNeutral);
            this.pnlContext.Controls.Add(this.btnCancel);
            this.pnlContext.Controls.Add(this.btnOK);
            this.pnlContext.Controls.Add(this.tbDidingQuantity);
            this.pnlContext.Controls.Add(this.labDidingQuantity);
            this.pnlContext.Controls.Add(this.lbDidingNO);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 25);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(470, 219);
            this.pnlContext.TabIndex = 9;
            // 
            // lbDidingNOValue
            // 
            this.lbDidingNOValue.AutoSize = true;
            this.lbDidingNOValue.Location = new System.Drawing.Point(226, 68);
            this.lbDidingNOValue.Name = "lbDidingNOValue";
            this.lbDidingNOValue.Size = new System.Drawing.Size(11, 12);
            this.lbDidingNOValue.TabIndex = 188;
            this.lbDidingNOValue.Text = "-";
            // 
            // pnlDeliveryNeutral
            // 
            this.pnlDeliveryNeutral.Alpha = ((byte)(255));
            this.pnlDeliveryNeutral.BorderColor = System.Drawing.Color.Empty;
            this.pnlDeliveryNeutral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeliveryNeutral.BorderWidth = 1;
            this.pnlDeliveryNeutral.Controls.Add(this.radioNeutralDeclare);
            this.pnlDeliveryNeutral.Controls.Add(this.radioDeliveryDeclare);
            this.pnlDeliveryNeutral.Location = new System.Drawing.Point(125, 19);
            this.pnlDeliveryNeutral.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlDeliveryNeutral.Name = "pnlDeliveryNeutral";
            this.pnlDeliveryNeutral.Size = new System.Drawing.Size(228, 24);
            this.pnlDeliveryNeutral.TabIndex = 187;
            // 
            // radioNeutralDeclare
            // 
            this.radioNeutralDeclare.AutoSize = true;
            this.radioNeutralDeclare.ForeColor = System.Drawing.Color.Black;
            this.radioNeutralDeclare.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioNeutralDeclare.Location = new System.Drawing.Point(125, 5);
            this.radioNeutralDeclare.Name = "radioNeutralDeclare";
            this.radioNeutralDeclare.Size = new System.Drawing.Size(83, 16);
            this.radioNeutralDeclare.TabIndex = 3;
            this.radioNeutralDeclare.Text = "中立仓摘牌";
            // 
            // radioDeliveryDeclare
            // 
            this.radioDeliveryDeclare.AutoSize = true;
            this.radioDeliveryDeclare.Checked = true;
            this.radioDeliveryDeclare.ForeColor = System.Drawing.Color.Black;
            this.radioDeliveryDeclare.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioDeliveryDeclare.Location = new System.Drawing.Point(13, 5);
            this.radioDeliveryDeclare.Name = "radioDeliveryDeclare";
            this.radioDeliveryDeclare.Size = new System.Drawing.Size(95, 16);
            this.radioDeliveryDeclare.TabIndex = 2;
            this.radioDeliveryDeclare.TabStop = true;
            this.radioDeliveryDeclare.Text = "交收申报摘牌";
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FilletRadius = 0;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(244, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 19);
            this.btnCancel.Style = ControlStyleEnum.Ghost_Bottom;
            this.btnCancel.TabIndex = 185;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(132, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 19);
            this.btnOK.Style = ControlStyleEnum.Ghost_Bottom;
            this.btnOK.TabIndex = 186;
            this.btnOK.Text = "提 交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbDidingQuantity
            // 
            this.tbDidingQuantity.BorderColor = System.Drawing.Color.LightGray;
            this.tbDidingQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDidingQuantity.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Number_double;
            this.tbDidingQuantity.Location = new System.Drawing.Point(228, 100);
            this.tbDidingQuantity.Name = "tbDidingQuantity";
            this.tbDidingQuantity.Size = new System.Drawing.Size(98, 21);
            this.tbDidingQuantity.TabIndex = 184;
            // 
            // labDidingQuantity
            // 
            this.labDidingQuantity.AutoSize = true;
            this.labDidingQuantity.Location = new System.Drawing.Point(130, 102);
            this.labDidingQuantity.Name = "labDidingQuantity";
            this.labDidingQuantity.Size = new System.Drawing.Size(53, 12);
            this.labDidingQuantity.TabIndex = 183;
            this.labDidingQuantity.Text = "摘牌数量";
            // 
            // lbDidingNO
            // 
            this.lbDidingNO.AutoSize = true;
            this.lbDidingNO.Location = new System.Drawing.Point(132, 68);
            this.lbDidingNO.Name = "lbDidingNO";
            this.lbDidingNO.Size = new System.Drawing.Size(77, 12);
            this.lbDidingNO.TabIndex = 181;
            this.lbDidingNO.Text = "被摘挂单号";
            // 
            // DirectsellDelistOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(472, 245);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DirectsellDelistOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DirectsellDelistOrder";
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.pnlDeliveryNeutral.ResumeLayout(false);
            this.pnlDeliveryNeutral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContext;
        private System.Windows.Forms.RadioButton radioNeutralDeclare;
        private System.Windows.Forms.RadioButton radioDeliveryDeclare;
        private System.Windows.Forms.Label lbDidingNO;
        private MyTextBox tbDidingQuantity;
        private System.Windows.Forms.Label labDidingQuantity;
        private ZenvovelButton btnCancel;
        private ZenvovelButton btnOK;
        private System.Windows.Forms.Label lbDidingNOValue;
        private MyPanel pnlDeliveryNeutral;
      
      
    }
}
