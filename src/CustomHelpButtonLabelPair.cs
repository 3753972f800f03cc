/*
 * A transparent "Help" control that holds one CustomButtonLabelPair, with its text taken from the
 * string resources and a fixed blue text colour. A mouse release over the pair raises
 * HelpBtnPressed unless the click is filtered out by MouseHelper. ResizeMe, the ICustomControl
 * member, resizes the pair, takes on its size, and shifts the control so that its right edge stays
 * where it was.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime;
using ScalingUtils = Intel.Mobile.WiMAXCU.Common.ScalingUtils;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public class CustomHelpButtonLabelPair : System.Windows.Forms.UserControl, ICustomControl
    {
        public delegate void HelpBtnPressedDelegate(Object sender, MouseEventArgs e);
        public event HelpBtnPressedDelegate HelpBtnPressed;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private CustomButtonLabelPair BtnLblPair;

        public CustomHelpButtonLabelPair()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            CustomInitializeComponents();

            // Added this for transparent look
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomHelpButtonLabelPair));
            this.BtnLblPair = new Intel.Mobile.WiMAXCU.UI.CustomControls.CustomButtonLabelPair();
            this.SuspendLayout();
            // 
            // BtnLblPair
            // 
            this.BtnLblPair.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.BtnLblPair, "BtnLblPair");
            this.BtnLblPair.ButtonBitmapDisabled = ScalingUtils.ScaleBitmap((System.Drawing.Bitmap)resources.GetObject("BtnLblPair.ButtonBitmapDisabled"));
            this.BtnLblPair.ButtonBitmapNormal = ScalingUtils.ScaleBitmap((System.Drawing.Bitmap)resources.GetObject("BtnLblPair.ButtonBitmapNormal"));
            this.BtnLblPair.ButtonBitmapPressed = ScalingUtils.ScaleBitmap((System.Drawing.Bitmap)resources.GetObject("BtnLblPair.ButtonBitmapPressed"));
            this.BtnLblPair.ButtonBitmapRollover = ScalingUtils.ScaleBitmap((System.Drawing.Bitmap)resources.GetObject("BtnLblPair.ButtonBitmapRollover"));
            this.BtnLblPair.MultiLine = false;
            this.BtnLblPair.Name = "BtnLblPair";
            this.Controls.Add(this.BtnLblPair);
            resources.ApplyResources(this, "$this");
            Name = "CustomHelpButtonLabelPair";
            this.ResumeLayout(false);
        }
        #endregion

        private void OnBtnLblPairMouseUp(Object sender, MouseEventArgs e)
        {
            // sender is the inner pair, so the bounds check uses the pair's own size and its
            // Enabled state.
            if (MouseHelper.IgnoreMouseClick(e, sender as Control, (sender as Control).Enabled))
                return;

            if (HelpBtnPressed != null)
            {
                // The inner pair is passed on as sender, together with the original mouse
                // arguments.
                HelpBtnPressed(sender, e);
            }
        }

        protected override void OnCreateControl()
        {
            // This is read when the control is created, so later changes to this.AccessibleName do
            // not reach the pair.
            BtnLblPair.AccessibleName = this.AccessibleName + "_BtnLblPair";
            base.OnCreateControl();
        }

        private void CustomInitializeComponents()
        {
            // Runs after InitializeComponent, so this text replaces any text that ApplyResources
            // set.
            BtnLblPair.Text = CustomControlStringHelper.GetString("Help");
            BtnLblPair.MouseUp += new MouseEventHandler(OnBtnLblPairMouseUp);

            // RGB 42, 125, 193, set in code rather than taken from resources.
            BtnLblPair.ForeColor = Color.FromArgb(42, 125, 193);
        }

        #region ICustomControl Members

        public void ResizeMe()
        {
            int previousWidth = Width;

            BtnLblPair.ResizeMe();
            this.Size = BtnLblPair.Size;

            // Example: a width of 60 that grows to 80 gives xDiff -20, so X moves 20 to the left
            // and the right edge stays fixed.
            int xDiff = previousWidth - this.Width;
            Location = new Point(Location.X + xDiff, Location.Y);
        }

        #endregion
    }
}
