/*
 * Builds one CustomForm of the tray type with a close button, adds a push button, a progress bar,
 * a check box and an On/Off radio, and runs it as the main window. A handler on the static
 * Eventing.UIEvent prints every named UI event. When the dashboard-mode event arrives, that
 * handler flips form.Expanded, so any control that raises the event can toggle the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;
using Intel.Mobile.WiMAXCU.UI.CustomControls;

namespace Example
{
    /// <summary>
    /// A short tour of the library: a skinned window with a push button that moves a progress
    /// bar, a check box and an On/Off choice. Every action prints one line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            CustomForm form = new CustomForm();
            form.FormType = FormTypeEnum.TaskTrayWithCloseBtn;
            form.Text = "WiMAX";
            form.Resizable = true;
            form.Size = new Size(320, 240);

            CustomProgressBar progress = new CustomProgressBar();
            progress.Location = new Point(20, 80);
            progress.Size = new Size(280, 14);

            CustomButtonPush connect = new CustomButtonPush();
            connect.BtnText = "Connect";
            connect.Location = new Point(20, 40);
            connect.Height = ImageHelper.BtnBlueMidGry.Height;
            connect.Pressed += delegate
            {
                // Each press adds 20, and a value already at 100 or more resets to 0. Repeated
                // presses therefore give 20, 40, 60, 80, 100, 0.
                progress.Value = progress.Value >= 100 ? 0 : progress.Value + 20;
                Console.WriteLine("Connect pressed: progress " + progress.Value);
            };

            CustomCheckBox autoConnect = new CustomCheckBox();
            autoConnect.Text = "Connect automatically";
            autoConnect.Location = new Point(20, 110);
            autoConnect.ResizeMe();
            autoConnect.CheckedChanged += delegate(object sender, bool isChecked)
            {
                Console.WriteLine("Connect automatically: " + isChecked);
            };

            CustomRadioButtonOnOff radio = new CustomRadioButtonOnOff();
            radio.Location = new Point(20, 140);
            radio.ResizeMe();
            radio.SelectionChanged = delegate(object sender, SelectionArgs args)
            {
                // The handler ignores args and reads radio.State, so it prints whatever state the
                // control holds when the event fires.
                Console.WriteLine("Radio: " + radio.State);
            };

            // UIEvent is static, so this subscription lasts for the whole process and also sees
            // events the form itself raises.
            Eventing.UIEvent += delegate(string eventName, object sender)
            {
                Console.WriteLine("Event: " + eventName);
                if (eventName == "WiMAXUI.OnChangePreferredDashboardMode")
                {
                    form.Expanded = !form.Expanded;
                }
            };

            // Application.Run shows the form and blocks until it closes, so every control is added
            // before it.
            form.Controls.AddRange(new Control[] { connect, progress, autoConnect, radio });
            Application.Run(form);
        }
    }
}
