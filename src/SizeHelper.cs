/*
 * Text measuring and layout helpers. MeasureDisplayStringWidth measures the drawn width of a
 * string using GDI+ character ranges. The other two helpers split text at CRLF and use it to count
 * wrapped lines or to find the widest line for a control's size. ResizeCustomControls walks a
 * control tree depth-first and calls ResizeMe on each ICustomControl before visiting its children.
 */
using System;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using ScalingUtils = Intel.Mobile.WiMAXCU.Common.ScalingUtils;
using DPIUtils = Intel.Mobile.WiMAXCU.Common.DPIUtils;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public static class SizeHelper
    {
        public static int CountLinesToDisplayTextInLabel(Graphics g, string text, Font font, int labelWidth)
        {
            // First split to lines
            string[] lines = Regex.Split(text, "\\r\\n");

            // Then count the lines
            int totalLines = 0;
            foreach (string line in lines)
            {
                int lineWidth = MeasureDisplayStringWidth(g, line, font);

                // Example: a width of 250 in a label 100 wide gives 2 + 1 = 3 lines, an empty line
                // gives 1, and exactly 200 gives 3. A labelWidth of 0 throws
                // DivideByZeroException.
                totalLines += lineWidth / labelWidth + 1;
            }

            return totalLines;
        }

        public static int MeasureDisplayStringWidth(Graphics g, string text, Font font)
        {
            // Empty or null text returns 0 without creating any GDI+ objects.
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            StringFormat format = new StringFormat();
            // Measurement takes place inside a fixed 1000 by 1000 layout box.
            RectangleF rect = new RectangleF(0, 0, 1000, 1000);
            CharacterRange[] ranges = { new CharacterRange(0, text.Length) };
            Region[] regions = new Region[1];

            format.SetMeasurableCharacterRanges(ranges);

            regions = g.MeasureCharacterRanges(text, font, rect, format);
            rect = regions[0].GetBounds(g);
            format.Dispose();
            regions[0].Dispose();

            // Example: a Right of 57.3 becomes (int)58.3 = 58, plus 4 padding, giving 62.
            return (int)(rect.Right + 1.0f) + 4;
        }

        public static Size GetRequiredSizeForText(Control c)
        {
            Size size = Size.Empty;

            if (!string.IsNullOrEmpty(c.Text))
            {
                float maxWidth = 0.0f;

                // Get graphics context
                string[] lines = Regex.Split(c.Text, "\r\n");
                if (lines != null)
                {
                    using (Graphics g = c.CreateGraphics())
                    {
                        foreach (string line in lines)
                        {
                            float lineWidth = MeasureDisplayStringWidth(g, line, c.Font);

                            if (lineWidth > maxWidth)
                                maxWidth = lineWidth;
                        }
                    }
                    // Example: a widest line of 120 and 3 lines at a Font.Height of 15 give
                    // Size(UnscaleX(120) + 10, UnscaleY(45)). Empty text returns Size.Empty.
                    size = new Size(DPIUtils.UnscaleX(Convert.ToInt32(maxWidth)) + 10, DPIUtils.UnscaleY(lines.Length * c.Font.Height));
                }
            }

            return size;
        }

        /// <summary>
        /// Used to scale the fonts of CustomControls.
        /// Starts scaling at the root.
        /// </summary>
        public static void ResizeCustomControls(Control.ControlCollection controls)
        {
            for (int i = 0; i < controls.Count; i++)
            {
                ResizeCustomControl(controls[i]);
            }
        }

        /// <summary>
        /// Used to scale the fonts of CustomControls.
        /// </summary>
        private static void ResizeCustomControl(Control control)
        {
            // ResizeMe runs before the children are visited, so a parent resizes before its
            // children.
            if (control is ICustomControl)
            {
                (control as ICustomControl).ResizeMe();
            }
            if (control.HasChildren)
            {
                ResizeCustomControls(control.Controls);
            }
        }
    }
}
