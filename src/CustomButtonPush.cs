/*
 * Draws a push button from bitmap pieces and reports clicks through its Pressed event. Mouse,
 * focus and key handlers keep the pressed, rollover, focus and pointer-over flags. Each change to
 * them, or to BtnEnabled, invalidates the control, and OnPaint then asks the Get...Image methods
 * for the bitmaps that match the current flags and BtnColor. OnPaint composes the left cap, tiled
 * fill, centre piece, tiled fill and right cap into an offscreen bitmap at unscaled size,
 * stretches it over the client area, and draws the caption at device size on top. ResizeMe sets
 * Width from the caption each time BtnText is set, in unscaled or scaled units depending on
 * whether DoPostScalingWork has run. When the instance is a CustomButtonPushDropDown, sizing and
 * layout reserve that type's ExtraSpace.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// Available in the designer toolbox. The ICustomControl region at the end supplies
    /// DoPrescalingWork and DoPostScalingWork, and the second one switches ResizeMe to scaled
    /// units.
    /// </summary>
    [ToolboxItem(true)]
    public class CustomButtonPush : UserControl, ICustomControl, IScalable
    {
        #region Event and Event Handler Declarations

        /// <summary>
        /// Handler shape for Pressed. The sender is always this control and the arguments are
        /// always EventArgs.Empty.
        /// </summary>
        public delegate void PressedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Raised from OnMouseUp when MouseHelper.IgnoreMouseClick does not reject the release. A
        /// space key release is routed through the same method and raises it too.
        /// </summary>
        public event PressedDelegate Pressed;

        #endregion


        #region Private Member Variables

        private Container components;

        /// <summary>
        /// BlueGrey here and again in CustomInitializeComponents. Only BlueGrey, RedGrey and
        /// GreenGrey have images. Any other value makes every image lookup return null.
        /// </summary>
        private PushButtonColorEnum _buttonColor = PushButtonColorEnum.BlueGrey;
        /// <summary>
        /// Caption returned by BtnText. The setter writes both this field and Control.Text, but the
        /// getter reads only this field.
        /// </summary>
        private string _buttonText;
        /// <summary>
        /// Starts true, so a new button is enabled. TabStop is only brought in line with this flag
        /// when BtnEnabled is set.
        /// </summary>
        private bool _buttonEnabled = true;
        /// <summary>
        /// Read only in ResizeMe, where it doubles each end cap. Changing it alters the width at
        /// the next BtnText set, not immediately.
        /// </summary>
        private bool _buttonDoubleEndCaps;

        /// <summary>
        /// Set by an accepted mouse-down and cleared by every mouse-up. The pressed images and the
        /// 2-pixel text drop need it together with _mouseOverButton.
        /// </summary>
        protected bool _pressed;
        /// <summary>
        /// Set on mouse enter and cleared on leave, even while disabled, so the flag is still
        /// correct if the button is re-enabled under the pointer.
        /// </summary>
        protected bool _rollover;
        /// <summary>
        /// Chooses the Tab variant of each image in every colour tier except the disabled one.
        /// </summary>
        protected bool _hasFocus;
        /// <summary>
        /// Written only by OnMouseMove, so it changes on the first move after entering rather than
        /// on enter itself. The pressed and rollover looks both require it.
        /// </summary>
        protected bool _mouseOverButton;

        #endregion


        #region Constructor, Destructor(Dispose)
        
        public CustomButtonPush()
        {
            // Applies the resources stored for this type and hooks OnKeyUp before the caption is
            // set below.
            InitializeComponent();
            // Sets the placeholder caption, which runs ResizeMe and gives the control its first
            // width. It also turns on the owner-draw styles.
            CustomInitializeComponents();
            // This style must be on before BackColor is set to Transparent, because WinForms
            // rejects a transparent back colour on a control without it.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Layout is suspended while resources are applied and the name is set. KeyUp is wired to
        /// OnKeyUp so a space release acts as a click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomButtonPush));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            Name = "CustomButtonPush";
            KeyUp += new KeyEventHandler(OnKeyUp);
            ResumeLayout(false);
        }

        #endregion


        #region Overrides

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during explicit disposal and only when it exists. The
            // base class is always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Methods

        /// <summary>
        /// Sets Width to the caption width plus two end caps, plus ExtraSpace for the drop-down
        /// variant, and raises the result to a configured minimum. Before DoPostScalingWork every
        /// term is in unscaled units. Afterwards the configured numbers are scaled and the measured
        /// text is kept at device size. Example with no scaling: text 60 and end cap 10 give 60 +
        /// 2*10 = 80. With BtnDoubleEndCaps the cap becomes 20 and the width 100. A minimum of 90
        /// would lift 80 to 90 but leave 100 unchanged.
        /// </summary>
        public void ResizeMe()
        {
            // A Graphics from the control is needed to measure with its Font. The using block
            // disposes it when the width is set.
            using (Graphics graphics = CreateGraphics())
            {
                int textWidth = SizeHelper.MeasureDisplayStringWidth(graphics, BtnText, Font);

                // The measurement is at device size. Before scaling it is converted back to
                // unscaled units so it adds up with the configured sizes, which are unscaled at
                // that point.
                if (!hasBeenScaled)
                {
                    textWidth = DPIUtils.UnscaleX(textWidth);
                }

                // The configured sizes are stored as strings. Convert.ToInt32 throws
                // FormatException on text that is not a number.
                int endCaps = Convert.ToInt32(CustomControlSizingAndSpacingHelper.GetString("CustomButtonPush_EndCapSize"));

                if (hasBeenScaled)
                {
                    endCaps = DPIUtils.ScaleX(endCaps);
                }

                // Each cap counts twice, so the sum below grows by four cap widths instead of two.
                if (_buttonDoubleEndCaps)
                {
                    endCaps = endCaps + endCaps;
                }

                Width = textWidth + (endCaps * 2);

                // The drop-down variant reserves ExtraSpace on top of the sum, scaled or not to
                // match the other terms.
                if (this is CustomButtonPushDropDown)
                {
                    if (hasBeenScaled)
                    {
                        Width = Width + DPIUtils.ScaleX(CustomButtonPushDropDown.ExtraSpace);
                    }
                    else
                    {
                        Width = Width + CustomButtonPushDropDown.ExtraSpace;
                    }
                }

                // Same string lookup and scaling rule as the end cap size.
                int minWidth = Convert.ToInt32(CustomControlSizingAndSpacingHelper.GetString("CustomButtonPush_MinWidth"));

                if (hasBeenScaled)
                {
                    minWidth = DPIUtils.ScaleX(minWidth);
                }

                // The minimum only raises the width. A caption wider than the minimum keeps its
                // computed width.
                if (Width < minWidth)
                {
                    Width = minWidth;
                }
            }
        }

        #endregion


        #region Properties

        /// <summary>
        /// Chooses the image family. Unlike BtnEnabled, setting it does not invalidate, so the new
        /// colour shows at the next repaint.
        /// </summary>
        public PushButtonColorEnum BtnColor
        {
            set
            {
                _buttonColor = value;
            }
            get
            {
                return _buttonColor;
            }
        }

        [LocalizableAttribute(true)]
        public string BtnText
        {
            // Writes Text and the backing field, then resizes, so every caption change recomputes
            // Width. Text changed directly bypasses both the field and the resize.
            set
            {
                Text = value;
                _buttonText = value;
                ResizeMe();
            }
            get
            {
                return _buttonText;
            }
        }

        /// <summary>
        /// Takes effect only through ResizeMe, which runs when BtnText is next set.
        /// </summary>
        public bool BtnDoubleEndCaps
        {
            set
            {
                _buttonDoubleEndCaps = value;
            }
            get
            {
                return _buttonDoubleEndCaps;
            }
        }

        /// <summary>
        /// TabStop always follows the enabled flag, so a disabled button is skipped when tabbing.
        /// Invalidate repaints it with the greyed images.
        /// </summary>
        public bool BtnEnabled
        {
            set
            {
                _buttonEnabled = value;

                if (!value)
                {
                    // If disabled, clear TabStop.
                    TabStop = false;
                }
                else
                {
                    // If enabled, set TabStop.
                    TabStop = true;
                }

                Invalidate();
            }
            get
            {
                return _buttonEnabled;
            }
        }

        #endregion


        #region Protected Virtual methods

        /// <summary>
        /// Focus only changes which image variant is drawn, so the control just repaints.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            _hasFocus = true;
            Invalidate();
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Clearing the flag brings back the non-Tab images on the next paint.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            _hasFocus = false;
            Invalidate();
            base.OnLostFocus(e);
        }

        /// <summary>
        /// A press that MouseHelper rejects returns before _pressed is set and before the base
        /// call, so MouseDown subscribers never see it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (MouseHelper.IgnoreMouseClick(mevent, this, _buttonEnabled))
            {
                return;
            }

            // Drawn as pressed only while _mouseOverButton is also true.
            _pressed = true;
            
            Invalidate();
            
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// The flag is written before the enabled check. While the button is disabled there is no
        /// repaint and no MouseEnter event for subscribers.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            _rollover = true;
            
            if (!_buttonEnabled)
            {
                return;
            }
            
            Invalidate();
            
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Cleared unconditionally, but a disabled button skips the repaint and the base
            // MouseLeave event.
            _rollover = false;
            
            if (!_buttonEnabled)
            {
                return;
            }
            
            Invalidate();
            
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Tracks whether the pointer is inside the client area. While a mouse button is held,
        /// WinForms keeps sending moves to the control that received the press, so dragging off
        /// turns the pressed look off and dragging back turns it on. It repaints only when the
        /// state flips.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            bool mouseStillOver = false;

            if (ClientRectangle.Contains(mevent.Location))
            {
                mouseStillOver = true;
            }

            if (_mouseOverButton != mouseStillOver)
            {
                _mouseOverButton = mouseStillOver;
                Invalidate();
            }
            base.OnMouseMove(mevent);
        }

        /// <summary>
        /// _pressed is cleared before the ignore check, so even a rejected release leaves the flag
        /// clear. Pressed subscribers run before base.OnMouseUp, so they run before MouseUp event
        /// handlers.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            _pressed = false;
            
            if (MouseHelper.IgnoreMouseClick(mevent, this, _buttonEnabled))
            {
                return;
            }
            
            Invalidate();
            
            if (Pressed != null)
            {
                Pressed(this, EventArgs.Empty);
            }
            
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// Only a space key release counts as a press. Other keys do nothing here.
        /// </summary>
        private void OnKeyUp(object sender, KeyEventArgs kevent)
        {
            // If spacebar HAS been pressed...
            if (kevent.KeyValue == (int)Keys.Space)
            {
                // A synthetic single left click at (0,0) goes through the same path as a real
                // release. It passes the MouseHelper check, clears _pressed, raises Pressed and
                // then MouseUp.
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
        }

        /// <summary>
        /// Lays out, left to right from clientRect.X, the left cap, half the free width as tiled
        /// fill, the centre piece, the other half of the fill and the right cap. Each image is
        /// drawn at its own size from the top of the rectangle. It uses unscaled images because
        /// OnPaint passes an unscaled rectangle. If any of the four pieces is null, nothing is
        /// drawn.
        /// </summary>
        protected void DrawButtonImage(Graphics g, Rectangle clientRect)
        {
            int xPos = clientRect.X;
            Point p0, p1, p2;
            Bitmap left = GetLeftImage();
            Bitmap center = GetCenterImage(true);
            Bitmap right = GetRightImage();
            Bitmap repeat = GetRepeatingImage();
            if (left == null || center == null || right == null || repeat == null)
            {
                return;
            }
            // Example: a width of 100 with a left cap of 8, a centre of 20 and a right cap of 8
            // leaves 64 to fill, split 32 and 32. A width of 101 leaves 65, split 32 and 33,
            // because the first half rounds down.
            int widthToFill = clientRect.Width - left.Width - center.Width - right.Width;
            if (this is CustomButtonPushDropDown)
            {
                // ExtraSpace is subtracted unscaled here, since this rectangle is in unscaled
                // units, whereas DrawButtonText scales it for the device-size rectangle.
                widthToFill = clientRect.Width - left.Width - center.Width - right.Width - CustomButtonPushDropDown.ExtraSpace;
            }

            // Nearest-neighbour sampling with a half-pixel offset copies the pieces without
            // blending. This replaces the high-quality interpolation OnPaint set on this Graphics.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            // The three points are the upper-left, upper-right and lower-left corners of the
            // destination, which draws the cap unstretched. p1 uses left.Width as its x, which
            // matches clientRect.X + left.Width because OnPaint passes an X of 0.
            p0 = new Point(clientRect.X, clientRect.Y);
            p1 = new Point(left.Width, clientRect.Y);
            p2 = new Point(clientRect.X, left.Height);
            Point[] l =
                                     {
                                           p0,
                                           p1,
                                           p2,
                                     };

            g.DrawImage(left, l);
            xPos = xPos + left.Width;

            // One tiling brush paints both fill sections. The small fill image repeats across each
            // rectangle, and its pattern is anchored at the Graphics origin.
            using (TextureBrush tbrush = new TextureBrush(repeat, System.Drawing.Drawing2D.WrapMode.Tile))
            {
                int firstSection = 0;

                // When the fixed pieces take up the whole width or more, no fill is drawn, the
                // centre follows the left cap directly, and anything past the bitmap edge is
                // clipped.
                if (widthToFill > 0)
                {
                    firstSection = widthToFill / 2;
                    Rectangle rect1 = new Rectangle(xPos, clientRect.Y, firstSection, repeat.Height);
                    g.FillRectangle(tbrush, rect1);
                    xPos = xPos + firstSection;
                }

                p0 = new Point(xPos, clientRect.Y);
                p1 = new Point(xPos + center.Width, clientRect.Y);
                p2 = new Point(xPos, center.Height);
                Point[] m =
                                         {
                                               p0,
                                               p1,
                                               p2,
                                         };

                g.DrawImage(center, m);
                xPos = xPos + center.Width;

                if (widthToFill > 0)
                {
                    // The second section takes the remainder, so the two sections always add up to
                    // widthToFill.
                    int secondSection = widthToFill - firstSection;
                    Rectangle rect2 = new Rectangle(xPos, clientRect.Y, secondSection, repeat.Height);
                    g.FillRectangle(tbrush, rect2);
                    xPos = xPos + secondSection;
                }
            }

            // The right cap is drawn through the virtual method so a derived control can draw its
            // own right end starting at xPos.
            DrawRightImage(xPos, g);
        }

        /// <summary>
        /// Draws the caption in white directly on the control's Graphics at device size. It is
        /// centred horizontally in clientRect and placed vertically against the height of the
        /// scaled centre image. Nothing is drawn for an empty caption or when no centre image
        /// matches.
        /// </summary>
        protected void DrawButtonText(Graphics g, Rectangle clientRect)
        {
            if (!string.IsNullOrEmpty(BtnText))
            {
                int textLength = SizeHelper.MeasureDisplayStringWidth(g, BtnText, Font);
                int textHeight = Convert.ToInt32(g.MeasureString(BtnText, Font).Height);

                // The scaled set is used because the text is drawn at device size. Only the
                // image's height is read.
                Bitmap centerImage = GetCenterImage(false);

                if (centerImage == null)
                {
                    return;
                }

                int centerImageHeight = centerImage.Height;

                // Integer division happens before the float conversion. A centre of 24 and text of
                // 14 give (10 / 2) - 2 = 3. Text of 15 gives 9 / 2 = 4, minus 2, which is 2.
                float yLoc = (((centerImageHeight - textHeight) / 2) - 2);

                // Moves the caption down 2 pixels under the same condition that selects the
                // pressed images.
                if (_pressed && _mouseOverButton)
                {
                    yLoc = yLoc + 2;
                }

                // Example: a width of 100 and text of 60 give x = 20. A caption wider than the
                // control gets a negative x and is cut on both sides.
                int xLoc = (clientRect.Width - textLength) / 2;

                if (this is CustomButtonPushDropDown)
                {
                    // clientRect is at real size, so the extra space is scaled to match.
                    xLoc = (clientRect.Width - textLength - DPIUtils.ScaleX(CustomButtonPushDropDown.ExtraSpace)) / 2;
                }

                using (SolidBrush brush = new SolidBrush(Color.White))
                {
                    g.DrawString(BtnText, Font, brush, xLoc, yLoc);
                }
            }
        }

        /// <summary>
        /// Renders the button body at unscaled size into an offscreen bitmap, then stretches that
        /// bitmap over the client area with bicubic interpolation, so one set of unscaled images
        /// serves any DPI. The caption is drawn afterwards at device size so it is not resampled.
        /// base.OnPaint runs last and raises Paint for handlers that draw on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Bitmap needs both dimensions above zero, so painting depends on the unscaled client
            // size being at least one pixel each way.
            using (Bitmap bitmap = new Bitmap(DPIUtils.UnscaleX(this.ClientRectangle.Width), DPIUtils.UnscaleY(this.ClientRectangle.Height)))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                    // The rectangle starts at 0,0, which the point arithmetic in DrawButtonImage
                    // and DrawRightImage relies on.
                    DrawButtonImage(graphics, new Rectangle(0, 0, bitmap.Width, bitmap.Height));

                    e.Graphics.DrawImage(bitmap, this.ClientRectangle);
                }
            }

            // Drawn after the body so the caption sits on top of it.
            DrawButtonText(e.Graphics, this.ClientRectangle);
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws the right cap at its own size, with its left edge at xPos and its top at 0. If no
        /// right image matches, nothing is drawn.
        /// </summary>
        protected virtual void DrawRightImage(int xPos, Graphics g)
        {
            Point p0, p1, p2;
            Bitmap right = GetRightImage();
            if (right == null)
            {
                return;
            }
            p0 = new Point(xPos, 0);
            p1 = new Point(xPos + right.Width, 0);
            p2 = new Point(xPos, right.Height);

            Point[] r =
                                     {
                                           p0,
                                           p1,
                                           p2,
                                     };

            g.DrawImage(right, r);
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Setting BtnText here runs ResizeMe, so the control has a width from the placeholder
        /// caption. AllPaintingInWmPaint, UserPaint and DoubleBuffer together send all drawing
        /// through OnPaint into a back buffer. UpdateStyles applies the three styles.
        /// </summary>
        private void CustomInitializeComponents()
        {
            BtnColor = PushButtonColorEnum.BlueGrey;
            BtnText = "~TBD~";

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }

        /// <summary>
        /// Returns the unscaled left cap by priority: disabled first, then pressed with the pointer
        /// over, then rollover with the pointer over, then idle. Within each tier, focus selects
        /// the Tab variant and BtnColor selects the colour family. A colour other than the three
        /// handled ones misses in the pressed or rollover tier, falls into the idle tier, misses
        /// there too, and null is returned.
        /// </summary>
        private Bitmap GetLeftImage()
        {
            if (!BtnEnabled)
            {
                return ImageHelper.Unscaled.BtnGreydLeftChrLan;
            }

            // Pressed is tested before rollover, so holding the mouse over the button shows the
            // pressed image even though _rollover is also true.
            if (_pressed && _mouseOverButton)
            {
                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueLeftGryDnTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedLeftGryDnTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnLeftGryDnTab;
                    }
                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueLeftGryDn;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedLeftGryDn;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnLeftGryDn;
                    }
                }
            }
            else if (_rollover && _mouseOverButton)
            {
                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueLeftGryRollTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedLeftGryRollTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnLeftGryRollTab;
                    }

                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueLeftGryRoll;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedLeftGryRoll;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnLeftGryRoll;
                    }
                }
            }

            // Reached when no pressed or rollover image was returned, including when the pointer
            // is held down outside the button.
            if (_hasFocus)
            {
                if (BtnColor == PushButtonColorEnum.BlueGrey)
                {
                    return ImageHelper.Unscaled.BtnBlueLeftGryTab;
                }
                else if (BtnColor == PushButtonColorEnum.RedGrey)
                {
                    return ImageHelper.Unscaled.BtnRedLeftGryTab;
                }
                else if (BtnColor == PushButtonColorEnum.GreenGrey)
                {
                    return ImageHelper.Unscaled.BtnGrnLeftGryTab;
                }
            }
            else
            {
                if (BtnColor == PushButtonColorEnum.BlueGrey)
                {
                    return ImageHelper.Unscaled.BtnBlueLeftGry;
                }
                else if (BtnColor == PushButtonColorEnum.RedGrey)
                {
                    return ImageHelper.Unscaled.BtnRedLeftGry;
                }
                else if (BtnColor == PushButtonColorEnum.GreenGrey)
                {
                    return ImageHelper.Unscaled.BtnGrnLeftGry;
                }
            }


            // Makes DrawButtonImage skip the whole body.
            return null;
        }

        /// <summary>
        /// Uses the same priority as GetLeftImage. Passing true returns the unscaled images that
        /// DrawButtonImage lays into the unscaled bitmap. Passing false returns the scaled images,
        /// whose height DrawButtonText uses.
        /// </summary>
        private Bitmap GetCenterImage(bool unscaled)
        {
            if (unscaled)
            {
                if (!BtnEnabled)
                {
                    return ImageHelper.Unscaled.BtnGreydMidChrLan;
                }
                else if (_pressed && _mouseOverButton)
                {
                    if (_hasFocus)
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.Unscaled.BtnBlueMidGryDnTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.Unscaled.BtnRedMidGryDnTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.Unscaled.BtnGrnMidGryDnTab;
                        }
                    }
                    else
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.Unscaled.BtnBlueMidGryDn;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.Unscaled.BtnRedMidGryDn;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.Unscaled.BtnGrnMidGryDn;
                        }
                    }
                }
                else if (_rollover && _mouseOverButton)
                {
                    if (_hasFocus)
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.Unscaled.BtnBlueMidGryRollTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.Unscaled.BtnRedMidGryRollTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.Unscaled.BtnGrnMidGryRollTab;
                        }
                    }
                    else
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.Unscaled.BtnBlueMidGryRoll;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.Unscaled.BtnRedMidGryRoll;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.Unscaled.BtnGrnMidGryRoll;
                        }
                    }
                }

                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueMidGryTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedMidGryTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnMidGryTab;
                    }
                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueMidGry;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedMidGry;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnMidGry;
                    }
                }
            }
            else
            {
                // Scaled branch, checked in the same order as the unscaled one so both sizes
                // always describe the same state.
                if (!BtnEnabled)
                {
                    return ImageHelper.BtnGreydMidChrLan;
                }
                else if (_pressed && _mouseOverButton)
                {
                    if (_hasFocus)
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.BtnBlueMidGryDnTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.BtnRedMidGryDnTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.BtnGrnMidGryDnTab;
                        }
                    }
                    else
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.BtnBlueMidGryDn;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.BtnRedMidGryDn;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.BtnGrnMidGryDn;
                        }
                    }
                }
                else if (_rollover && _mouseOverButton)
                {
                    if (_hasFocus)
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.BtnBlueMidGryRollTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.BtnRedMidGryRollTab;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.BtnGrnMidGryRollTab;
                        }
                    }
                    else
                    {
                        if (BtnColor == PushButtonColorEnum.BlueGrey)
                        {
                            return ImageHelper.BtnBlueMidGryRoll;
                        }
                        else if (BtnColor == PushButtonColorEnum.RedGrey)
                        {
                            return ImageHelper.BtnRedMidGryRoll;
                        }
                        else if (BtnColor == PushButtonColorEnum.GreenGrey)
                        {
                            return ImageHelper.BtnGrnMidGryRoll;
                        }
                    }
                }

                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.BtnBlueMidGryTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.BtnRedMidGryTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.BtnGrnMidGryTab;
                    }
                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.BtnBlueMidGry;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.BtnRedMidGry;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.BtnGrnMidGry;
                    }
                }
            }

            // A null centre stops both the body and the caption from drawing.
            return null;
        }

        /// <summary>
        /// Returns the unscaled right cap using the same priority, focus and colour rules as
        /// GetLeftImage. It is protected so derived controls can read it too.
        /// </summary>
        protected Bitmap GetRightImage()
        {
            if (!BtnEnabled)
            {
                return ImageHelper.Unscaled.BtnGreydRightChrLan;
            }
            else if (_pressed && _mouseOverButton)
            {
                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueRightGryDnTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedRightGryDnTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnRightGryDnTab;
                    }
                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueRightGryDn;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedRightGryDn;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnRightGryDn;
                    }
                }
            }
            else if (_rollover && _mouseOverButton)
            {
                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueRightGryRollTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedRightGryRollTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnRightGryRollTab;
                    }
                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBlueRightGryRoll;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedRightGryRoll;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnRightGryRoll;
                    }
                }
            }

            if (_hasFocus)
            {
                if (BtnColor == PushButtonColorEnum.BlueGrey)
                {
                    return ImageHelper.Unscaled.BtnBlueRightGryTab;
                }
                else if (BtnColor == PushButtonColorEnum.RedGrey)
                {
                    return ImageHelper.Unscaled.BtnRedRightGryTab;
                }
                else if (BtnColor == PushButtonColorEnum.GreenGrey)
                {
                    return ImageHelper.Unscaled.BtnGrnRightGryTab;
                }
            }
            else
            {
                if (BtnColor == PushButtonColorEnum.BlueGrey)
                {
                    return ImageHelper.Unscaled.BtnBlueRightGry;
                }
                else if (BtnColor == PushButtonColorEnum.RedGrey)
                {
                    return ImageHelper.Unscaled.BtnRedRightGry;
                }
                else if (BtnColor == PushButtonColorEnum.GreenGrey)
                {
                    return ImageHelper.Unscaled.BtnGrnRightGry;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the unscaled fill tile that the TextureBrush repeats between the caps and the
        /// centre, chosen by the same rules as the other pieces.
        /// </summary>
        protected Bitmap GetRepeatingImage()
        {
            if (!BtnEnabled)
            {
                return ImageHelper.Unscaled.BtnGreydPixelChrLan;
            }
            else if (_pressed && _mouseOverButton)
            {
                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBluePixelGryDnTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedPixelGryDnTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnPixelGryDnTab;
                    }
                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBluePixelGryDn;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedPixelGryDn;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnPixelGryDn;
                    }
                }
            }
            else if (_rollover && _mouseOverButton)
            {
                if (_hasFocus)
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBluePixelGryRollTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedPixelGryRollTab;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnPixelGryRollTab;
                    }
                }
                else
                {
                    if (BtnColor == PushButtonColorEnum.BlueGrey)
                    {
                        return ImageHelper.Unscaled.BtnBluePixelGryRoll;
                    }
                    else if (BtnColor == PushButtonColorEnum.RedGrey)
                    {
                        return ImageHelper.Unscaled.BtnRedPixelGryRoll;
                    }
                    else if (BtnColor == PushButtonColorEnum.GreenGrey)
                    {
                        return ImageHelper.Unscaled.BtnGrnPixelGryRoll;
                    }
                }
            }

            if (_hasFocus)
            {
                if (BtnColor == PushButtonColorEnum.BlueGrey)
                {
                    return ImageHelper.Unscaled.BtnBluePixelGryTab;
                }
                else if (BtnColor == PushButtonColorEnum.RedGrey)
                {
                    return ImageHelper.Unscaled.BtnRedPixelGryTab;
                }
                else if (BtnColor == PushButtonColorEnum.GreenGrey)
                {
                    return ImageHelper.Unscaled.BtnGrnPixelGryTab;
                }
            }
            else
            {
                if (BtnColor == PushButtonColorEnum.BlueGrey)
                {
                    return ImageHelper.Unscaled.BtnBluePixelGry;
                }
                else if (BtnColor == PushButtonColorEnum.RedGrey)
                {
                    return ImageHelper.Unscaled.BtnRedPixelGry;
                }
                else if (BtnColor == PushButtonColorEnum.GreenGrey)
                {
                    return ImageHelper.Unscaled.BtnGrnPixelGry;
                }
            }

            return null;
        }

        #endregion

        #region ICustomControl Members

        /// <summary>
        /// False until DoPostScalingWork runs, and nothing here sets it back. ResizeMe reads it to
        /// choose between unscaled and scaled units.
        /// </summary>
        private bool hasBeenScaled = false;

        public void DoPrescalingWork()
        {
            
        }

        /// <summary>
        /// Only records that scaling has happened. Width is not recomputed here, so the scaled
        /// formula first applies at the next BtnText set.
        /// </summary>
        public void DoPostScalingWork()
        {
            hasBeenScaled = true;
        }

        #endregion
    }
}
