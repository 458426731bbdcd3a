// Stand-in for the maker's host look library (SYSCommon.Library.SysFont, SYSCommon.Enum.EFontSize):
// the skin's fonts, "Microsoft YaHei" where installed, else the system's default family. An
// EFontSize is a size in pixels at 96 dpi, scaled to the dpi of the Graphics given.
using System;
using System.Drawing;

namespace SYSCommon.Enum
{
    public enum EFontSize
    {
        Size12 = 12,
        Size14 = 14,
        f14 = Size14,
        Size16 = 16,
        Size22 = 22
    }
}

namespace SYSCommon.Library
{
    using SYSCommon.Enum;

    public static class SysFont
    {
        private static FontFamily family;

        private static FontFamily Family
        {
            get
            {
                if (family == null)
                {
                    foreach (FontFamily f in FontFamily.Families)
                    {
                        if (f.Name == "Microsoft YaHei")
                            family = f;
                    }
                    if (family == null)
                        family = SystemFonts.DefaultFont.FontFamily;
                }
                return family;
            }
        }

        public static Font GetFont(EFontSize size, FontStyle style, Graphics graphics)
        {
            float dpi = graphics != null && graphics.DpiY > 0 ? graphics.DpiY : 96f;
            return new Font(Family, (int)size * dpi / 96f, style, GraphicsUnit.Pixel);
        }

        public static Font GetFont(EFontSize size, Graphics graphics)
        {
            return GetFont(size, FontStyle.Regular, graphics);
        }
    }
}
