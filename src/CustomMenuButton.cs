using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	/// <summary>
	/// Base class meant as a type of menu button. The button label pair doesn't
	/// look for/receive the left mouse button down and up events, so that the 
	/// associated context menu is not displayed twice when the button is pressed.
	/// Only the left mouse button down event is waited on, and then spawns the
	/// context menu.
	/// </summary>
	public class CustomMenuButton : CustomButtonLabelPair
	{
        private ContextMenu _contextMenu;
        private IContainer components;

		public CustomMenuButton(): base()
		{
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the context menu to be displayed when the associated menu
        /// button is pressed.
        /// </summary>
        public ContextMenu TheContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                _contextMenu = value;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base sets _pressed and repaints before the menu opens, so the pressed image
            // shows while it is up.
            base.OnMouseDown(e);

            if (MouseHelper.IgnoreMouseClick(e, this, Enabled) == false)
            {
                if (_contextMenu != null)
                {
                    _hasFocus = true;
                    Invalidate();

                    // Pop up the context menu below the button
                    Point point2Disp = new Point(0, this.Height);

                    // ContextMenu.Show returns only after the menu closes; _pressed is cleared
                    // after that.
                    _contextMenu.Show(this, point2Disp);
                }
            }

            _pressed = false;
            Invalidate();
        }

        /// <summary>
        /// Suppresses the base release handling, so a click cannot trigger a second action.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Do nothing
        }

        /// <summary>
        /// While the menu is open, _pressed is still true, so pointer and focus changes do not
        /// alter the drawn state.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            // Don't do anything if the mouse is still pressed down on the menu
            if (_pressed == false)
            {
                base.OnMouseEnter(e);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Don't do anything if the mouse is still pressed down on the menu
            if (_pressed == false)
            {
                base.OnMouseLeave(e);
            }
        }

        /// <summary>
        /// Focus shifts to the menu while it is open; _hasFocus is set directly before it opens
        /// instead.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (_pressed == false)
            {
                base.OnGotFocus(e);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (_pressed == false)
            {
                base.OnLostFocus(e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // SPACE - do the equivalent of a mouse down event
            if (e.KeyValue == (int)Keys.Space)
            {
                // The menu opens on key down. The base OnKeyUp still calls OnMouseUp on release,
                // which does nothing here.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }

            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomMenuButton));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Inherit;
            ButtonBitmapDisabled = (Bitmap)resources.GetObject("$this.ButtonBitmapDisabled");
            ButtonBitmapNormal = (Bitmap)resources.GetObject("$this.ButtonBitmapNormal");
            ButtonBitmapPressed = (Bitmap)resources.GetObject("$this.ButtonBitmapPressed");
            ButtonBitmapRollover = (Bitmap)resources.GetObject("$this.ButtonBitmapRollover");
            Name = "CustomMenuButton";
            ResumeLayout(false);
        }

        #endregion
    }
}
