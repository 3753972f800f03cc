/*
 * Tests for the custom button family: CustomButton, the push and drop-down push buttons, the label
 * pairs, the help pair, the menu button, the caret and arrow buttons and the check box. Each test
 * builds a control, drives it with press, release, click, Space and raised-event calls, and then
 * checks the chosen bitmap, sampled pixel colours, event counts or senders, and sizes. Expected
 * widths come from text measured at screen DPI and converted with DPIUtils.UnscaleX, so the checks
 * hold at any DPI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class ButtonTests
    {
        // Job 13: Direction picks the bitmaps, a click raises ArrowButtonMouseUp, ToolTip is forwarded.
        [Fact]
        public void UpDownArrowPicksItsBitmapsAndRaisesArrowButtonMouseUp()
        {
            CustomButtonUpDownArrow arrow = new CustomButtonUpDownArrow();
            List<object> senders = new List<object>();
            arrow.ArrowButtonMouseUp += (sender, e) => senders.Add(sender);

            // Setting Direction swaps the inner Button's bitmaps at once, so each assignment can
            // be checked without painting.
            arrow.Direction = CustomButtonUpDownArrow.ArrowButtonDirection.DOWN;
            Assert.Same(ImageHelper.BtnArrowDown, arrow.Button.BitmapNormal);
            Assert.Same(ImageHelper.BtnArrowDownDn, arrow.Button.BitmapPressed);
            // After switching back to UP the rollover bitmap must be the UP one, which shows the
            // second assignment replaced the DOWN set.
            arrow.Direction = CustomButtonUpDownArrow.ArrowButtonDirection.UP;
            Assert.Same(ImageHelper.BtnArrowUpRoll, arrow.Button.BitmapRollover);
            arrow.ToolTip = "Move up";
            Assert.Equal("Move up", arrow.Button.ToolTip);

            // The click goes to the inner Button, and the sender the event carries is that inner
            // Button, not the arrow control.
            UI.Click(arrow.Button, 2, 2);
            Assert.Equal(new object[] { arrow.Button }, senders);
        }
    

        /// <summary>
        /// Samples the pixel two in from the left on the middle row and returns it as ARGB. Color
        /// values read with GetPixel never equal named colours such as Color.Red under ==, so the
        /// int form is compared.
        /// </summary>
        private static int Colour(Control control)
        {
            return UI.Paint(control).GetPixel(2, control.Height / 2).ToArgb();
        }

        // Job 6: the bitmap follows the state; Pressed fires on a valid left release or Space; the
        // tooltip shows on entry.
        [Fact]
        public void ButtonBitmapFollowsTheStateAndPressedFiresOnAValidRelease()
        {
            // Each state gets its own colour, so one pixel tells which bitmap was drawn.
            CustomButton button = new CustomButton
            {
                BitmapNormal = UI.Solid(Color.Red),
                BitmapRollover = UI.Solid(Color.Green),
                BitmapPressed = UI.Solid(Color.Blue),
                BitmapDisabled = UI.Solid(Color.Black),
                ToolTip = "Help"
            };
            int pressed = 0;
            button.Pressed += (sender, e) => pressed++;
            Form form = UI.Show(button);

            // With no mouse activity the normal bitmap is drawn.
            Assert.Equal(Color.Red.ToArgb(), Colour(button));
            // Enter plus a move inside the button give the rollover colour and show the tooltip.
            // The tooltip is read from the private _tt field by name.
            UI.Raise(button, "OnMouseEnter", EventArgs.Empty);
            UI.Raise(button, "OnMouseMove", UI.Mouse(2, 2));
            Assert.Equal(Color.Green.ToArgb(), Colour(button));
            Assert.Equal("Help", ((ToolTip)UI.Get(button, "_tt")).GetToolTip(button));
            // While the left button is held, the pressed bitmap shows.
            UI.Press(button, 2, 2);
            Assert.Equal(Color.Blue.ToArgb(), Colour(button));
            // Of these four releases only the first left release at (2, 2) and the Space key-up
            // count. The right-button release and the release at x = 40 add nothing, which leaves
            // 2.
            UI.Release(button, 2, 2);
            UI.Release(button, 2, 2, MouseButtons.Right);
            UI.Release(button, 40, 2);
            UI.Space(button, "OnKeyUp");
            Assert.Equal(2, pressed);

            // Disabling switches to the disabled bitmap, and a later click no longer counts.
            button.Enabled = false;
            Assert.Equal(Color.Black.ToArgb(), Colour(button));
            UI.Click(button, 2, 2);
            Assert.Equal(2, pressed);
            // Moving a hidden button must leave it hidden.
            button.Visible = false;
            button.Location = new Point(30, 30);
            Assert.False(button.Visible);
            form.Close();

            // Without a disabled bitmap, a disabled button keeps its normal look.
            CustomButton plain = new CustomButton { BitmapNormal = UI.Solid(Color.Red), Enabled = false };
            Assert.Equal(Color.Red.ToArgb(), Colour(plain));
        }

        // Job 7: the caption is drawn over the pieces; the width is caption plus end caps (doubled
        // on request) and at least the minimum; a press counts only while BtnEnabled.
        [Fact]
        public void PushButtonDrawsItsCaptionSizesToItAndPressesWhileEnabled()
        {
            // Height 16 keeps the sampled row y = 14 inside the button.
            CustomButtonPush push = new CustomButtonPush { BtnText = "Connect to the network", Height = 16 };
            int caption;
            using (Graphics g = push.CreateGraphics())
            {
                // Width is compared in unscaled pixels, so the caption measured at screen DPI is
                // unscaled first.
                caption = DPIUtils.UnscaleX(SizeHelper.MeasureDisplayStringWidth(g, push.BtnText, push.Font));
            }
            // Each end cap adds 10, so a 100-pixel caption gives a width of 120.
            Assert.Equal(caption + 2 * 10, push.Width);
            push.BtnDoubleEndCaps = true;
            // BtnText is set again after BtnDoubleEndCaps, so the check does not rely on the flag
            // resizing the button on its own.
            push.BtnText = push.BtnText;
            // Doubled caps add 20 each, so the same 100-pixel caption now gives 140.
            Assert.Equal(caption + 2 * 20, push.Width);
            push.BtnText = "OK";
            // "OK" plus the caps is narrower than the minimum, so the width is the minimum, 75.
            Assert.Equal(75, push.Width);

            Bitmap painted = UI.Paint(push);
            // x = 1 lies inside the 10-pixel left end cap, where no caption ink is expected.
            Assert.Equal(UI.Placeholder.ToArgb(), painted.GetPixel(1, 14).ToArgb());
            // The caption counts as drawn if any pixel is pure white, so the check does not depend
            // on where the text lands.
            bool captionDrawn = false;
            for (int x = 0; x < push.Width; x++)
                for (int y = 0; y < push.Height; y++)
                    captionDrawn |= painted.GetPixel(x, y).ToArgb() == Color.White.ToArgb();
            Assert.True(captionDrawn);

            int pressed = 0;
            push.Pressed += (sender, e) => pressed++;
            // Click and Space both count while BtnEnabled is true. Once it is cleared neither
            // does, so the total stays 2.
            UI.Click(push, 2, 2);
            UI.Space(push, "OnKeyUp");
            push.BtnEnabled = false;
            UI.Click(push, 2, 2);
            UI.Space(push, "OnKeyUp");
            Assert.Equal(2, pressed);
            Assert.False(push.TabStop);
        }

        // Job 8: a press or Space opens TheContextMenu; the extra space is kept. A menu without
        // items returns at once after Popup under Mono, so the test needs no menu loop.
        [Fact]
        public void DropDownOpensItsMenuOnAPressOrSpaceAndKeepsItsExtraSpace()
        {
            CustomButtonPushDropDown dropDown = new CustomButtonPushDropDown { BtnText = "Connect to the network" };
            CustomButtonPush push = new CustomButtonPush { BtnText = "Connect to the network" };
            // With the same caption both buttons measure the same text, so only ExtraSpace
            // separates their widths.
            Assert.Equal(push.Width + CustomButtonPushDropDown.ExtraSpace, dropDown.Width);

            ContextMenu menu = new ContextMenu();
            List<Control> openedOn = new List<Control>();
            // Recording SourceControl shows both that the menu opened and on which control.
            menu.Popup += (sender, e) => openedOn.Add(menu.SourceControl);
            dropDown.TheContextMenu = menu;
            Form form = UI.Show(dropDown);
            // A left press and a Space key-down open the menu. The right press and the press after
            // BtnEnabled is cleared do not, which leaves two entries.
            UI.Press(dropDown, 3, 3);
            UI.Space(dropDown, "OnKeyDown");
            UI.Press(dropDown, 3, 3, MouseButtons.Right);
            dropDown.BtnEnabled = false;
            UI.Press(dropDown, 3, 3);
            Assert.Equal(new Control[] { dropDown, dropDown }, openedOn);
            form.Close();
        }

        // Job 9: icon and label are drawn; MultiLine splits at the middle-most white space;
        // ResizeMe fits the text.
        [Fact]
        public void LabelPairSplitsAtTheMiddleMostSpaceAndFitsItsText()
        {
            CustomButtonLabelPair pair = new CustomButtonLabelPair { ButtonBitmapNormal = UI.Solid(Color.Red), Text = "Connect to network" };
            pair.ResizeMe();
            int oneLineHeight = pair.Height;
            using (Graphics g = pair.CreateGraphics())
            {
                // Expected width is a 16-pixel icon, a 3-pixel gap, the text width truncated to
                // int and then unscaled, and 3 more pixels.
                Assert.Equal(16 + 3 + DPIUtils.UnscaleX((int)g.MeasureString(pair.Text, pair.Font).Width) + 3, pair.Width);
            }
            Bitmap painted = UI.Paint(pair);
            Assert.Equal(Color.Red.ToArgb(), painted.GetPixel(2, pair.Height / 2).ToArgb());
            bool labelDrawn = false;
            // Any non-transparent pixel from x = 19 onward, past the 16 + 3 of icon and gap,
            // counts as label ink.
            for (int x = 19; x < pair.Width; x++)
                labelDrawn |= painted.GetPixel(x, pair.Height / 2).A > 0;
            Assert.True(labelDrawn);

            pair.MultiLine = true;
            // "Connect to network" has spaces at index 7 and 10 and its middle is 9. Index 10 is
            // closer, giving "Connect to" and "network".
            Assert.Equal(new[] { "Connect to", "network" }, UI.Call(pair, "GetLinesToDraw"));
            pair.ResizeMe();
            Assert.True(pair.Height > oneLineHeight);
            // Painted on a bitmap twice the pair's height, no text may fall below the pair, and
            // the block starts near the top.
            Bitmap tall = new Bitmap(pair.Width, pair.Height * 2);
            using (Graphics g = Graphics.FromImage(tall))
            {
                UI.Raise(pair, "OnPaint", new PaintEventArgs(g, pair.ClientRectangle));
            }
            // A row is inked if any pixel from x = 19 rightward has alpha above zero. The first
            // and last such rows bound the text block.
            List<int> inkedRows = Enumerable.Range(0, tall.Height).Where(y => Enumerable.Range(19, pair.Width - 19).Any(x => tall.GetPixel(x, y).A > 0)).ToList();
            Assert.True(inkedRows.Last() < pair.Height);
            Assert.True(inkedRows.First() < pair.Height / 4);
            // A single word gives one line, and a lone trailing space causes no split and stays in
            // the line. Empty Text gives no lines at all.
            pair.Text = "Connect";
            Assert.Equal(new[] { "Connect" }, UI.Call(pair, "GetLinesToDraw"));
            pair.Text = "Connect ";
            Assert.Equal(new[] { "Connect " }, UI.Call(pair, "GetLinesToDraw"));
            pair.Text = "";
            Assert.Empty((string[])UI.Call(pair, "GetLinesToDraw"));
            pair.Enabled = false;
            // Disabled, with only ButtonBitmapNormal set, the icon still paints red.
            Assert.Equal(Color.Red.ToArgb(), UI.Paint(pair).GetPixel(2, pair.Height / 2).ToArgb());
        }

        // Job 10: shows "Help", raises HelpBtnPressed on a valid click, and keeps its right edge.
        [Fact]
        public void HelpPairShowsHelpRaisesHelpBtnPressedAndKeepsItsRightEdge()
        {
            CustomHelpButtonLabelPair help = new CustomHelpButtonLabelPair { Location = new Point(200, 10), Width = 150 };
            // The help pair holds its label pair as its first child.
            CustomButtonLabelPair inner = (CustomButtonLabelPair)help.Controls[0];
            Assert.Equal("Help", inner.Text);
            List<object> senders = new List<object>();
            help.HelpBtnPressed += (sender, e) => senders.Add(sender);
            // Only the left click inside counts. The right click and the release at inner.Width +
            // 5, outside the pair, add nothing, and the recorded sender is the inner pair.
            UI.Click(inner, 2, 2);
            UI.Click(inner, 2, 2, MouseButtons.Right);
            UI.Release(inner, inner.Width + 5, 2);
            Assert.Equal(new object[] { inner }, senders);

            // ResizeMe gives the help control its inner pair's size while Right stays at 200 + 150
            // = 350, so Left moves by the change in width.
            help.ResizeMe();
            Assert.Equal(inner.Size, help.Size);
            Assert.Equal(350, help.Right);
        }

        // Job 11: a press or Space opens TheContextMenu.
        [Fact]
        public void MenuButtonOpensItsMenuOnAPressOrSpace()
        {
            CustomMenuButton button = new CustomMenuButton { Text = "Menu" };
            ContextMenu menu = new ContextMenu();
            int opened = 0;
            menu.Popup += (sender, e) => opened++;
            button.TheContextMenu = menu;
            Form form = UI.Show(button);
            // The left press and the Space key-down open the menu. The right press and the press
            // while disabled do not.
            UI.Press(button, 2, 2);
            UI.Space(button, "OnKeyDown");
            UI.Press(button, 2, 2, MouseButtons.Right);
            button.Enabled = false;
            UI.Press(button, 2, 2);
            Assert.Equal(2, opened);
            Assert.Same(button, menu.SourceControl);
            form.Close();
        }

        // Job 12: Direction picks the bitmaps, the inner button's presses reach this control's
        // handlers, and ToolTip reads back what was set.
        [Fact]
        public void CaretPicksItsBitmapsAndPassesTheInnerButtonsPressesOn()
        {
            CustomButtonLeftRightCaret caret = new CustomButtonLeftRightCaret();
            CustomButton inner = (CustomButton)caret.Controls[0];
            // Double_Right uses the doubled grey caret set, which includes a separate
            // rollover-with-focus bitmap.
            caret.Direction = CustomButtonLeftRightCaret.CaretButtonDirection.Double_Right;
            Assert.Same(ImageHelper.BtnCaretRightDblGry, inner.BitmapNormal);
            Assert.Same(ImageHelper.BtnCaretRightDblGryRollTab, inner.BitmapRolloverFocus);
            caret.Direction = CustomButtonLeftRightCaret.CaretButtonDirection.Left;
            Assert.Same(ImageHelper.BtnCaretLeftGryDn, inner.BitmapPressed);

            List<string> seen = new List<string>();
            caret.MouseDown += (sender, e) => seen.Add("down");
            caret.MouseUp += (sender, e) => seen.Add("up");
            // The handlers sit on the caret but the click goes to the inner button. Seeing down
            // then up shows the inner mouse events reach the caret in order.
            UI.Click(inner, 2, 2);
            Assert.Equal(new[] { "down", "up" }, seen);

            // Setting the tooltip twice checks that the second value replaces the first.
            caret.ToolTip = "Back";
            caret.ToolTip = "Previous";
            Assert.Equal("Previous", caret.ToolTip);
        }

        // Job 14: a click toggles Checked and raises CheckedChanged; the bitmap follows Checked
        // and the state.
        [Fact]
        public void CheckBoxTogglesOnAClickAndDrawsItsState()
        {
            CustomCheckBox box = new CustomCheckBox { Text = "Connect automatically" };
            List<bool> changes = new List<bool>();
            box.CheckedChanged += (sender, isChecked) => changes.Add(isChecked);
            // GetBitmapToDraw is called by name. Unchecked, enabled and idle, it picks the empty
            // box.
            Assert.Same(ImageHelper.BtnCheckboxEmpty, UI.Call(box, "GetBitmapToDraw"));

            // A left click flips Checked to true and raises CheckedChanged with the new value.
            UI.Click(box, 2, 2);
            Assert.True(box.Checked);
            Assert.Same(ImageHelper.BtnCheckboxFull, UI.Call(box, "GetBitmapToDraw"));
            UI.Raise(box, "OnMouseEnter", EventArgs.Empty);
            UI.Raise(box, "OnMouseMove", UI.Mouse(2, 2));
            // Checked plus hover gives the full rollover bitmap.
            Assert.Same(ImageHelper.BtnCheckboxFullRoll, UI.Call(box, "GetBitmapToDraw"));
            UI.Press(box, 2, 2);
            Assert.Same(ImageHelper.BtnCheckboxFullDn, UI.Call(box, "GetBitmapToDraw"));
            // This release completes a second click and unchecks the box.
            UI.Release(box, 2, 2);
            Assert.False(box.Checked);
            // The right click, and the click after disabling, change nothing, so CheckedChanged
            // saw exactly true then false.
            UI.Click(box, 2, 2, MouseButtons.Right);
            box.Enabled = false;
            // Disabled and unchecked picks the empty NA bitmap.
            Assert.Same(ImageHelper.BtnCheckboxEmptyNA, UI.Call(box, "GetBitmapToDraw"));
            UI.Click(box, 2, 2);
            Assert.Equal(new[] { true, false }, changes);
        }
    }
}
