using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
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

            arrow.Direction = CustomButtonUpDownArrow.ArrowButtonDirection.DOWN;
            Assert.Same(ImageHelper.BtnArrowDown, arrow.Button.BitmapNormal);
            Assert.Same(ImageHelper.BtnArrowDownDn, arrow.Button.BitmapPressed);
            arrow.Direction = CustomButtonUpDownArrow.ArrowButtonDirection.UP;
            Assert.Same(ImageHelper.BtnArrowUpRoll, arrow.Button.BitmapRollover);
            arrow.ToolTip = "Move up";
            Assert.Equal("Move up", arrow.Button.ToolTip);

            UI.Click(arrow.Button, 2, 2);
            Assert.Equal(new object[] { arrow.Button }, senders);
        }
    }
}
