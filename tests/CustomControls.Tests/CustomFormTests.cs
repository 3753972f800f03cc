using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class CustomFormTests
    {
        private static CustomForm NewForm(FormTypeEnum type)
        {
            return new CustomForm { FormType = type, Text = "WiMAX", Size = new Size(400, 300) };
        }

        // The centre of the close button, from the same images the form lays it out with.
        private static Point CloseButtonCentre(CustomForm form)
        {
            Bitmap close = form.FormType == FormTypeEnum.Dialog ? ImageHelper.BtnClose : ImageHelper.AlertBtnClose;
            Bitmap corner = form.FormType == FormTypeEnum.Dialog ? ImageHelper.FrameTopRightCorner : ImageHelper.AlertFrameTopRightCorner;
            Bitmap top = form.FormType == FormTypeEnum.Dialog ? ImageHelper.FrameTopPixel : ImageHelper.AlertFrameTopPixel;
            return new Point(form.Width - corner.Width - close.Width / 2, (top.Height + 3 - close.Height) / 2 + close.Height / 2);
        }

        // Job 2: close and minimize act on a press and release over them, and only then.
        [Fact]
        public void CloseAndMinimizeButtonsActOnAPressAndReleaseOverThem()
        {
            CustomForm form = NewForm(FormTypeEnum.Dialog);
            form.Show();
            Point close = CloseButtonCentre(form);

            UI.Press(form, close.X, close.Y);
            UI.Release(form, 10, 150);
            Assert.False(form.IsDisposed);
            UI.Click(form, close.X, close.Y, MouseButtons.Right);
            Assert.False(form.IsDisposed);
            UI.Click(form, close.X, close.Y);
            Assert.True(form.IsDisposed);

            CustomForm noClose = NewForm(FormTypeEnum.TaskTrayWithoutCloseBtn);
            noClose.Show();
            UI.Click(noClose, close.X, close.Y);
            Assert.False(noClose.IsDisposed);
            noClose.Close();

            // Minimize is read back before the window exists: without a window manager the X
            // server keeps no minimized state.
            CustomForm tray = NewForm(FormTypeEnum.TaskTrayWithCloseBtn);
            Point minimize = CloseButtonCentre(tray);
            minimize.X -= ImageHelper.AlertBtnClose.Width / 2 + ImageHelper.BtnMinimize.Width / 2;
            CustomForm dialog = NewForm(FormTypeEnum.Dialog);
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
    }
}
