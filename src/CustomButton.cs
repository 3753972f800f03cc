/*
 * A transparent image button that draws one of several bitmaps depending on whether it is enabled,
 * pressed, hovered or focused. The mouse, focus and key overrides set state flags and call
 * Invalidate, and OnPaint reads those flags to choose the bitmap. A click is reported through the
 * Pressed event on mouse up, and releasing Space is routed through the same path. Setting
 * BitmapNormal resizes the control to that image. FullyTransparent switches on user painting, and
 * CreateParams then adds a transparent window style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	[ToolboxItem(true)]
	public class CustomButton : UserControl
	{
		public delegate void PressedDelegate(object sender, EventArgs e);

		/// <summary>
		/// Raised from OnMouseUp only after the click passes MouseHelper.IgnoreMouseClick, and also
		/// on a Space release, because OnKeyUp calls OnMouseUp with a synthetic left click.
		/// </summary>
		public event PressedDelegate Pressed;

		private Container       components;

		/// <summary>
		/// Created with the control and disposed in Dispose; its text is attached on each mouse
		/// enter from _tooltip and removed on mouse leave.
		/// </summary>
		private System.Windows.Forms.ToolTip _tt = new ToolTip();
		private Bitmap          _bitmapNormal;
		private Bitmap          _bitmapRollover;
		private Bitmap          _bitmapPressed;
		private Bitmap          _bitmapNormalFocus;
		private Bitmap          _bitmapRolloverFocus;
		private Bitmap          _bitmapPressedFocus;
		private Bitmap          _bitmapDisabled;
		/// <summary>
		/// Set on mouse down and cleared on mouse up; the pressed image is drawn only while
		/// _mouseOverButton is also true.
		/// </summary>
		private bool            _pressed;
		private bool            _rollover;
		private bool            _hasFocus;
		/// <summary>
		/// True while the last mouse-move position lies inside ClientRectangle, so dragging a held
		/// press off the button shows the normal image again.
		/// </summary>
		private bool            _mouseOverButton;
        private bool            _drawFocusRectangle;
		private object          _associatedData;
		private bool            _fullyTransparent;
		private string          _tooltip;

		public CustomButton() :
			base()
		{
			InitializeComponent();
			// Sets the default images, and setting BitmapNormal also sizes the control to that
			// image.
			CustomInitializeComponents();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
		}

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomButton));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            Name = "CustomButton";
            ResumeLayout(false);
        }

        #endregion

        #region Dispose pattern

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Public properties

        public bool FullyTransparent
        {
            get 
            {
                return _fullyTransparent;
            }
            set
            {
                _fullyTransparent = value;
                if (_fullyTransparent == true)
                {
                    // Opaque stops the background from being painted, so whatever lies behind
                    // shows through; setting the property back to false leaves these styles in
                    // place.
                    SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
                    BackColor = Color.Transparent;
                }
            }
        }
		public Bitmap BitmapNormal
		{
			get { return _bitmapNormal; }
			set 
			{
				_bitmapNormal = value;
				// Only the normal bitmap drives the size, e.g. a 24x20 image makes the control
				// 24x20; the other bitmaps are drawn at their own size from the top-left corner.
				Width = _bitmapNormal.Width;
				Height = _bitmapNormal.Height;
			}
		}
		public Bitmap BitmapRollover
		{
			get { return _bitmapRollover; }
			set { _bitmapRollover = value; }
		}
		public Bitmap BitmapPressed
		{
			get { return _bitmapPressed; }
			set { _bitmapPressed = value; }
		}
		public Bitmap BitmapNormalFocus
		{
			get { return _bitmapNormalFocus; }
			set { _bitmapNormalFocus = value; }
		}
		public Bitmap BitmapRolloverFocus
		{
			get { return _bitmapRolloverFocus; }
			set { _bitmapRolloverFocus = value; }
		}
		public Bitmap BitmapPressedFocus
		{
			get { return _bitmapPressedFocus; }
			set { _bitmapPressedFocus = value; }
		}
		public Bitmap BitmapDisabled
		{
			get { return _bitmapDisabled; }
            set { _bitmapDisabled = value; }
		}
        public bool DrawFocusRectangle
        {
            get { return _drawFocusRectangle; }
            set { _drawFocusRectangle = value; }
        }
		public object AssociatedData
		{
			get { return _associatedData; }
			set { _associatedData = value; }
		}

		public string ToolTip
		{
			get { return _tooltip; }
			set { _tooltip = value; }
		}

        #endregion

        #region Events

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The press state is set only when the helper lets this click through.
            if (MouseHelper.IgnoreMouseClick(e, this, Enabled) == true)
            {
                return;
            }

            _pressed = true;
            Invalidate();

            base.OnMouseDown(e);
        }

		protected override void OnMouseEnter(System.EventArgs e)
		{
			_rollover = true;
			Invalidate();

			_tt.SetToolTip(this, _tooltip);

			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			_rollover = false;
			Invalidate();

			_tt.RemoveAll();

			base.OnMouseLeave(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			bool mouseOverButton = false;

			if(ClientRectangle.Contains(e.Location))
			{
				mouseOverButton = true;
			}

			if(_mouseOverButton != mouseOverButton)
			{
				_mouseOverButton = mouseOverButton;
				Invalidate();
			}

			base.OnMouseMove(e);
		}

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Cleared before the ignore check, so even an ignored release ends the pressed look.
            _pressed = false;

            if (MouseHelper.IgnoreMouseClick(e, this, Enabled) == true)
            {
                return;
            }

            Invalidate();

            if (Pressed != null)
            {
                Pressed(this, EventArgs.Empty);
            }

            base.OnMouseUp(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            _hasFocus = true;
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            _hasFocus = false;
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // SPACE key is equivalent of a raise mouse event
            if (e.KeyValue == (int)Keys.Space)
            {
                // A single left click at (0,0), so it passes through the same ignore check and
                // raises Pressed just as a mouse release would.
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }

            base.OnKeyUp(e);
        }

		protected override void OnPaint(PaintEventArgs e)
		{
			Bitmap bitmap;

			if(Enabled == false)
			{
				// Without a disabled bitmap the normal one is drawn.
				bitmap = BitmapDisabled != null ? BitmapDisabled : BitmapNormal;
			}
            else if (_hasFocus == true && DrawFocusRectangle == false && BitmapNormalFocus != null
                && BitmapPressedFocus != null && BitmapRolloverFocus != null)
            {
                // This branch is reached only when all three focus bitmaps are set and no focus
                // rectangle is wanted; otherwise a focused button falls through to the plain
                // images.
                if (_pressed == true && _mouseOverButton == true)
                {
                    bitmap = BitmapPressedFocus;
                }
                else if (_rollover == true && _mouseOverButton == true)
                {
                    bitmap = BitmapRolloverFocus;
                }
                else
                {
                    bitmap = BitmapNormalFocus;
                }
            }
			else if(_pressed == true && _mouseOverButton == true)
			{
				bitmap = BitmapPressed;
			}
			else if(_rollover == true && _mouseOverButton == true)
			{
				bitmap = BitmapRollover;
			}
			else
			{
				bitmap = BitmapNormal;
			}

			// The three points are the upper-left, upper-right and lower-left corners of the
			// target, so the bitmap is drawn unscaled at the origin; e.g. 24x20 gives (0,0),
			// (24,0) and (0,20).
			Point ul = new Point(0, 0);
			Point ur = new Point(bitmap.Width, 0);
			Point ll = new Point(0, bitmap.Height);

			Point[] destPara = { ul, ur, ll };

			e.Graphics.DrawImage(bitmap, destPara);

            if (_hasFocus == true && _drawFocusRectangle == true)
            {
                // The rectangle spans the whole control rather than just the drawn bitmap.
                ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(0, 0, Width, Height));
            }

			base.OnPaint(e);
		}

        /// <summary>
        /// Overrides the base OnLocationChanged in order to refresh which button
        /// images are visible. Specifically, this is used by the CustomTaskbar in order
        /// to help determine which CustomButtonLabelPair control is being clicked, since
        /// there is an overlap in their respective areas of the UI.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLocationChanged(EventArgs e)
        {
            // A hidden button stays hidden.
            if (Visible == true)
            {
                Visible = false;
                Visible = true;
            }

            base.OnLocationChanged(e);
        }

		private void CustomInitializeComponents()
		{
            // The pressed state reuses the rollover image until a caller assigns its own bitmaps.
            BitmapNormal        = ImageHelper.BtnHelp;
            BitmapRollover      = ImageHelper.BtnHelpRoll;
            BitmapPressed       = ImageHelper.BtnHelpRoll;

            // Lets the tip appear even when the owning form is not the active window.
            _tt.ShowAlways      = true;
		}

        protected override CreateParams CreateParams
        {
            [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                // The transparent extended style is added only when the window handle is created
                // while FullyTransparent is true.
                if (_fullyTransparent == true)
                {
                    const int WS_EX_TRANSPARENT = 0x20;
                    CreateParams cp = base.CreateParams;

                    // ORs in the well-known Win32 WS_EX_TRANSPARENT extended style and keeps every
                    // other style from the base parameters.
                    cp.ExStyle |= WS_EX_TRANSPARENT;

                    return cp;
                }
                else
                {
                    return base.CreateParams;
                }
            }
        }

        #endregion
	}
}
