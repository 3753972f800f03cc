/*
 * Checks SizeHelper against a Label's own Graphics and font: text widths, line counts and the size
 * a label's text needs. It then builds a nested control tree to see that ResizeCustomControls
 * reaches custom controls that sit beneath an ordinary Panel. Last, it probes
 * MouseHelper.IgnoreMouseClick at the edges of a 20 by 10 control, with other buttons, and with
 * the enabled flag off.
 */
using System.Drawing;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// A panel that counts its ResizeMe calls, so the test can tell how often the resize walk
        /// reached it.
        /// </summary>
        private class ResizeProbe : Panel, ICustomControl
        {
            public int Resized;

            public void ResizeMe() { Resized++; }
        }

        // Job 27: string widths and line counts, the size a control's text needs, and a resize
        // walk that reaches every ICustomControl, nested ones included.
        [Fact]
        public void SizeHelperMeasuresCountsLinesAndResizesEveryCustomControl()
        {
            Label label = new Label { Text = "Connect\r\nto the network" };
            Font font = label.Font;
            int connect;
            using (Graphics g = label.CreateGraphics())
            {
                Assert.Equal(0, SizeHelper.MeasureDisplayStringWidth(g, "", font));
                connect = SizeHelper.MeasureDisplayStringWidth(g, "Connect", font);
                Assert.True(connect > SizeHelper.MeasureDisplayStringWidth(g, "Conn", font));
                // Two lines come from the explicit line break even at a width of 1000, so the
                // count splits on breaks and not only on width.
                Assert.Equal(2, SizeHelper.CountLinesToDisplayTextInLabel(g, "Connect\r\nto", font, 1000));
                // A single unbreakable word, given half its own measured width, is expected to
                // count as three lines.
                Assert.Equal(3, SizeHelper.CountLinesToDisplayTextInLabel(g, "Connect", font, connect / 2));

                Size needed = SizeHelper.GetRequiredSizeForText(label);
                int widest = SizeHelper.MeasureDisplayStringWidth(g, "to the network", font);
                // The expected width is the widest line, unscaled, plus a 10-pixel margin; the
                // height is two font heights, one per line, also unscaled.
                Assert.Equal(new Size(DPIUtils.UnscaleX(widest) + 10, DPIUtils.UnscaleY(2 * font.Height)), needed);
            }
            // A label with no text needs Size.Empty, not the 10-pixel margin on its own.
            Assert.Equal(Size.Empty, SizeHelper.GetRequiredSizeForText(new Label()));

            Panel root = new Panel();
            ResizeProbe outer = new ResizeProbe();
            ResizeProbe inner = new ResizeProbe();
            // inner sits under this plain Panel, which is not an ICustomControl, so the walk has
            // to descend through ordinary controls as well.
            Panel plain = new Panel();
            plain.Controls.Add(inner);
            outer.Controls.Add(plain);
            root.Controls.Add(outer);
            SizeHelper.ResizeCustomControls(root.Controls);
            // Each probe is resized exactly once, so the walk neither skips nor repeats a nested
            // custom control.
            Assert.Equal(1, outer.Resized);
            Assert.Equal(1, inner.Resized);
        }

        // Job 28: only an enabled left click inside the bounds, edges included, gets through.
        [Fact]
        public void MouseHelperLetsOnlyAnEnabledLeftClickInsideTheBoundsThrough()
        {
            Control control = new Control { Size = new Size(20, 10) };
            // (0,0) and (20,10) both count as inside, so the bounds are inclusive at both ends; x
            // 21 and y -1 are outside.
            Assert.False(MouseHelper.IgnoreMouseClick(UI.Mouse(0, 0), control, true));
            Assert.False(MouseHelper.IgnoreMouseClick(UI.Mouse(20, 10), control, true));
            Assert.True(MouseHelper.IgnoreMouseClick(UI.Mouse(21, 5), control, true));
            Assert.True(MouseHelper.IgnoreMouseClick(UI.Mouse(5, -1), control, true));
            Assert.True(MouseHelper.IgnoreMouseClick(UI.Mouse(5, 5, MouseButtons.Right), control, true));
            Assert.True(MouseHelper.IgnoreMouseClick(UI.Mouse(5, 5), control, false));
            // The overloads without a control check only the enabled flag and the button: x 500
            // passes when enabled, and the one-argument form ignores a middle click.
            Assert.True(MouseHelper.IgnoreMouseClick(UI.Mouse(5, 5), false));
            Assert.False(MouseHelper.IgnoreMouseClick(UI.Mouse(500, 5), true));
            Assert.True(MouseHelper.IgnoreMouseClick(UI.Mouse(5, 5, MouseButtons.Middle)));
        }
    }
}
