// Stand-in for the maker's host layout library (SYSCommon.Library.ControlLayout): the factors by
// which the host scales the designed sizes to the screen (its dpi against 96 dpi), and the
// scaling of one size.
using System;
using System.Drawing;

namespace SYSCommon.Library
{
    public static class ControlLayout
    {
        public static float controlScaleX = ScreenScale(true);
        public static float controlScaleY = ScreenScale(false);

        public static int ResizeX(int value)
        {
            return (int)(value * controlScaleX);
        }

        public static int ResizeWidth(int width)
        {
            return (int)(width * controlScaleX);
        }

        public static int ResizelHeight(int height)
        {
            return (int)(height * controlScaleY);
        }

        private static float ScreenScale(bool horizontal)
        {
            try
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    float dpi = horizontal ? g.DpiX : g.DpiY;
                    return dpi > 0 ? dpi / 96f : 1f;
                }
            }
            catch (Exception)
            {
                return 1f;
            }
        }
    }
}
