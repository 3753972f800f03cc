/*
 * A text entry box built on CustomLabelRoundedCorners that edits its text through the base's inner
 * _textBox. Text reads and writes that TextBox directly and repaints on set. The two overrides
 * give the values the base needs to make the inner box editable, with a white background.
 */
using System.Drawing;
using System.Windows.Forms;
using ScalingUtils = Intel.Mobile.WiMAXCU.Common.ScalingUtils;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public class CustomTextBox : CustomLabelRoundedCorners
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Inherit;
        }

        public CustomTextBox()
        {
            InitializeComponent();
        }

        
        [System.ComponentModel.Localizable(true)]
        public override string Text
        {
            get
            {
                // The value is kept only in the inner TextBox, so it always matches what the user
                // typed.
                return _textBox.Text;
            }
            set
            {
                _textBox.Text = value;
                // Repaints the rounded frame after the inner text changes.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gives callers the inner TextBox itself, for its events, selection and other settings.
        /// </summary>
        public System.Windows.Forms.TextBox TheTextBox
        {
            get
            {
                return _textBox;
            }
        }

        /// <summary>
        /// Returning false makes the inner box editable, unlike a read-only label.
        /// </summary>
        protected override bool GetTextBoxReadOnlyValue() { return false; }
        protected override System.Drawing.Color GetTextBoxBackgroundColorValue() { return System.Drawing.Color.White; }
    }
}
