/*
 * Custom control that draws its Text word-wrapped in a fixed font size from the system font
 * library, sets its own Height to fit the text, and shows a light gray placeholder when Text is
 * empty. OnPaint measures the text and stores the drawing rectangle in _RectContext before
 * CustomPaint draws it, while OnResize redraws with whatever rectangle the last paint stored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace UserMessageView.SelfControl
{
    public class ShowContent : Control
    {
        //显示所绘制文本的整个范围。
        private Rectangle _RectContext;
        /// <summary>
        /// Near alignment on both axes puts the text at the top-left of _RectContext.
        /// </summary>
        StringFormat format = new StringFormat();
        Color _BorderColor = SystemColors.GradientInactiveCaption;
        public ShowContent()
        {
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;  
        }

        /// <summary>
        /// 显示所绘制文本的整个范围。
        /// </summary>
        protected Rectangle RectContext
        {
            get { return _RectContext; }
        }

        /// <summary>
        /// 控件边线的颜色。
        /// </summary>
        public Color BorderColor
        {
            get { return _BorderColor; }
            set
            {
                // Invalidates only when the color actually changes, avoiding redundant repaints.
                if (_BorderColor != value)
                {
                    _BorderColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 显示主体部分的边框区域。
        /// </summary>
        protected Rectangle BodyBounds
        {
            get { return this.ClientRectangle; }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (base.Text != value)
                {
                    base.Text = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 使用自定义方式绘制需要显示的内容。
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            using (Graphics fg = this.CreateGraphics())
                this.Font = SYSCommon.Library.SysFont.GetFont(SYSCommon.Enum.EFontSize.f14, fg);
            // Text wraps at the client width minus 10: a 200-pixel-wide control wraps at 190, and
            // if that measures 150 by 40 the rectangle starts 3 right and 5 down at 160 by 40,
            // giving a Height of 60.
            SizeF size = pe.Graphics.MeasureString(this.Text, this.Font, BodyBounds.Width - 10);
            _RectContext = new Rectangle(BodyBounds.X + 3, BodyBounds.Y + 5, (int)size.Width + 10, (int)size.Height);
            // Changing Height here resizes the control, which runs OnResize and another draw with
            // the rectangle just computed.
            this.Height = _RectContext.Height + 20;
            CustomPaint(pe.Graphics);
        }

        /// <summary>
        /// 处理大小改变，重绘标题条。
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Graphics g = Graphics.FromHwnd(Handle);
            // Draws straight onto the window handle using the _RectContext from the last OnPaint,
            // which is an empty rectangle before any paint.
            CustomPaint(g);
        }

        private void CustomPaint(Graphics g)
        {

            try
            {
                // Any exception from drawing is swallowed, and g is disposed in finally whichever
                // Graphics the caller passed.
                OnPaintBody(g);
            }
            catch
            {
            }
            finally
            {
                g.Dispose();
            }
        }

        /// <summary>
        /// 绘制内容体。
        /// </summary>
        protected void OnPaintBody(Graphics g)
        {


            using (Graphics fg = this.CreateGraphics())
                this.Font = SYSCommon.Library.SysFont.GetFont(SYSCommon.Enum.EFontSize.f14, fg);
            //绘制背景。
            g.FillRectangle(new SolidBrush(this.BackColor), BodyBounds);

            //绘制文本。
            if (Text.Length < 1)
            {
                // Empty Text shows this placeholder in LightGray; otherwise the text is drawn in
                // ForeColor.
                g.DrawString("请输入要显示文本", Font, new SolidBrush(System.Drawing.Color.LightGray), _RectContext, format);
            }
            else
            {
                g.DrawString(Text, Font, new SolidBrush(ForeColor), _RectContext, format);
            }
        }
    }
}
