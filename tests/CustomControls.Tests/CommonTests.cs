/*
 * Tests for the Common helpers: DPI scaling, bitmap scaling, hierarchy scaling with IScalable
 * hooks, the static UI event and the http prefix. The assembly-level CollectionBehavior stops
 * tests from running in parallel. That keeps tests touching shared static state, such as
 * Eventing.UIEvent, Trace.Listeners and ScalableProbe.Calls, from overlapping.
 */
using System.Collections.Generic;
using System.Drawing;
using Intel.Mobile.WiMAXCU.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ScaleAndUnscaleRoundTripAtTheRunningDpi()
        {
            using (Graphics g = Graphics.FromHwnd(System.IntPtr.Zero))
            {
                // DPI is read here the same way DPIUtils reads it, so the test passes at any DPI.
                Assert.Equal(g.DpiY / 96.0, DPIUtils.ScaleFactorY);
                Assert.Equal((int)System.Math.Round(100 * g.DpiX / 96.0), DPIUtils.ScaleX(100));
            }
            foreach (int value in new[] { 1, 7, 333 })
            {
                // At a factor of 1.25, 7 scales to 8.75, rounds to 9, unscales to 7.2 and rounds
                // back to 7.
                Assert.Equal(value, DPIUtils.UnscaleX(DPIUtils.ScaleX(value)));
                Assert.Equal(value, DPIUtils.UnscaleY(DPIUtils.ScaleY(value)));
            }
        }

        [Fact]
        public void ScaleBitmapKeepsTheBitmapAtOneAndResizesOtherwise()
        {
            Bitmap source = new Bitmap(10, 8);
            using (Graphics g = Graphics.FromImage(source))
            {
                g.Clear(Color.Red);
            }

            Assert.Same(source, ScalingUtils.ScaleBitmap(source, 1, 1));
            // Factors 2 and 0.5 turn 10×8 into 20×4. The interior pixel (10, 2) avoids edges where
            // bicubic filtering may blend colours.
            Bitmap scaled = ScalingUtils.ScaleBitmap(source, 2, 0.5);
            Assert.NotSame(source, scaled);
            Assert.Equal(new Size(20, 4), scaled.Size);
            Assert.Equal(Color.Red.ToArgb(), scaled.GetPixel(10, 2).ToArgb());
        }

        [Fact]
        public void ScaleControlHierarchyScalesChildrenBetweenTheHooks()
        {
            // Calls is shared across probes, so it is emptied before recording.
            ScalableProbe.Calls.Clear();
            ScalableProbe parent = new ScalableProbe { Name = "parent", Location = new Point(5, 6), Size = new Size(200, 100) };
            ScalableProbe child = new ScalableProbe { Name = "child", Location = new Point(10, 20), Size = new Size(30, 40) };
            parent.Controls.Add(child);

            ScalingUtils.ScaleControlHierarchy(parent);

            // The child's hooks run inside the parent's, after parent.pre and before parent.post.
            Assert.Equal(new[] { "parent.pre", "child.pre", "child.post", "parent.post" }, ScalableProbe.Calls);
            Assert.Equal(new Point(DPIUtils.ScaleX(10), DPIUtils.ScaleY(20)), child.Location);
            Assert.Equal(new Size(DPIUtils.ScaleX(30), DPIUtils.ScaleY(40)), child.Size);
            Assert.Equal(new Size(DPIUtils.ScaleX(200), DPIUtils.ScaleY(100)), parent.Size);
        }

        [Fact]
        public void GenerateUIEventReachesASubscriber()
        {
            List<string> seen = new List<string>();
            Eventing.UIEventDelegate handler = (name, sender) => seen.Add(name + ":" + sender);
            Eventing.UIEvent += handler;
            try
            {
                Eventing.GenerateUIEvent("WiMAXUI.Test", "me");
            }
            finally
            {
                // Removing the handler in finally leaves no subscriber on the static event, even
                // when the call throws.
                Eventing.UIEvent -= handler;
            }
            Assert.Equal(new[] { "WiMAXUI.Test:me" }, seen);
        }

        [Fact]
        public void AddHttpPrefixAddsASchemeOnlyWhereNoneIsGiven()
        {
            Assert.Equal("http://www.example.com", MiscUtilities.AddHttpPrefix("www.example.com"));
            // Any "://" keeps the url unchanged, so https is not rewritten.
            Assert.Equal("https://example.com/a", MiscUtilities.AddHttpPrefix("https://example.com/a"));
        }
    }
}
