/*
 * A push button that opens its attached context menu just below itself when pressed with the left
 * mouse button or the Space key, and paints a drop-down section on its right edge. DrawRightImage
 * replaces the base drawing of that edge: it tiles the repeating image across ExtraSpace pixels,
 * draws the right cap after it, then adds a white divider and a white triangle, both moved down
 * when the button shows as pressed. OnMouseDown shows the menu and then clears _pressed. While
 * _pressed is set, the enter, leave and focus overrides skip the base handlers. OnMouseUp is left
 * empty, so no base release handling runs.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    public class CustomButtonPushDropDown : CustomButtonPush
    {
        ContextMenu _contextMenu;

        /// <summary>
        /// Static, so a change applies to every instance at once. It is the width in pixels of the
        /// tiled strip drawn before the right cap.
        /// </summary>
        public static int ExtraSpace = 20;

        public CustomButtonPushDropDown()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While this is null, a click only repaints the button and no menu appears.
        /// </summary>
        public System.Windows.Forms.ContextMenu TheContextMenu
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

        protected override void DrawRightImage(int xPos, Graphics g)
        {
            Point a, b, c;

            Bitmap rightImage = GetRightImage();
            Bitmap repeatingImage = GetRepeatingImage();
            // If either image is missing, nothing of the right section is drawn, including the
            // divider and the arrow.
            if (rightImage == null || repeatingImage == null)
            {
                return;
            }
            // Calc beginning of image
            int startXPos = xPos;

            // Draw stretched layer
            Rectangle repeatingArea = new Rectangle(xPos, 0, ExtraSpace, repeatingImage.Height);
            using (TextureBrush brush = new TextureBrush(repeatingImage, WrapMode.Tile))
            {
                g.FillRectangle(brush, repeatingArea);
            }

            // The cap starts right after the strip, so an xPos of 80 puts the cap at 100.
            xPos += ExtraSpace;

            // Draw right image
            a = new Point(xPos, 0);
            // DrawImage with three points takes upper-left, upper-right and lower-left corners, so
            // these points draw the cap at its natural size.
            b = new Point(xPos + rightImage.Width, 0);
            c = new Point(xPos, rightImage.Height);

            Point[] dstDropDown = { a, b, c };

            g.DrawImage(rightImage, dstDropDown);

            //draw line between text and dd arrow
            xPos = startXPos + 4;
            using (SolidBrush whiteBrush = new SolidBrush(Color.White))
            {
                // Shown pressed with the pointer still over it, the divider starts at y 6 instead
                // of 5 and moves down one pixel along with the pressed look.
                if (_pressed && _mouseOverButton)
                {
                    g.FillRectangle(whiteBrush, xPos, 6, 2, 14);
                }
                else
                {
                    if (_hasFocus)
                        g.FillRectangle(whiteBrush, xPos, 5, 2, 14);
                    else
                        g.FillRectangle(whiteBrush, xPos, 5, 2, 14);
                }
            }

            //draw dd arrow
            int offset = 0;
            if (_pressed && _mouseOverButton)
            {
                offset = 2;
            }

            Bitmap triangle = ImageHelper.WhiteTriangle;

            xPos = startXPos + 8;
            // Example: a Height of 30 and a triangle 8 high give (30 - 8) / 2 + 0 - 1 = 10, or 12
            // when pressed.
            int yPos = (Height - triangle.Height) / 2 + offset - 1; // -1 to compensate +1 in the offset from the image.
            a = new Point(xPos, yPos);
            b = new Point(xPos + triangle.Width, yPos);
            c = new Point(xPos, yPos + triangle.Height);
            Point[] dstTriangle = { a, b, c };

            g.DrawImage(triangle, dstTriangle);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The click is ignored when the button is disabled, when the point lies outside the
            // bounds, or when the button is not Left.
            if (!MouseHelper.IgnoreMouseClick(e, this, BtnEnabled))
            {
                if (_contextMenu != null)
                {
                    _hasFocus = true;
                    Invalidate();
                    // (0, Height) is the lower-left corner in client coordinates, so the menu
                    // opens directly under the button.
                    Point bLeftCorner = new Point(0, Height);
                    _contextMenu.Show(this, bLeftCorner);
                }
            }
            // This runs whether or not the menu was shown, so the button never stays drawn as
            // pressed after a mouse-down.
            _pressed = false;
            Invalidate();
        }

        /// <summary>
        /// base.OnMouseUp is never reached, so the Control.MouseUp event is not raised for this
        /// button either.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            // While _pressed is set, hover changes are not passed to the base, so the pressed
            // state is not disturbed.
            if (!_pressed)
            {
                base.OnMouseEnter(e);
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (!_pressed)
            {
                base.OnMouseLeave(e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus changes are likewise held back from the base while the button is pressed.
            if (!_pressed)
            {
                base.OnGotFocus(e);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (!_pressed)
            {
                base.OnLostFocus(e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Space)
            {
                // Point (0, 0) passes the bounds check in MouseHelper, so a Space press behaves
                // like a left click inside the button.
                MouseEventArgs mouseArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                OnMouseDown(mouseArgs);
            }
            base.OnKeyDown(e);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the context menu assigned through
            // TheContextMenu is not disposed.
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        }
        #endregion
    }
}
