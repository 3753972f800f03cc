/*
 * Overloads that decide whether a mouse event should be ignored, each returning true to ignore it.
 * They check a disabled state first, then a point outside the control, and last any button other
 * than Left.
 */
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public static class MouseHelper
    {
        public static bool IgnoreMouseClick(MouseEventArgs e)
        {
            return e.Button != MouseButtons.Left;
        }

        public static bool IgnoreMouseClick(MouseEventArgs e, Control control)
        {
            // The range includes its ends: with a width of 50, X = 50 is accepted and X = 51 is
            // ignored. The check uses the size of Bounds, not the client area.
            if (e.X < 0 || e.Y < 0 || e.X > control.Bounds.Width || e.Y > control.Bounds.Height)
                return true;

            return IgnoreMouseClick(e);
        }

        public static bool IgnoreMouseClick(MouseEventArgs e, bool enabled)
        {
            if (!enabled)
                return true;

            return IgnoreMouseClick(e);
        }

        public static bool IgnoreMouseClick(MouseEventArgs e, Control control, bool enabled)
        {
            if (!enabled)
                return true;

            return IgnoreMouseClick(e, control);
        }
    }
}
