/*
 * Wraps a single CustomButton in a transparent user control that shows a caret pointing left or
 * right, single or double. The constructor builds the button from resources and then hooks its
 * mouse up and down events, so they are raised again as this control's own MouseUp and MouseDown.
 * Callers can therefore subscribe to the wrapper rather than the inner button. Setting Direction
 * loads the matching ImageHelper bitmap set into every state of the button and repaints. The
 * ToolTip property creates one ToolTip on first use inside the components container, and Dispose
 * releases that container.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.ComponentModel.Design;

    [ToolboxItem(true)]
	public class CustomButtonLeftRightCaret : UserControl
	{
        /// <summary>
        /// Stays null until the ToolTip property is first read or written; it is then created to
        /// own the ToolTip, so Dispose frees the ToolTip with it.
        /// </summary>
        private Container components = null;

        #region Control components
        /// <summary>
        /// The only child control; every image and every forwarded mouse event comes from it.
        /// </summary>
        private CustomButton CaretButton;
        #endregion

        /// <summary>
        /// Made on first use and kept, so the ToolTip getter reads the text the setter gave.
        /// </summary>
        private ToolTip _toolTip = null;

        /// <summary>
        /// Starts as Left, but the constructor does not call SwapBitmaps, so the button keeps the
        /// resource bitmaps from InitializeComponent until Direction is assigned.
        /// </summary>
        private CaretButtonDirection _direction = CaretButtonDirection.Left;
        /// <summary>
        /// Each value selects one of the four bitmap sets in SwapBitmaps.
        /// </summary>
        public enum CaretButtonDirection
        {
            Right,
            Left,
            Double_Right,
            Double_Left
        }
        /// <summary>
        /// InitializeComponent must run first, because CustomInitializeComponents attaches handlers
        /// to the CaretButton it creates.
        /// </summary>
        public CustomButtonLeftRightCaret()
		{
            InitializeComponent();
            CustomInitializeComponents();
            // The style has to be enabled before BackColor is set to Color.Transparent; a Control
            // without SupportsTransparentBackColor rejects a transparent back color.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(CustomButtonLeftRightCaret));
            this.CaretButton = new CustomButton();
            this.SuspendLayout();
            // 
            // CaretButton
            // 
            this.CaretButton.AssociatedData = null;
            this.CaretButton.BackColor = System.Drawing.Color.Transparent;
            this.CaretButton.BitmapDisabled = null;
            this.CaretButton.BitmapNormal = ((System.Drawing.Bitmap)(res.GetObject("CaretButton.BitmapNormal")));
            this.CaretButton.BitmapNormalFocus = null;
            this.CaretButton.BitmapPressed = ((System.Drawing.Bitmap)(res.GetObject("CaretButton.BitmapPressed")));
            this.CaretButton.BitmapPressedFocus = null;
            this.CaretButton.BitmapRollover = ((System.Drawing.Bitmap)(res.GetObject("CaretButton.BitmapRollover")));
            this.CaretButton.BitmapRolloverFocus = null;
            this.CaretButton.DrawFocusRectangle = false;
            res.ApplyResources(this.CaretButton, "CaretButton");
            this.CaretButton.FullyTransparent = false;
            this.CaretButton.Name = "CaretButton";
            // 
            // CustomButtonLeftRightCaret
            // 
            this.Controls.Add(this.CaretButton);
            res.ApplyResources(this, "$this");
            this.Name = "CustomButtonLeftRightCaret";
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Frees the components container, and with it the ToolTip if one was made, before the base
		/// class disposes the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }


        #region Public functions and Accessors
        /// <summary>
        /// The setter reapplies all seven bitmaps and repaints even when the new value equals the
        /// old one.
        /// </summary>
        public CaretButtonDirection Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                _direction = value;
                SwapBitmaps();
            }
        }

        [Localizable(true)]
        public string ToolTip
        {
            get
            {
                // Even a read creates the container and the ToolTip if they are missing, so the
                // first read returns the empty text of a fresh ToolTip.
                if (components == null)
                {
                    components = new Container();
                }
                ToolTip theToolTip = _toolTip ?? (_toolTip = new ToolTip(components));
                return theToolTip.GetToolTip(CaretButton);
            }
            set
            {
                if (components == null)
                {
                    components = new Container();
                }
                ToolTip theToolTip = _toolTip ?? (_toolTip = new ToolTip(components));
                // ShowAlways lets the tip appear even when the form holding the control is not the
                // active window.
                theToolTip.ShowAlways = true;
                // The text is attached to the inner button, so the tip appears while the pointer
                // is over the button rather than over this control.
                theToolTip.SetToolTip(CaretButton, value);
            }
        }

        #endregion

        #region Helper functions
        /// <summary>
        /// Only mouse up and mouse down are forwarded from the button; its other mouse events do
        /// not reach this control's subscribers.
        /// </summary>
        private void CustomInitializeComponents()
        {
            CaretButton.MouseUp += new MouseEventHandler(OnCaretButtonMouseUp);
            CaretButton.MouseDown += new MouseEventHandler(OnCaretButtonMouseDown);
        }

        /// <summary>
        /// Each branch sets all seven states: disabled, plus normal, pressed and rollover, each
        /// with and without focus. A value that matches no branch leaves the previous bitmaps in
        /// place but still repaints.
        /// </summary>
        private void SwapBitmaps()
        {
            if (_direction == CaretButtonDirection.Right)
            {
                CaretButton.BitmapDisabled = ImageHelper.BtnCaretRightNa;
                CaretButton.BitmapNormal = ImageHelper.BtnCaretRightGry;
                CaretButton.BitmapNormalFocus = ImageHelper.BtnCaretRightGryTab;
                CaretButton.BitmapPressed = ImageHelper.BtnCaretRightGryDn;
                CaretButton.BitmapPressedFocus = ImageHelper.BtnCaretRightGryDnTab;
                CaretButton.BitmapRollover = ImageHelper.BtnCaretRightGryRoll;
                CaretButton.BitmapRolloverFocus = ImageHelper.BtnCaretRightGryRollTab;
            }
            else if (_direction == CaretButtonDirection.Left)
            {
                CaretButton.BitmapDisabled = ImageHelper.BtnCaretLeftNa;
                CaretButton.BitmapNormal = ImageHelper.BtnCaretLeftGry;
                CaretButton.BitmapNormalFocus = ImageHelper.BtnCaretLeftGryTab;
                CaretButton.BitmapPressed = ImageHelper.BtnCaretLeftGryDn;
                CaretButton.BitmapPressedFocus = ImageHelper.BtnCaretLeftGryDnTab;
                CaretButton.BitmapRollover = ImageHelper.BtnCaretLeftGryRoll;
                CaretButton.BitmapRolloverFocus = ImageHelper.BtnCaretLeftGryRollTab;
            }
            else if (_direction == CaretButtonDirection.Double_Right)
            {
                CaretButton.BitmapDisabled = ImageHelper.BtnCaretRightDblNA;
                CaretButton.BitmapNormal = ImageHelper.BtnCaretRightDblGry;
                CaretButton.BitmapNormalFocus = ImageHelper.BtnCaretRightDblGryTab;
                CaretButton.BitmapPressed = ImageHelper.BtnCaretRightDblGryDn;
                CaretButton.BitmapPressedFocus = ImageHelper.BtnCaretRightDblGryDnTab;
                CaretButton.BitmapRollover = ImageHelper.BtnCaretRightDblGryRoll;
                CaretButton.BitmapRolloverFocus = ImageHelper.BtnCaretRightDblGryRollTab;
            }            
            else if (_direction == CaretButtonDirection.Double_Left)
            {
                CaretButton.BitmapDisabled = ImageHelper.BtnCaretLeftDblNa;
                CaretButton.BitmapNormal = ImageHelper.BtnCaretLeftDblGry;
                CaretButton.BitmapNormalFocus = ImageHelper.BtnCaretLeftDblGryTab;
                CaretButton.BitmapPressed = ImageHelper.BtnCaretLeftDblGryDn;
                CaretButton.BitmapPressedFocus = ImageHelper.BtnCaretLeftDblGryDnTab;
                CaretButton.BitmapRollover = ImageHelper.BtnCaretLeftDblGryRoll;
                CaretButton.BitmapRolloverFocus = ImageHelper.BtnCaretLeftDblGryRollTab;
            }
            Invalidate();
        }

        #endregion

        #region Event functions
        /// <summary>
        /// Raises this control's MouseUp with the button's event args, so the coordinates handlers
        /// receive are relative to the button, not to this control.
        /// </summary>
        private void OnCaretButtonMouseUp(object sender, MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        private void OnCaretButtonMouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }
        #endregion
    }
}
