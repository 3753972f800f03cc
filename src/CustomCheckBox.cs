/*
 * A check box built on CustomButtonLabelPair, with a checkbox bitmap drawn on the button side and
 * the text shown by the label side. A mouse up that MouseHelper does not reject flips Checked,
 * which repaints. It then raises CheckedChanged with the new value. GetBitmapToDraw picks the
 * image from the checked state together with the Enabled, _pressed, _rollover and _mouseOverButton
 * state kept by the base class.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	using System.Drawing;
	using System.Windows.Forms;
    using System.ComponentModel;
	using Intel.Mobile.WiMAXCU.Common;
    using System.Runtime.CompilerServices;

	/*
	 * This control is a combination of the CustomButton and CustomLabel
	 * controls.  This combination is used as a check box. Its enables the user
	 * to check or uncheck a selection.
	 *
     * The design of this control requires that the height of the label
     * text reserves sufficient space for the check box.
	 */
    [ToolboxItem(true)]
	public class CustomCheckBox : CustomButtonLabelPair
    {
        /// <summary>
        /// Handlers receive the sender and the state after the toggle.
        /// </summary>
        public delegate void CheckChangedDelegate(object sender, bool isChecked);
        private bool _checked = false;
        /// <summary>
        /// Backing delegate for the CheckedChanged event; null while nobody is subscribed.
        /// </summary>
        CheckChangedDelegate _checkedChanged;

        /// <summary>
        /// Fills the base bitmap fields with the full-box images; GetLabelXOffset takes its spacing
        /// from the width of _bitmapNormal, while painting goes through GetBitmapToDraw.
        /// </summary>
        public CustomCheckBox()
            : base()
        {
            _bitmapNormal = ImageHelper.BtnCheckboxFull;
            _bitmapRollover = ImageHelper.BtnCheckboxFullRoll;
            _bitmapPressed = ImageHelper.BtnCheckboxFullDn;
            _bitmapDisabled = ImageHelper.BtnCheckboxFullNA;
        }
        
        #region Public functions and Accesors
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                // AccessibleDescription is written before the equality test, so it reads True or
                // False even when the value does not change.
                AccessibleDescription = value?"True":"False";

                // Assigning the same value skips the repaint, and assigning Checked from code
                // never raises CheckedChanged; only OnMouseUp does.
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                Invalidate();
            }
        }
        #endregion

        #region Protected functions
        /// <summary>
        /// Disabled outranks every other state, and the pressed and rollover images apply only
        /// while the mouse is over the button. Example: checked, enabled, _pressed true but the
        /// pointer has left the button gives BtnCheckboxFull.
        /// </summary>
        protected override Bitmap GetBitmapToDraw()
        {
            Bitmap bmp = null;

            if (_checked == true)
            {
                if (Enabled == false)
                {
                    bmp = ImageHelper.BtnCheckboxFullNA;
                }
                else if (_pressed && _mouseOverButton)
                {
                    bmp = ImageHelper.BtnCheckboxFullDn;
                }
                else if (_rollover && _mouseOverButton)
                {
                    bmp = ImageHelper.BtnCheckboxFullRoll;
                }
                else
                {
                    bmp = ImageHelper.BtnCheckboxFull;
                }
            }
            else
            {
                if (Enabled == false)
                {
                    bmp = ImageHelper.BtnCheckboxEmptyNA;
                }
                else if (_pressed && _mouseOverButton)
                {
                    bmp = ImageHelper.BtnCheckboxEmptyDn;
                }
                else if (_rollover && _mouseOverButton)
                {
                    bmp = ImageHelper.BtnCheckboxEmptyRoll;
                }
                else
                {
                    bmp = ImageHelper.BtnCheckboxEmpty;
                }
            }
            return bmp;
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(CustomCheckBox));
            this.SuspendLayout();
            // 
            // $this
            // 
            this.ButtonBitmapDisabled = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapDisabled")));
            this.ButtonBitmapNormal = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapNormal")));
            this.ButtonBitmapPressed = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapPressed")));
            this.ButtonBitmapRollover = ((System.Drawing.Bitmap)(resources.GetObject("$this.ButtonBitmapRollover")));
            this.Name = "CustomCheckBox";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
        #endregion

        #region Event handler functions
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Toggles only when MouseHelper does not ignore the click; base.OnMouseUp runs in both
            // cases.
            if (!MouseHelper.IgnoreMouseClick(e, this, Enabled))
            {
                if (Checked == true)
                {
                    Checked = false;
                }
                else
                {
                    Checked = true;
                }

                // Raised after Checked has been updated, so handlers receive and read the new
                // value.
                if (_checkedChanged != null)
                    _checkedChanged(this, Checked);
            }
            base.OnMouseUp(e);
        }
        #endregion
        
        #region Component overrides

        protected override int GetLabelXOffset()
        {
            // Example: if ScaleX turns a 13 pixel bitmap width into 16, the label starts at x =
            // 19, leaving 3 pixels between the box and the text.
            return DPIUtils.ScaleX(_bitmapNormal.Width) + 3;
        }
        #endregion

        public event CheckChangedDelegate CheckedChanged
        {
            // Synchronized locks add and remove, so subscribers added at the same time from
            // different threads are not lost from _checkedChanged.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                _checkedChanged += value;
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                _checkedChanged -= value;
            }
        }

    }
}
