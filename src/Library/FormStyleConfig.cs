using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DirectsellTradeView.Library
{
    /// <summary>
    /// The module's layout state: the fonts chosen at start, the font scale factors and the
    /// control rectangles read from the layout XML (ControlsConfig), with the helpers that apply
    /// them to controls.
    /// </summary>
    public static class FormStyleConfig
    {
        /// <summary>Control name to its entries (a sub control's name, or a named setting) as rectangles.</summary>
        public static Dictionary<string, Dictionary<string, Rectangle>> controlStyleDic;

        public static Font FirmFont = SystemFonts.DefaultFont;
        public static Font QueryFont = SystemFonts.DefaultFont;
        public static Font HQFont = SystemFonts.DefaultFont;
        public static Font TitleFont = SystemFonts.DefaultFont;

        public static float queryFontScaleX = 1f;
        public static float firmFontScaleX = 1f;
        public static float firmFontScaleY = 1f;

        public static void SetControlLocationAndSize(Control control, Rectangle rect)
        {
            control.Location = rect.Location;
            control.Size = rect.Size;
        }

        /// <summary>Places every sub control (at any depth) that has an entry under its name.</summary>
        public static void SetSubControlSize(Control parent, Dictionary<string, Rectangle> style)
        {
            SetSubControlSize(parent, style, 1f);
        }

        /// <summary>As above; X and width are scaled by scaleX (the font's width ratio).</summary>
        public static void SetSubControlSize(Control parent, Dictionary<string, Rectangle> style, float scaleX)
        {
            foreach (Control control in parent.Controls)
            {
                Rectangle rect;
                if (control.Name != null && style.TryGetValue(control.Name, out rect))
                {
                    SetControlLocationAndSize(control, new Rectangle((int)(rect.X * scaleX), rect.Y, (int)(rect.Width * scaleX), rect.Height));
                }
                SetSubControlSize(control, style, scaleX);
            }
        }

        /// <summary>The Y that centres a control of the given height on baseControl.</summary>
        public static int CalculateY(Control baseControl, int height)
        {
            return baseControl.Location.Y + (baseControl.Height - height) / 2;
        }

        public static int CalculateWidth(string text, Font font, Graphics graphics)
        {
            return (int)Math.Ceiling(graphics.MeasureString(text, font).Width);
        }

        /// <summary>Scales a grid image by the query font's ratio.</summary>
        public static Image ResizeImage(Image image)
        {
            return ResizeImage(image, queryFontScaleX);
        }

        public static Image ResizeImage(Image image, double scale)
        {
            int width = Math.Max(1, (int)(image.Width * scale));
            int height = Math.Max(1, (int)(image.Height * scale));
            return new Bitmap(image, width, height);
        }
    }
}
