/*
 * A radio-style button built on CustomButtonLabelPair. Each accepted left-button release flips
 * Checked, and painting shows a filled or empty radio bitmap for the current state. Changing
 * Checked updates the bold-label flag, raises Selected and repaints. GetBitmapToDraw picks one of
 * eight ImageHelper bitmaps, first by checked state, then by disabled, pressed and rollover, in
 * that order. This class does not uncheck other radio buttons itself.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    [ToolboxItem(true)]
    public class CustomRadioButton : CustomButtonLabelPair
    {
        /// <summary>
        /// Starts false, so a new button is unchecked and draws the empty bitmaps.
        /// </summary>
        private bool _checked;

        /// <summary>Occurs when the check ed state [checked =true, not checked =false] is changed.</summary>

        public event CheckChangedDelegate Selected;
        public delegate void CheckChangedDelegate(object sender, EventArgs e);

        #region Constructor, IDisposable
        public CustomRadioButton()
        {
            _bitmapNormal = ImageHelper.BtnRadioFull;
            _bitmapRollover = ImageHelper.BtnRadioFullRoll;
            _bitmapPressed = ImageHelper.BtnRadioFullDn;
            _bitmapDisabled = ImageHelper.BtnRadioFullNa;
            // TabStop false keeps the button out of the Tab order.
            TabStop = false;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomRadioButton));
            SuspendLayout();
            // 
            // CustomRadioButton
            // 
            ButtonBitmapDisabled = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapDisabled")));
            ButtonBitmapNormal = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapNormal")));
            ButtonBitmapPressed = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapPressed")));
            ButtonBitmapRollover = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapRollover")));
            Name = "CustomRadioButton";
            resources.ApplyResources(this, "$this");
            ResumeLayout(false);
        }
        #endregion

        #region Public Properties

        /// <summary>Gets or sets a value indicating whether the control is checked.</summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                // Set before the equality check, so the accessible state is refreshed even when
                // the value does not change.
                AccessibleDescription = value ? "True" : "False";
                if (_checked == value) return;
                _checked = value;
                _labelBold = value;
                // Raised after the fields are updated, so a handler reading Checked sees the new
                // value.
                if (Selected != null) Selected(this, EventArgs.Empty);
                Invalidate();
            }
        }
        #endregion Public Properties

        protected override System.Drawing.Bitmap GetBitmapToDraw()
        {
            Bitmap bitmapToDraw = null;
            if (_checked)
            {
                // Disabled wins over every mouse state, so a disabled button never shows the
                // pressed or rollover look.
                if (!Enabled)
                {
                    bitmapToDraw = ImageHelper.BtnRadioFullNa;
                }
                else if (_pressed && _mouseOverButton)
                {
                    bitmapToDraw = ImageHelper.BtnRadioFullDn;
                }
                else if (_rollover && _mouseOverButton)
                {
                    bitmapToDraw = ImageHelper.BtnRadioFullRoll;
                }
                else
                {
                    bitmapToDraw = ImageHelper.BtnRadioFull;
                }
            }
            else
            {
                if (!Enabled)
                {
                    bitmapToDraw = ImageHelper.BtnRadioEmptyNa;
                }
                else if (_pressed && _mouseOverButton)
                {
                    bitmapToDraw = ImageHelper.BtnRadioEmptyDn;
                }
                else if (_rollover && _mouseOverButton)
                {
                    bitmapToDraw = ImageHelper.BtnRadioEmptyRoll;
                }
                else
                {
                    bitmapToDraw = ImageHelper.BtnRadioEmpty;
                }
            }

            return bitmapToDraw;
        }

        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.Control.MouseUp"/> event.
        /// </summary>
        /// <param name="e">Contains the event data.</param>
        /// <remarks>
        /// Inheriting controls should use this opportunity, if necessary, to specify the valid controls.
        /// </remarks>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release outside the button, a non-left button, or a disabled state leaves Checked
            // unchanged.
            if (!MouseHelper.IgnoreMouseClick(e, this, Enabled))
            {
                if(Checked)
                {
                    Checked = false;
                }
                else
                {
                    Checked = true;
                }
            }
            // Runs after the toggle, so the base handling and MouseUp subscribers see the new
            // state.
            base.OnMouseUp(e);
        }
    }
}
