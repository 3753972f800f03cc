/*
 * Tests for CustomForm: painting and corner clipping for each FormType, the title bar's close and
 * minimize buttons and their tooltips, the frame bitmaps the types share, the dashboard show/hide
 * link, dragging, resizing, the system menu and ScaleMe. RecordingForm notes every window message
 * number before passing it to the base WndProc, so tests can see which messages reached the form.
 * CloseButtonCentre recomputes the close button's position from ImageHelper bitmaps, so clicks
 * land on it whatever the images' sizes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class CustomFormTests
    {
        private class RecordingForm : CustomForm
        {
            public readonly List<int> Messages = new List<int>();

            protected override void WndProc(ref Message m)
            {
                Messages.Add(m.Msg);
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Message numbers matched against RecordingForm.Messages.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int WM_POPUPSYSTEMMENU = 0x313;

        private static CustomForm NewForm(FormTypeEnum type)
        {
            return new CustomForm { FormType = type, Text = "WiMAX", Size = new Size(400, 300) };
        }

        // The centre of the close button, from the same images the form lays it out with.
        private static Point CloseButtonCentre(CustomForm form)
        {
            // Dialog uses the window-frame images and every other type the alert images.
            Bitmap close = form.FormType == FormTypeEnum.Dialog ? ImageHelper.BtnClose : ImageHelper.AlertBtnClose;
            Bitmap corner = form.FormType == FormTypeEnum.Dialog ? ImageHelper.FrameTopRightCorner : ImageHelper.AlertFrameTopRightCorner;
            Bitmap top = form.FormType == FormTypeEnum.Dialog ? ImageHelper.FrameTopPixel : ImageHelper.AlertFrameTopPixel;
            // x is the right edge less the top-right corner and half the button. y centres the
            // button in the top strip plus 3. For example, a 20-pixel button under a 30-pixel
            // strip gives (33 - 20) / 2 + 10 = 6 + 10 = 16.
            return new Point(form.Width - corner.Width - close.Width / 2, (top.Height + 3 - close.Height) / 2 + close.Height / 2);
        }

        // Job 1: every FormType paints its frame, icon or title graphic and text without a logged
        // error and clips its rounded corners; the title bar buttons show their tooltips.
        [Fact]
        public void ShownFormPaintsEachTypeClipsItsCornersAndShowsButtonTooltips()
        {
            // The listener captures every line Logging writes while the forms paint, so an empty
            // log means nothing was logged at any level.
            StringWriter log = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                foreach (FormTypeEnum type in Enum.GetValues(typeof(FormTypeEnum)))
                {
                    CustomForm form = NewForm(type);
                    form.Show();
                    Bitmap painted = UI.Paint(form);
                    Assert.Equal(UI.Placeholder.ToArgb(), painted.GetPixel(form.Width / 2, 2).ToArgb());
                    // The corner pixel (0, 0) must fall outside Region while the top-centre pixel
                    // is inside it.
                    Assert.False(form.Region.IsVisible(0, 0));
                    Assert.True(form.Region.IsVisible(form.Width / 2, 0));
                    form.Close();
                }
                listener.Flush();
                Assert.Equal("", log.ToString());
            }
            finally
            {
                // Removing the listener in finally keeps it out of later tests.
                Trace.Listeners.Remove(listener);
            }

            CustomForm tray = NewForm(FormTypeEnum.TaskTrayWithCloseBtn);
            tray.Show();
            ToolTip tooltip = (ToolTip)UI.Get(tray, "TitlebarButtonsTooltip");
            Point close = CloseButtonCentre(tray);
            // Minimize sits one close-button width left of close. Hovering over each sets the
            // form's tooltip text, and moving to (200, 150) clears it.
            UI.Raise(tray, "OnMouseMove", UI.Mouse(close.X, close.Y));
            Assert.Equal("Close", tooltip.GetToolTip(tray));
            UI.Raise(tray, "OnMouseMove", UI.Mouse(close.X - ImageHelper.AlertBtnClose.Width, close.Y));
            Assert.Equal("Minimize", tooltip.GetToolTip(tray));
            UI.Raise(tray, "OnMouseMove", UI.Mouse(200, 150));
            Assert.Equal("", tooltip.GetToolTip(tray));
            tray.Close();
        }

        // Job 2: close and minimize act on a press and release over them, and only then.
        [Fact]
        public void CloseAndMinimizeButtonsActOnAPressAndReleaseOverThem()
        {
            CustomForm form = NewForm(FormTypeEnum.Dialog);
            form.Show();
            Point close = CloseButtonCentre(form);

            // A press on close released elsewhere, and a right click, leave the form open. Only a
            // left press and release on close dispose it.
            UI.Press(form, close.X, close.Y);
            UI.Release(form, 10, 150);
            Assert.False(form.IsDisposed);
            UI.Click(form, close.X, close.Y, MouseButtons.Right);
            Assert.False(form.IsDisposed);
            UI.Click(form, close.X, close.Y);
            Assert.True(form.IsDisposed);

            CustomForm noClose = NewForm(FormTypeEnum.TaskTrayWithoutCloseBtn);
            noClose.Show();
            // Without a close button, a click at the same point does nothing.
            UI.Click(noClose, close.X, close.Y);
            Assert.False(noClose.IsDisposed);
            noClose.Close();

            // Minimize is read back before the window exists: without a window manager the X
            // server keeps no minimized state.
            CustomForm tray = NewForm(FormTypeEnum.TaskTrayWithCloseBtn);
            Point minimize = CloseButtonCentre(tray);
            // Steps left from the close centre to the minimize centre: half the close width plus
            // half the minimize width.
            minimize.X -= ImageHelper.AlertBtnClose.Width / 2 + ImageHelper.BtnMinimize.Width / 2;
            CustomForm dialog = NewForm(FormTypeEnum.Dialog);
            // The dialog stays Normal after a click at the minimize point.
            UI.Click(dialog, minimize.X, minimize.Y);
            Assert.Equal(FormWindowState.Normal, dialog.WindowState);
            UI.Press(tray, minimize.X, minimize.Y);
            UI.Release(tray, 10, 150);
            Assert.Equal(FormWindowState.Normal, tray.WindowState);
            UI.Click(tray, minimize.X, minimize.Y);
            Assert.Equal(FormWindowState.Minimized, tray.WindowState);
        }

        // Both TaskTray types draw the alert frame; the others the window frame.
        [Fact]
        public void BothTaskTrayTypesUseTheAlertFrame()
        {
            CustomForm withClose = NewForm(FormTypeEnum.TaskTrayWithCloseBtn);
            CustomForm withoutClose = NewForm(FormTypeEnum.TaskTrayWithoutCloseBtn);
            CustomForm dialog = NewForm(FormTypeEnum.Dialog);
            int checkedGetters = 0;
            // Each non-public instance Bitmap property is read on all three forms. The two tray
            // types must return the same object and the Dialog a different one. The count of 16
            // fails the test if such properties are added or removed.
            foreach (PropertyInfo getter in typeof(CustomForm).GetProperties(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (getter.PropertyType != typeof(Bitmap))
                    continue;
                Assert.Same(getter.GetValue(withClose), getter.GetValue(withoutClose));
                Assert.NotSame(getter.GetValue(dialog), getter.GetValue(withoutClose));
                checkedGetters++;
            }
            Assert.Equal(16, checkedGetters);
        }
    

        // Job 3: the show/hide link follows Expanded and ShowHideState; it or a title double-click
        // asks for the other dashboard mode.
        [Fact]
        public void DashboardLinkFollowsExpandedAndStateAndAsksForTheOtherMode()
        {
            CustomForm form = NewForm(FormTypeEnum.TaskTrayWithCloseBtn);
            form.Show();
            // The link is a private field read by name. The form is painted before each check, so
            // the test does not rely on the link changing as soon as a property is set.
            LinkLabel link = (LinkLabel)UI.Get(form, "_showHideLbl");
            UI.Paint(form);
            Assert.Equal("Show network list", link.Text);
            Assert.True(link.Visible && link.Enabled);
            form.Expanded = true;
            UI.Paint(form);
            Assert.Equal("Hide network list", link.Text);
            form.ShowHideState = ShowHideStateEnum.Disabled;
            UI.Paint(form);
            Assert.True(link.Visible);
            Assert.False(link.Enabled);
            form.ShowHideState = ShowHideStateEnum.Hidden;
            UI.Paint(form);
            Assert.False(link.Visible);

            using (UIEvents events = new UIEvents())
            {
                form.ShowHideState = ShowHideStateEnum.Enabled;
                // The link click and the title double-click at (200, 5) each give one event, and
                // the double-click while Disabled gives none, which leaves two names.
                UI.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                UI.Raise(form, "OnMouseDown", UI.Mouse(200, 5, MouseButtons.Left, 2));
                form.ShowHideState = ShowHideStateEnum.Disabled;
                UI.Raise(form, "OnMouseDown", UI.Mouse(200, 5, MouseButtons.Left, 2));
                Assert.Equal(new[] { "WiMAXUI.OnChangePreferredDashboardMode", "WiMAXUI.OnChangePreferredDashboardMode" }, events.Names);
            }
            form.Close();
        }

        // Job 4: a title press on a dialog starts a drag and hands on the caption message, the
        // grip resizes a Resizable form, and an icon click or title right-click asks for the menu.
        [Fact]
        public void TitlePressDragsTheGripResizesAndTheSystemMenuIsAskedFor()
        {
            RecordingForm dialog = new RecordingForm { FormType = FormTypeEnum.Dialog, Text = "WiMAX", Size = new Size(400, 300) };
            RecordingForm tray = new RecordingForm { FormType = FormTypeEnum.TaskTrayWithCloseBtn, Text = "WiMAX", Size = new Size(400, 300) };
            dialog.Show();
            tray.Show();
            using (UIEvents events = new UIEvents())
            {
                // A title click on the tray form raises nothing and sends no WM_NCLBUTTONDOWN. On
                // the dialog it raises WiMAXUI.OnWindowDragStart once, and the caption message
                // reaches WndProc.
                UI.Click(tray, 200, 5);
                UI.Click(dialog, 200, 5);
                Assert.Equal(new[] { "WiMAXUI.OnWindowDragStart" }, events.Names);
                Assert.DoesNotContain(WM_NCLBUTTONDOWN, tray.Messages);
                Assert.Contains(WM_NCLBUTTONDOWN, dialog.Messages);
            }

            // While Resizable is false, a drag from (396, 296) to (406, 301) changes nothing. Once
            // it is true, the same drag adds 10 × 5, giving 410 × 305.
            UI.Press(dialog, 396, 296);
            UI.Raise(dialog, "OnMouseMove", UI.Mouse(406, 301));
            UI.Release(dialog, 406, 301);
            Assert.Equal(new Size(400, 300), dialog.Size);
            dialog.Resizable = true;
            UI.Press(dialog, 396, 296);
            UI.Raise(dialog, "OnMouseMove", UI.Mouse(406, 301));
            UI.Release(dialog, 406, 301);
            Assert.Equal(new Size(410, 305), dialog.Size);

            // The title right-click and the icon click just past the top-left corner ask for the
            // system menu. The client-area right click at (200, 150) does not, so there are two
            // WM_POPUPSYSTEMMENU and no WM_NCLBUTTONDOWN.
            dialog.Messages.Clear();
            UI.Click(dialog, 200, 5, MouseButtons.Right);
            UI.Click(dialog, ImageHelper.FrameTopLeftCorner.Width + 2, 5);
            UI.Click(dialog, 200, 150, MouseButtons.Right);
            Assert.Equal(2, dialog.Messages.FindAll(m => m == WM_POPUPSYSTEMMENU).Count);
            Assert.DoesNotContain(WM_NCLBUTTONDOWN, dialog.Messages);
            dialog.Close();
            tray.Close();
        }

        // Job 5: ScaleMe scales the form and, between their IScalable hooks, its children.
        [Fact]
        public void ScaleMeScalesTheFormAndItsChildrenBetweenTheirHooks()
        {
            CustomForm form = NewForm(FormTypeEnum.Dialog);
            ScalableProbe.Calls.Clear();
            ScalableProbe probe = new ScalableProbe { Name = "probe", Location = new Point(10, 40), Size = new Size(50, 20) };
            form.Controls.Add(probe);

            // ScaleMe is called by name. Afterwards the form's 400 × 300, the probe's bounds (10,
            // 40, 50, 20) and a single pre/post pair from the probe are checked, and Resizable is
            // still false.
            UI.Call(form, "ScaleMe");

            Assert.Equal(new Size(DPIUtils.ScaleX(400), DPIUtils.ScaleY(300)), form.Size);
            Assert.Equal(new Rectangle(DPIUtils.ScaleX(10), DPIUtils.ScaleY(40), DPIUtils.ScaleX(50), DPIUtils.ScaleY(20)), probe.Bounds);
            Assert.Equal(new[] { "probe.pre", "probe.post" }, ScalableProbe.Calls);
            Assert.False(form.Resizable);
        }
    }
}
