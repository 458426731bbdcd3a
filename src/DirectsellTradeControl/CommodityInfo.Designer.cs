using System.Drawing;
using System.Windows.Forms;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO;
using DirectsellService;
using DirectsellService.Service.DirectsellTradeService;
using DirectsellTradeView.Handle;
using DirectsellTradeView.Library;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using UtilFile.INI;
using System.Collections.Generic;
using System.ComponentModel;


namespace DirectsellTradeView.DirectsellTradeControl
{
    partial class CommodityInfo
    {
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommodityInfo));
            pnlCommodity = new MyPanel();
            PnlFilter = new System.Windows.Forms.Panel();
            cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            lbCommodityID = new System.Windows.Forms.Label();
            btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            PnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommodity
            // 
            pnlCommodity.Alpha = 255;
            pnlCommodity.BorderColor = System.Drawing.Color.Empty;
            pnlCommodity.BorderWidth = 1;
            pnlCommodity.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCommodity.Location = new System.Drawing.Point(0, 34);
            pnlCommodity.MouseMoveColor = System.Drawing.Color.Empty;
            pnlCommodity.Name = "pnlCommodity";
            pnlCommodity.Size = new System.Drawing.Size(606, 266);
            pnlCommodity.TabIndex = 1;
            // 
            // PnlFilter
            // 
            PnlFilter.Controls.Add(cboCommodityID);
            PnlFilter.Controls.Add(lbCommodityID);
            PnlFilter.Controls.Add(btnRefresh);
            PnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            PnlFilter.Location = new System.Drawing.Point(0, 0);
            PnlFilter.Name = "PnlFilter";
            PnlFilter.Size = new System.Drawing.Size(606, 34);
            PnlFilter.TabIndex = 0;
            // 
            // cboCommodityID
            // 
            cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cboCommodityID.FormattingEnabled = true;
            cboCommodityID.IntegralHeight = false;
            cboCommodityID.IsDefineItemForeColor = false;
            cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            cboCommodityID.Location = new System.Drawing.Point(74, 6);
            cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            cboCommodityID.Name = "cboCommodityID";
            cboCommodityID.PaddingLeft = 3;
            cboCommodityID.PadValue = 0;
            cboCommodityID.Size = new System.Drawing.Size(121, 22);
            cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.Mouse;
            cboCommodityID.TabIndex = 11;
            cboCommodityID.TextPadValue = 3;
            cboCommodityID.SelectedIndexChanged += cboCommodityID_SelectedIndexChanged;
            // 
            // lbCommodityID
            // 
            lbCommodityID.AutoSize = true;
            lbCommodityID.Location = new System.Drawing.Point(15, 12);
            lbCommodityID.Name = "lbCommodityID";
            lbCommodityID.Size = new System.Drawing.Size(53, 12);
            lbCommodityID.TabIndex = 10;
            lbCommodityID.Text = "商品代码";
            // 
            // btnRefresh
            // 
            btnRefresh.Angle = 0;
            btnRefresh.BackColor = System.Drawing.SystemColors.ControlDark;
            btnRefresh.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnRefresh.BackgroundImage");
            btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnRefresh.BrushColorBottom = System.Drawing.Color.Empty;
            btnRefresh.BrushColorTop = System.Drawing.Color.Blue;
            btnRefresh.FilletBackColor = System.Drawing.SystemColors.Control;
            btnRefresh.FilletRadius = 2;
            btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnRefresh.FlatAppearance.BorderSize = 0;
            btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRefresh.IsSpecialBackColor = false;
            btnRefresh.Location = new System.Drawing.Point(221, 9);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(56, 19);
            btnRefresh.Style = OwnDrawControl.ControlStyleEnum.Mouse;
            btnRefresh.TabIndex = 9;
            btnRefresh.Text = "刷新";
            btnRefresh.UseVisualStyleBackColor = false;
            btnRefresh.Click += btnRefresh_Click;
            // 
            // CommodityInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(pnlCommodity);
            this.Controls.Add(PnlFilter);
            this.Name = "CommodityInfo";
            PnlFilter.ResumeLayout(false);
            PnlFilter.PerformLayout();
            this.ResumeLayout(false);
        }
        private List<Label> commodityInfoLabel = new List<Label>();

        private List<Panel> pnlList = new List<Panel>();

        /// <summary>
        /// 商品服务类
        /// </summary>
        CommodityInfoQueryService commodityInfoQueryService = new CommodityInfoQueryService();

        #endregion

        private System.Windows.Forms.Panel PnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label lbCommodityID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        private MyPanel pnlCommodity;

    }
}
