using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.Common
{
    /// <summary>
    /// Scales bitmaps and controls from unscaled pixels to the screen's DPI.
    /// </summary>
    public static class ScalingUtils
    {
        public static Bitmap ScaleBitmap(Bitmap bitmap)
        {
            return ScaleBitmap(bitmap, DPIUtils.ScaleFactorX, DPIUtils.ScaleFactorY);
        }

        /// <summary>
        /// At factors of 1 the bitmap itself comes back; otherwise a new bitmap of the rounded
        /// scaled size. The given bitmap is left to its owner.
        /// </summary>
        public static Bitmap ScaleBitmap(Bitmap bitmap, double scaleX, double scaleY)
        {
            if (scaleX == 1 && scaleY == 1)
            {
                return bitmap;
            }

            Bitmap scaled = new Bitmap((int)Math.Round(bitmap.Width * scaleX), (int)Math.Round(bitmap.Height * scaleY));
            using (Graphics g = Graphics.FromImage(scaled))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(bitmap, new Rectangle(0, 0, scaled.Width, scaled.Height));
            }
            return scaled;
        }

        public static void ScaleControlSize(Control control)
        {
            control.Size = new Size(DPIUtils.ScaleX(control.Width), DPIUtils.ScaleY(control.Height));
        }

        /// <summary>
        /// Scales the control's location and size, then every child's, between the two IScalable
        /// hooks of the control.
        /// </summary>
        public static void ScaleControlHierarchy(Control control)
        {
            IScalable scalable = control as IScalable;
            if (scalable != null)
            {
                scalable.DoPrescalingWork();
            }

            control.Location = new Point(DPIUtils.ScaleX(control.Left), DPIUtils.ScaleY(control.Top));
            ScaleControlSize(control);
            foreach (Control child in control.Controls)
            {
                ScaleControlHierarchy(child);
            }

            if (scalable != null)
            {
                scalable.DoPostScalingWork();
            }
        }
    }
}
