/*
 * Reads the screen's DPI once in the static constructor and keeps DPI / 96 per axis for the life
 * of the process. Scale multiplies by that factor and Unscale divides, each rounding with
 * Math.Round to even. At 144 DPI the factor is 1.5: ScaleX(7) is 10.5, which rounds to 10, and
 * UnscaleX(10) is 6.67, which rounds to 7.
 */
using System;
using System.Drawing;

namespace Intel.Mobile.WiMAXCU.Common
{
    /// <summary>
    /// Converts between unscaled pixels (96 DPI) and pixels at the screen's DPI. The scale
    /// factors are DPI / 96, read once from the screen.
    /// </summary>
    public static class DPIUtils
    {
        private static readonly double _scaleFactorX;
        private static readonly double _scaleFactorY;

        static DPIUtils()
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                _scaleFactorX = g.DpiX / 96.0;
                _scaleFactorY = g.DpiY / 96.0;
            }
        }

        internal static double ScaleFactorX
        {
            get { return _scaleFactorX; }
        }

        public static double ScaleFactorY
        {
            get { return _scaleFactorY; }
        }

        public static int ScaleX(int x)
        {
            return (int)Math.Round(x * _scaleFactorX);
        }

        public static int ScaleY(int y)
        {
            return (int)Math.Round(y * _scaleFactorY);
        }

        public static int UnscaleX(int x)
        {
            return (int)Math.Round(x / _scaleFactorX);
        }

        public static int UnscaleY(int y)
        {
            return (int)Math.Round(y / _scaleFactorY);
        }

        public static SizeF UnscaleSize(SizeF size)
        {
            // Unlike the int methods, this keeps float precision and does no rounding.
            return new SizeF((float)(size.Width / _scaleFactorX), (float)(size.Height / _scaleFactorY));
        }
    }
}
