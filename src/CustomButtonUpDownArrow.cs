/*
 * A user control that wraps one CustomButton showing an up or a down arrow, and re-raises that
 * button's MouseUp as ArrowButtonMouseUp. The constructor builds the button from resources, hooks
 * the forwarder, and makes the background transparent. Setting Direction replaces all seven state
 * bitmaps with the ImageHelper set for that direction and repaints. Until Direction is set, the
 * bitmaps loaded from resources in InitializeComponent stay in use.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    [ToolboxItem(true)]
    public class CustomButtonUpDownArrow : System.Windows.Forms.UserControl
    {
        public delegate void MouseUpDelegate(Object sender, MouseEventArgs e);
        /// <summary>
        /// Subscribers receive the inner ArrowButton as sender, not this container.
        /// </summary>
        public event MouseUpDelegate ArrowButtonMouseUp;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region CustomButtonUpDownArrow.Designer.cs variables
        
        private CustomButton ArrowButton;
        
        #endregion

        public enum ArrowButtonDirection
        {
            UP,
            DOWN
        };

        /// <summary>
        /// This exposes the inner button itself, so callers can change any of its settings,
        /// including bitmaps that a later Direction set would overwrite.
        /// </summary>
        public CustomButton Button
        {
            get
            {
                return ArrowButton;
            }
        }

        private void ArrowButton_MouseUp(Object Sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (ArrowButtonMouseUp != null)
            {
                ArrowButtonMouseUp(ArrowButton, e);
            }
        }

        /// <summary>
        /// Starts as UP, the first enum value, but no bitmaps are swapped until the Direction
        /// setter runs.
        /// </summary>
        ArrowButtonDirection _direction;

        #region Constructor, IDisposable
        public CustomButtonUpDownArrow()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Must run after InitializeComponent, because ArrowButton is created there and is null
            // before that.
            CustomInitializeComponents();
            // Added this for transparent look
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomButtonUpDownArrow));
            this.ArrowButton = new CustomButton();
            this.SuspendLayout();
            // 
            // ArrowButton
            // 
            this.ArrowButton.AssociatedData = null;
            this.ArrowButton.BackColor = System.Drawing.Color.Transparent;
            this.ArrowButton.BitmapDisabled = null;
            this.ArrowButton.BitmapNormal = ((System.Drawing.Bitmap)(resources.GetObject("ArrowButton.BitmapNormal")));
            this.ArrowButton.BitmapNormalFocus = null;
            this.ArrowButton.BitmapPressed = ((System.Drawing.Bitmap)(resources.GetObject("ArrowButton.BitmapPressed")));
            this.ArrowButton.BitmapPressedFocus = null;
            this.ArrowButton.BitmapRollover = ((System.Drawing.Bitmap)(resources.GetObject("ArrowButton.BitmapRollover")));
            this.ArrowButton.BitmapRolloverFocus = null;
            this.ArrowButton.DrawFocusRectangle = false;
            resources.ApplyResources(this.ArrowButton, "ArrowButton");
            this.ArrowButton.FullyTransparent = false;
            this.ArrowButton.Name = "ArrowButton";
            this.Controls.Add(this.ArrowButton);
            resources.ApplyResources(this, "$this");
            Name = "CustomButtonUpDownArrow";
            this.ResumeLayout(false);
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
        #endregion

        public ArrowButtonDirection Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                _direction = value;
                // Assigning the same direction again still reassigns the bitmaps and repaints.
                SwapBitmaps();
            }
        }

        /// <summary>
        /// The text is stored only on the inner button; this control keeps no copy.
        /// </summary>
        [System.ComponentModel.Localizable(true)]
        public string ToolTip
        {
            get
            {
                return this.ArrowButton.ToolTip;
            }
            set
            {
                this.ArrowButton.ToolTip = value;
            }
        }

        private void CustomInitializeComponents()
        {
            // Forwards a click on the inner button to ArrowButtonMouseUp subscribers.
            ArrowButton.MouseUp += new MouseEventHandler(ArrowButton_MouseUp);
        }

        private void SwapBitmaps()
        {
            // A value that is neither UP nor DOWN, reachable only by casting, leaves the bitmaps
            // unchanged but still repaints.
            if (_direction == ArrowButtonDirection.UP)
            {
                ArrowButton.BitmapDisabled = ImageHelper.BtnArrowUpNA;
                ArrowButton.BitmapNormal = ImageHelper.BtnArrowUp;
                ArrowButton.BitmapNormalFocus = ImageHelper.BtnArrowUpTab;
                ArrowButton.BitmapPressed = ImageHelper.BtnArrowUpDn;
                ArrowButton.BitmapPressedFocus = ImageHelper.BtnArrowUpDnTab;
                ArrowButton.BitmapRollover = ImageHelper.BtnArrowUpRoll;
                ArrowButton.BitmapRolloverFocus = ImageHelper.BtnArrowUpRollTab;
            }
            else if (_direction == ArrowButtonDirection.DOWN)
            {
                ArrowButton.BitmapDisabled = ImageHelper.BtnArrowDownNA;
                ArrowButton.BitmapNormal = ImageHelper.BtnArrowDown;
                ArrowButton.BitmapNormalFocus = ImageHelper.BtnArrowDownTab;
                ArrowButton.BitmapPressed = ImageHelper.BtnArrowDownDn;
                ArrowButton.BitmapPressedFocus = ImageHelper.BtnArrowDownDnTab;
                ArrowButton.BitmapRollover = ImageHelper.BtnArrowDownRoll;
                ArrowButton.BitmapRolloverFocus = ImageHelper.BtnArrowDownRollTab;
            }

            this.Invalidate();
        }

        protected override void OnCreateControl()
        {
            // This is read once, when the control is created, so a later change to
            // this.AccessibleName does not reach the button. A null name yields "_ArrowButton".
            ArrowButton.AccessibleName = this.AccessibleName + "_ArrowButton";
            base.OnCreateControl();
        }
    }
}
