using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Drawing;
using Intel.Mobile.WiMAXCU.SDKInterop;
using Intel.Mobile.WiMAXCU.Common;
using System.Threading;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// CustomForm creates a user control interface for WiMAX user controls
    /// </summary>
    [ToolboxItem(true)]
    public class CustomForm : Form
    {
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;
        private const int WM_POPUPSYSTEMMENU = 0x313;

        private const int WS_CLIPCHILDREN = 0x02000000;
        private const int WS_SYSMENU = 0x00080000;
        private const int WS_MINIMIZEBOX = 0x00020000;

        private static Font _titleFont = new Font("Tahoma", 8, FontStyle.Bold);
        private static Font _showHideLblFont = new Font("Tahoma", 8, FontStyle.Regular);
        private ToolTip TitlebarButtonsTooltip = new ToolTip();

        /// <summary>
        /// Key colour for the frame images. Pixels of exactly this colour are made transparent
        /// before drawing.
        /// </summary>
        private readonly Color bitmapTransparentColor = Color.FromArgb(255, 0, 153);
        private bool _closePress = false;
        private bool _closeOver = false;
        private bool _minimizePress = false;
        private bool _minimizeOver = false;
        private bool _expandCollapseOver = false;
        private bool _expandCollapsePress = false;
        private bool _appIconPress = false;
        private bool _formDrag = false;
        private FormTypeEnum _formType = FormTypeEnum.TaskTrayWithCloseBtn;
        private ShowHideStateEnum _showHideState = ShowHideStateEnum.Enabled;
        private bool _expanded = false;
        private bool _isActiveWindow = false;

        private bool _resizePress = false;
        private bool _resizeOver = false;
        private bool _resizable = false;
        private int _mouseOrigX = 0;
        private int _mouseOrigY = 0;

        private LinkLabel _showHideLbl = null;

        private bool _bUseIconAndTitleGraphic = true;

        public CustomForm()
            : base()
        {
            CustomInitializeComponents();
            // Tooltips appear even while the form is inactive.
            TitlebarButtonsTooltip.ShowAlways = true;
       }

        // backcolor property
        public static Color FormBackColor
        {
            get {return Color.White;}
        }

        public bool Expanded
        {
            get { return this._expanded; }
            set
            {
                this._expanded = value;
                // Repainting also refreshes the show/hide link text, because PaintForm updates it.
                this.Invalidate();
            }
        }

        public FormTypeEnum FormType
        {
            get { return this._formType; }
            set
            {
                this._formType = value;
                // Passing false leaves child controls unrepainted. Window styles are not changed
                // here; see CreateParams.
                this.Invalidate(false);
            }
        }

        public ShowHideStateEnum ShowHideState
        {
            get { return this._showHideState; }
            set
            {
                this._showHideState = value;
                this.Invalidate(false);
            }
        }

        public bool Resizable
        {
            get { return this._resizable; }
            set { this._resizable = value; }
        }

        public bool UseIconAndTitleGraphic
        {
            get { return this._bUseIconAndTitleGraphic; }
            set 
            {
                this._bUseIconAndTitleGraphic = value;
            }
        }

        #region Drawing properties

        private Bitmap FrameBottomLeftCorner
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameBottomLeftCorner;
                else
                    return ImageHelper.Unscaled.FrameBottomLeftCorner;
            }
        }

        private Bitmap FrameBottomPixel
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameBottomPixel;
                else
                    return ImageHelper.Unscaled.FrameBottomPixel;
            }
        }

        private Bitmap FrameBottomRightCorner
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameBottomRightCorner;
                else
                    return ImageHelper.Unscaled.FrameBottomRightCorner;
            }
        }

        private Bitmap FrameLeftPixel
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.AlertFrameLeftPixel;
                else
                    return ImageHelper.FrameLeftPixel;
            }
        }
        private Bitmap FrameLeftPixel_Unscaled
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameLeftPixel;
                else
                    return ImageHelper.Unscaled.FrameLeftPixel;
            }
        }

        private Bitmap FrameRightPixel
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameRightPixel;
                else
                    return ImageHelper.Unscaled.FrameRightPixel;
            }
        }

        private Bitmap FrameTopLeftCorner
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.AlertFrameTopLeftCorner;
                else
                    return ImageHelper.FrameTopLeftCorner;
            }
        }
        private Bitmap FrameTopLeftCorner_Unscaled
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameTopLeftCorner;
                else
                    return ImageHelper.Unscaled.FrameTopLeftCorner;
            }
        }

        private Bitmap FrameTopPixel
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.AlertFrameTopPixel;
                else
                    return ImageHelper.FrameTopPixel;
            }
        }
        private Bitmap FrameTopPixel_Unscaled
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameTopPixel;
                else
                    return ImageHelper.Unscaled.FrameTopPixel;
            }
        }

        private Bitmap FrameTopRightCorner
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.AlertFrameTopRightCorner;
                else
                    return ImageHelper.FrameTopRightCorner;
            }
        }
        private Bitmap FrameTopRightCorner_Unscaled
        {
            get
            {
                // The TaskTray form types have a window border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertFrameTopRightCorner;
                else
                    return ImageHelper.Unscaled.FrameTopRightCorner;
            }
        }

        private Bitmap BtnClose
        {
            get
            {
                // The TaskTray form types have a border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.AlertBtnClose;
                else
                    return ImageHelper.BtnClose;
            }
        }
        private Bitmap BtnClose_Unscaled
        {
            get
            {
                // The TaskTray form types have a border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertBtnClose;
                else
                    return ImageHelper.Unscaled.BtnClose;
            }
        }
        private Bitmap BtnCloseDn
        {
            get
            {
                // The TaskTray form types have a border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertBtnCloseDn;
                else
                    return ImageHelper.Unscaled.BtnCloseDn;
            }
        }

        private Bitmap BtnCloseRoll
        {
            get
            {
                // The TaskTray form types have a border that
                // is round on two corners and square on the other two.
                // The other form types have windows borders that are
                // round on all four corners.
                if ((_formType == FormTypeEnum.TaskTrayWithCloseBtn) || (_formType == FormTypeEnum.TaskTrayWithoutCloseBtn))
                    return ImageHelper.Unscaled.AlertBtnCloseRoll;
                else
                    return ImageHelper.Unscaled.BtnCloseRoll;
            }
        }

        private Point AppIconLocation
        {
            get
            {
                Bitmap mainIcon = null;

                if (this.Text != null && this.Text.Trim().Length > 0 && _bUseIconAndTitleGraphic)
                {
                    mainIcon = GetWiMAXIconAndTitle();
 
                    // The graphic is centred vertically in the title strip plus three pixels. For
                    // example, (24 + 3 - 16) / 2 = 5.
                    return new Point(FrameTopLeftCorner.Width, ((FrameTopPixel.Height + 3 - mainIcon.Height ) / 2));

                }
                else
                {
                    mainIcon = ImageHelper.WiMAX16Application;

                    return new Point(FrameTopLeftCorner.Width, ((FrameTopPixel.Height + 3 - mainIcon.Height) / 2));
                }

            }
        }

        private Point CloseButtonLocation(bool unscaled)
        {
            // The unscaled position is for the painted bitmap and the scaled one is for
            // hit-testing. The button sits flush against the top-right corner piece: width 400,
            // corner 10 and button 20 give X 370.
            if (unscaled)
                return new Point(DPIUtils.UnscaleX(this.Width) - FrameTopRightCorner_Unscaled.Width - BtnClose_Unscaled.Width,
                             (FrameTopPixel_Unscaled.Height + 3 - BtnClose_Unscaled.Height) / 2);
            else
                return new Point(this.Width - FrameTopRightCorner.Width - BtnClose.Width,
                             (FrameTopPixel.Height + 3 - BtnClose.Height) / 2);

        }

        private Point MinimizeButtonLocation(bool unscaled)
        {
           if (unscaled)
                return new Point(CloseButtonLocation(unscaled).X - ImageHelper.Unscaled.BtnMinimize.Width,
                    (FrameTopPixel_Unscaled.Height + 3 - ImageHelper.Unscaled.BtnMinimize.Height) / 2);
           else
               return new Point(CloseButtonLocation(unscaled).X - ImageHelper.BtnMinimize.Width,
                    (FrameTopPixel.Height + 3 - ImageHelper.BtnMinimize.Height) / 2);
        }

        private Region TitleBarRegion
        {
            get
            {
                return new Region(
                     new Rectangle(
                         0,
                         0,
                         this.Width,
                         this.FrameTopPixel.Height));
            }
        }

        private Region AppIconRegion
        {
            get
            {
                if (System.String.IsNullOrEmpty(Text))
                {
                    // An empty rectangle makes IsVisible always false, so no icon click is
                    // possible without a title.
                    return new Region(
                        new Rectangle(
                        0,
                        0,
                        0,
                        0));
                }
                else if (_bUseIconAndTitleGraphic)
                {
                    // The width is that of the icon alone, while the height is that of the
                    // combined icon-and-title graphic.
                    return new Region(
                    new Rectangle(
                        AppIconLocation.X,
                        AppIconLocation.Y,
                        ImageHelper.WiMAX16Application.Width,
                        GetWiMAXIconAndTitle().Height));
                }
                else
                {
                    return new Region(
                    new Rectangle(
                        AppIconLocation.X,
                        AppIconLocation.Y,
                        ImageHelper.WiMAX16Application.Width,
                        ImageHelper.WiMAX16Application.Height)
                        );
                }
            }
        }
        private Region ExpandCollapseButtonRegion
        {
            get
            {
                Bitmap bmp = ImageHelper.BtnContractedCorner;

                // The hit area starts one pixel past the image's origin at the bottom-right and is
                // 12 pixels smaller on each axis. For example, a 30 by 30 image on a 400 by 300
                // form gives (371, 271, 18, 18).
                return new Region(
                new Rectangle(
                this.Width - bmp.Width + 1,
                this.Height - bmp.Height + 1,
                bmp.Width - 12,
                bmp.Height - 12)
                );
            }
        }

        private Region CloseButtonRegion
        {
            get
            {
                // These rules match PaintForm, so a close button that is not drawn also cannot be
                // clicked.
                if (FormType == FormTypeEnum.TaskTrayWithoutCloseBtn ||
                    FormType == FormTypeEnum.DialogWithoutCloseBtn)
                    return new Region(
                        new Rectangle(
                       0,
                       0,
                       0,
                       0)
                       );
                
                return new Region(
                        new Rectangle(
                       CloseButtonLocation(false).X,
                       CloseButtonLocation(false).Y,
                       BtnClose.Width,
                       BtnClose.Height)
                       );
            }
        }

        private Region MinimizeButtonRegion
        {
            get
            {
                // A minimize button exists only on the task-tray type with a close button, as in
                // PaintForm.
                if (this.FormType != FormTypeEnum.TaskTrayWithCloseBtn)
                    return new Region(
                        new Rectangle(
                       0,
                       0,
                       0,
                       0)
                       );

                return new Region(
                        new Rectangle(
                       MinimizeButtonLocation(false).X,
                       MinimizeButtonLocation(false).Y,
                       ImageHelper.BtnMinimize.Width,
                       ImageHelper.BtnMinimize.Height)
                       );
            }
        }

        private Region BorderBottomRight
        {
            get
            {
                // This is a 6 by 6 grip one pixel in from the corner. On a 400 by 300 form it
                // covers x 393 to 398 and y 293 to 298.
                return new Region(
                        new Rectangle(
                       this.Width - 7,
                       this.Height - 7,
                       6, 
                       6)
                       ); 
            }        
        }

        #endregion Drawing properties

        #region overriden methods

        protected override void OnDeactivate(EventArgs e)
        {
            _isActiveWindow = false;
            this.Invalidate();
            base.OnDeactivate(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            _isActiveWindow = true;
            this.Invalidate();
            base.OnActivated(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Windows Forms reads this property when the window handle is created. Changing FormType
        /// afterwards repaints the form but does not change these styles until the handle is
        /// recreated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams myCreateParams = base.CreateParams;
                int classStyle = 0x8;

                // Folds the OS version into one number, for example 6.1 into 61 and 5.1 into 51.
                int majorVersion = System.Environment.OSVersion.Version.Major;
                majorVersion *= 10;
                majorVersion += System.Environment.OSVersion.Version.Minor;
                if (majorVersion >= 51)
                    classStyle = 0x8;

                // For these two types the style is replaced outright rather than combined with the
                // base style. No caption or border bits remain, so Windows draws no frame.
                // WS_SYSMENU keeps a system menu available for the WM_POPUPSYSTEMMENU call in
                // MouseUp. Other form types keep the base style.
                if (FormType == FormTypeEnum.TaskTrayWithCloseBtn)
                    myCreateParams.Style = 
                        WS_CLIPCHILDREN |
                        WS_SYSMENU |
                        WS_MINIMIZEBOX; 
                else if (FormType == FormTypeEnum.Dialog)
                    myCreateParams.Style = 
                        WS_CLIPCHILDREN |
                        WS_SYSMENU;
                
                myCreateParams.ClassStyle = classStyle;
                
                return myCreateParams;
            }
        }

        #endregion overriden methods

        #region Drawing


        private void PaintForm(Graphics g, Rectangle rect)
        {
            //Window Corners and Border
            ClipWindowBorder();
            // The border pieces are one-pixel strips that get stretched. Nearest-neighbour
            // sampling with a half-pixel offset keeps them a solid colour and stops them blending
            // with the transparent surroundings at their ends.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            // Application window top left corner
            Point ulCorner, urCorner, llCorner;
            // Every bitmap drawn in this method comes from the Unscaled set, because rect is in
            // unscaled units. The scaled images are used only for hit-testing in window
            // coordinates.
            Bitmap top_left_corner = FrameTopLeftCorner_Unscaled;
            // Pixels of exactly the key colour become transparent, so the window region and the
            // background show through the rounded corners.
            top_left_corner.MakeTransparent(bitmapTransparentColor);
            ulCorner = new Point(rect.X, rect.Y);
            urCorner = new Point(top_left_corner.Width, rect.Y);
            llCorner = new Point(rect.X, top_left_corner.Height);
            Point[] top_left_corner_dest_pts = { ulCorner, urCorner, llCorner };
            // The three points are the destination's upper-left, upper-right and lower-left
            // corners. The image is stretched to fill that rectangle, which is how a one-pixel
            // strip becomes a whole edge.
            g.DrawImage(top_left_corner, top_left_corner_dest_pts);

            // Application window top right corner
            Bitmap top_right_corner = FrameTopRightCorner_Unscaled;
            top_right_corner.MakeTransparent(bitmapTransparentColor);
            ulCorner = new Point(rect.Width - top_right_corner.Width, rect.Y);
            urCorner = new Point(rect.Width, rect.Y);
            llCorner = new Point(rect.Width - top_right_corner.Width, top_right_corner.Height);
            Point[] top_right_corner_dest_pts = { ulCorner, urCorner, llCorner };
            g.DrawImage(top_right_corner, top_right_corner_dest_pts);

            // Application window botom left corner
            Bitmap bottom_left_corner = FrameBottomLeftCorner;
            bottom_left_corner.MakeTransparent(bitmapTransparentColor);
            ulCorner = new Point(rect.X, rect.Height - bottom_left_corner.Height);
            urCorner = new Point(bottom_left_corner.Width, rect.Height - bottom_left_corner.Height);
            llCorner = new Point(rect.X, rect.Height);
            Point[] bottom_left_corner_dest_pts = { ulCorner, urCorner, llCorner };
            g.DrawImage(bottom_left_corner, bottom_left_corner_dest_pts);

            // Application window botom right corner
            Bitmap bottom_right_corner = FrameBottomRightCorner;
            bottom_right_corner.MakeTransparent(bitmapTransparentColor);
            ulCorner = new Point(rect.Width - bottom_right_corner.Width, rect.Height - bottom_right_corner.Height);
            urCorner = new Point(rect.Width, rect.Height - bottom_right_corner.Height);
            llCorner = new Point(rect.Width - bottom_right_corner.Width, rect.Height);
            Point[] bottom_right_corner_dest_pts = { ulCorner, urCorner, llCorner };
            g.DrawImage(bottom_right_corner, bottom_right_corner_dest_pts);

            // Application window top pixel
            Bitmap top_pixel_bitmap = FrameTopPixel_Unscaled;
            top_pixel_bitmap.MakeTransparent(bitmapTransparentColor);
            int top_pixel_remaining_width = rect.Width - top_left_corner.Width - top_right_corner.Width;
            int top_pixel_this_location = top_left_corner.Width;
            // The top edge is drawn in pieces of at most 50 pixels. For example, 130 pixels
            // between the corners are drawn as 50, 50 and 30. Because this is a do-while loop, one
            // draw is always issued, even when the corners leave no width or less.
            do
            {
                int this_width = top_pixel_remaining_width;
                if (this_width > 50)
                    this_width = 50;
                ulCorner = new Point(top_pixel_this_location, rect.Y);
                urCorner = new Point(top_pixel_this_location + this_width, rect.Y);
                llCorner = new Point(top_pixel_this_location, top_pixel_bitmap.Height);
                Point[] top_pixel_dest_pts = { ulCorner, urCorner, llCorner };
                g.DrawImage(top_pixel_bitmap, top_pixel_dest_pts);
                top_pixel_remaining_width -= this_width;
                top_pixel_this_location += this_width;
            } while (top_pixel_remaining_width > 0);

            // Application window left pixel
            Bitmap left_pixel_bitmap = FrameLeftPixel_Unscaled;
            left_pixel_bitmap.MakeTransparent(bitmapTransparentColor);
            ulCorner = new Point(rect.X, top_left_corner.Height);
            urCorner = new Point(left_pixel_bitmap.Width, top_left_corner.Height);
            llCorner = new Point(rect.X, rect.Height - bottom_left_corner.Height);
            Point[] left_pixel_dest_pts = { ulCorner, urCorner, llCorner };
            g.DrawImage(left_pixel_bitmap, left_pixel_dest_pts);

            // Application window right pixel
            Bitmap right_pixel_bitmap = FrameRightPixel;
            right_pixel_bitmap.MakeTransparent(bitmapTransparentColor);
            ulCorner = new Point(rect.Width - right_pixel_bitmap.Width, top_right_corner.Height);
            urCorner = new Point(rect.Width, top_right_corner.Height);
            llCorner = new Point(rect.Width - right_pixel_bitmap.Width, rect.Height - bottom_right_corner.Height);
            Point[] right_pixel_dest_pts = { ulCorner, urCorner, llCorner };
            g.DrawImage(right_pixel_bitmap, right_pixel_dest_pts);

            // Application window bottom pixel
            Bitmap bottom_pixel_bitmap = FrameBottomPixel;
            bottom_pixel_bitmap.MakeTransparent(bitmapTransparentColor);
            int bottom_pixel_remaining_width = rect.Width - bottom_left_corner.Width - bottom_right_corner.Width;
            int bottom_pixel_this_location = bottom_left_corner.Width;
            // The bottom edge uses the same 50-pixel chunking as the top edge.
            do
            {
                int this_width = bottom_pixel_remaining_width;
                if (this_width > 50)
                    this_width = 50;
                ulCorner = new Point(bottom_pixel_this_location, rect.Height - bottom_pixel_bitmap.Height);
                urCorner = new Point(bottom_pixel_this_location + this_width, rect.Height - bottom_pixel_bitmap.Height);
                llCorner = new Point(bottom_pixel_this_location, rect.Height);
                Point[] bottom_pixel_dest_pts = { ulCorner, urCorner, llCorner };
                g.DrawImage(bottom_pixel_bitmap, bottom_pixel_dest_pts);
                bottom_pixel_remaining_width -= this_width;
                bottom_pixel_this_location += this_width;
            } while (bottom_pixel_remaining_width > 0);

            // Fill the center part of the WiMAX UI window
            SolidBrush brush = new SolidBrush(Color.White);
            using (brush)
            {
                // This fills a white band that ends where the bottom border begins. Its height is
                // the expanded-corner image height minus the bottom border height.
                g.FillRectangle(brush,
                    left_pixel_bitmap.Width, 
                    rect.Height - ImageHelper.Unscaled.BtnExpandedCorner.Height, 
                    rect.Width - left_pixel_bitmap.Width - right_pixel_bitmap.Width, 
                    ImageHelper.Unscaled.BtnExpandedCorner.Height - bottom_pixel_bitmap.Height
                    );
            }

            if (_formType == FormTypeEnum.TaskTrayWithCloseBtn)
            {
                // Application window minimize
                Bitmap minimize_btn = null;
                // The pressed image appears only while the button is both held and hovered. The
                // hover image is suppressed while the other title-bar button is held, so only one
                // button reacts during a press.
                if (_minimizePress && _minimizeOver)
                    minimize_btn = ImageHelper.Unscaled.BtnMinimizeDn;
                else if (_minimizeOver && !_closePress)
                    minimize_btn = ImageHelper.Unscaled.BtnMinimizeRoll;
                else
                    minimize_btn = ImageHelper.Unscaled.BtnMinimize;

                g.DrawImage(minimize_btn, new Rectangle(MinimizeButtonLocation(true).X, MinimizeButtonLocation(true).Y, minimize_btn.Width, minimize_btn.Height));
            }


            if (!(FormType == FormTypeEnum.TaskTrayWithoutCloseBtn ||
                FormType == FormTypeEnum.DialogWithoutCloseBtn))
            {
                // Application window close
                Bitmap close_btn = null;
                if (_closePress && _closeOver)
                    close_btn = BtnCloseDn;
                else if (_closeOver && !_minimizePress)
                    close_btn = BtnCloseRoll;
                else
                    close_btn = BtnClose_Unscaled;
                g.DrawImage(close_btn, new Rectangle(CloseButtonLocation(true).X, CloseButtonLocation(true).Y, close_btn.Width, close_btn.Height));
            }

            UpdateShowHideLinkLabel();
        }

        private void DrawWindowTextAndIcon(Graphics g)
        {
            if (this.Text != null && this.Text.Trim().Length > 0)
            {
                // The combined graphic is used only on the task-tray type with a close button.
                // Other types draw the icon and text separately.
                if (_bUseIconAndTitleGraphic && (FormType == FormTypeEnum.TaskTrayWithCloseBtn))
                {
                    // Unless the form has no title the form is set to large font & with the application
                    // icon next to it we draw icon and text as one single object since in some languages
                    // "ClickableText" is located slightly differently than in other languages

                    Bitmap titleAndIcon = GetWiMAXIconAndTitle();

                    g.DrawImage(titleAndIcon, new Rectangle(AppIconLocation.X, AppIconLocation.Y, titleAndIcon.Width, titleAndIcon.Height));

                }
                else
                {
                    int textX = 0;     // just an initialization. Both branches will set this.

                    if (FormType != FormTypeEnum.Dialog &&
                        FormType != FormTypeEnum.DialogWithoutCloseBtn)
                    {
                        // this is a main dashboard window

                        Bitmap iconImage = ImageHelper.WiMAX16Application;
                        g.DrawImage(iconImage,
                        new Rectangle(
                        AppIconLocation.X,
                        AppIconLocation.Y,
                        iconImage.Width,
                        iconImage.Height));

                        // Now locate the position where to draw the text so that the text doesn't overlap
                        // the icon which can differ in width by language.

                        textX = AppIconLocation.X + iconImage.Width + 5;

                    }
                    else
                    {
                        // this is an alert window. The alert windows don't contain an application icon. So just align the text with the icon position which is on the left edge with an offset

                        textX = AppIconLocation.X;
                    }

                    SizeF sizeF = g.MeasureString(this.Text, _titleFont);
                    // The title is centred in the top strip and then lowered two pixels. For
                    // example, (24 - 13) / 2 + 2 = 7.5.
                    float titleFontSpacing = (FrameTopPixel.Height - sizeF.Height) / 2 + 2;
                    SolidBrush brush = null;
                    // Inactive windows use grey title text. Activated and Deactivate repaint the
                    // form so the colour follows focus.
                    if (_isActiveWindow)
                        brush = new SolidBrush(Color.White);
                    else
                        brush = new SolidBrush(Color.FromArgb(212, 208, 200));
                    using (brush)
                    {
                        if (brush != null)
                            g.DrawString(this.Text,
                            _titleFont,
                            brush,
                            textX,
                            titleFontSpacing);
                    }
                }

            }
        }
        private void CustomForm_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The frame is painted onto a bitmap sized in unscaled units, using the Unscaled
                // frame images. The bitmap is then stretched to Width by Height, so the border art
                // scales as one image.
                Bitmap btm = new Bitmap(DPIUtils.UnscaleX(this.Width), DPIUtils.UnscaleY(this.Height));
                if (btm != null)
                {
                    using (Graphics g = Graphics.FromImage(btm))
                    {
                        PaintForm(g, new Rectangle(0, 0, btm.Width, btm.Height));
                        // Text is drawn straight into window coords and not to the unscaled bitmap
                        e.Graphics.DrawImage(btm, new Rectangle(0, 0, this.Width, this.Height));
                    }
                    btm.Dispose();

                    // The application icon and the textual title are drawn directly to the "live" window. That way we can choose how to scale it and we can set text anti aliasing.

                    DrawWindowTextAndIcon(e.Graphics);
                }
            }
            catch (Exception ex)
            {
                Logging.LogEvent(TraceModule.TraceUserInterface, System.Diagnostics.TraceLevel.Warning, this, Logging.GetMessageForException(ex));
            }
        }

        #endregion Drawing

        #region Mouse events for dragging, buttons, and links
        private void CustomForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Each press flag requires the left button. The button and icon areas lie inside the
            // title-bar strip, so pressing them must not start a drag.
            _closePress = CloseButtonRegion.IsVisible(e.X, e.Y) && e.Button == MouseButtons.Left;
            _minimizePress = MinimizeButtonRegion.IsVisible(e.X, e.Y) && e.Button == MouseButtons.Left;
            _appIconPress = AppIconRegion.IsVisible(e.X, e.Y) && e.Button == MouseButtons.Left;
            _expandCollapsePress = ExpandCollapseButtonRegion.IsVisible(e.X, e.Y) && e.Button == MouseButtons.Left;
            _formDrag = (TitleBarRegion.IsVisible(e.X, e.Y) && e.Button == MouseButtons.Left)
                && (!_closePress && !_minimizePress && !_appIconPress);
            _resizePress = (BorderBottomRight.IsVisible(e.X, e.Y) && e.Button == MouseButtons.Left);

            // double click changes dashboard mode
            if (e.Button == MouseButtons.Left &&
                e.Clicks > 1 &&
                _formDrag &&
                _formType == FormTypeEnum.TaskTrayWithCloseBtn &&
                _showHideState == ShowHideStateEnum.Enabled)
            {
                Eventing.GenerateUIEvent("WiMAXUI.OnChangePreferredDashboardMode", this);
            }

            // Drag the window if mouse is not over the minimize, close or app icon
            if (_formDrag &&
                FormType != FormTypeEnum.TaskTrayWithCloseBtn &&
                FormType != FormTypeEnum.TaskTrayWithoutCloseBtn)
            {
                // Generate event for widget dragging
                Eventing.GenerateUIEvent("WiMAXUI.OnWindowDragStart", this);
                this.Capture = false;
                // Windows runs its own move loop when it receives a non-client left-button-down on
                // the caption. Mouse capture is released first because otherwise this form would
                // keep receiving the mouse input that the move loop needs. Task-tray form types
                // skip this block, so they cannot be dragged by the title bar.
                Message m = Message.Create(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero);
                this.WndProc(ref m);
            }

            // Resize the window if mouse is over the resize handle
            if (_resizePress)
            {
                // The resize origin is kept in client coordinates, and ResizeFrame measures every
                // later move against it.
                _mouseOrigX = e.X;
                _mouseOrigY = e.Y;
            }

            // Paint if mouse is over the minimize or close with left button click
            if (_closePress)
                this.Invalidate(CloseButtonRegion);
            if (_minimizePress)
                this.Invalidate(MinimizeButtonRegion);
        }

        private void CustomForm_MouseMove(object sender, MouseEventArgs e)
        {
            bool oldCloseOver = _closeOver;
            bool oldMinimizeOver = _minimizeOver;

            _closeOver = CloseButtonRegion.IsVisible(e.X, e.Y);
            _minimizeOver = MinimizeButtonRegion.IsVisible(e.X, e.Y);
            _expandCollapseOver = ExpandCollapseButtonRegion.IsVisible(e.X, e.Y);
            _resizeOver = BorderBottomRight.IsVisible(e.X, e.Y);

            // Update tooltip text
            string desiredToolTipString = String.Empty;

            if (_closeOver && !_closePress)
            {
                
                desiredToolTipString = CustomControlStringHelper.GetString("Close");
            }
            else if (_minimizeOver && !_minimizePress)
            {
                desiredToolTipString = CustomControlStringHelper.GetString("Minimize");
            }

            // GetToolTip returns an empty string when no tip is set. Comparing before setting
            // means the tooltip is not reassigned on every mouse move, which would keep restarting
            // it.
            if (this.TitlebarButtonsTooltip.GetToolTip(this).CompareTo(desiredToolTipString) != 0)
            {
                if (String.IsNullOrEmpty(desiredToolTipString))
                {
                    
                    TitlebarButtonsTooltip.RemoveAll();
                }
                else
                {
                    // Update the tooltip text
                    this.TitlebarButtonsTooltip.SetToolTip(this, desiredToolTipString);
                }
            }

            // Resizable only governs the cursor and the resizing. MouseDown records a press on the
            // corner even when the form is not resizable.
            if (_resizable)
            {
                if (_resizeOver)
                    this.Cursor = Cursors.SizeNWSE;
                else
                    this.Cursor = Cursors.Default;

                if (_resizePress)
                    ResizeFrame(e.X, e.Y);
            }

            // Only the button whose hover state changed is repainted, so plain mouse moves cause
            // no redraw.
            if (oldMinimizeOver != _minimizeOver)
                this.Invalidate(MinimizeButtonRegion);
            if (oldCloseOver != _closeOver)
                this.Invalidate(CloseButtonRegion);
        }

        private void CustomForm_MouseUp(object sender, MouseEventArgs e)
        {
            bool closeOver = CloseButtonRegion.IsVisible(e.X, e.Y);
            bool minimizeOver = MinimizeButtonRegion.IsVisible(e.X, e.Y);
            bool expandCollapseOver = ExpandCollapseButtonRegion.IsVisible(e.X, e.Y);
            bool appIconOver = AppIconRegion.IsVisible(e.X, e.Y);
            // A button acts only when it was pressed in MouseDown and released over itself.
            // Releasing elsewhere cancels the click.
            if (closeOver && _closePress && e.Button == MouseButtons.Left)
            {
                Close();
                return;
            }

            if (minimizeOver && _minimizePress && e.Button == MouseButtons.Left)
            {
                WindowState = FormWindowState.Minimized;
            }

            Point titleBarPoint = new Point(-1, -1);

            // A left click on the app icon opens the menu at the icon's left edge, just below the
            // title bar. A right click on the title bar, away from the buttons, opens it at the
            // cursor.
            if (_appIconPress && appIconOver && e.Button == MouseButtons.Left)
            {
                titleBarPoint = this.PointToScreen(new Point(
                         AppIconLocation.X,
                         FrameTopPixel.Height));
            }
            else if (TitleBarRegion.IsVisible(e.X, e.Y) && 
                    !closeOver && 
                    !minimizeOver && 
                    e.Button == MouseButtons.Right)
            {
                titleBarPoint = this.PointToScreen(new Point(e.X, e.Y));
            }
            
            // (-1, -1) means that neither the icon click nor the title-bar right-click branch
            // asked for the system menu.
            if (titleBarPoint.X != -1 && titleBarPoint.Y != -1)
            {
                // Show the WiMAX dashboard system menu
                int xy = titleBarPoint.Y * 65536 + (titleBarPoint.X & 0xffff);
                IntPtr lParam = new IntPtr(xy);
                Message m = Message.Create(this.Handle, WM_POPUPSYSTEMMENU, IntPtr.Zero, lParam);
                this.WndProc(ref m);
            }

            // Reset the mouse down flag
            if (_closePress)
            {
                _closePress = false;
                // The hover flag is cleared as well, so the button redraws in its normal state
                // until the next mouse move finds it hovered again.
                _closeOver = false;
                this.Invalidate(CloseButtonRegion);
            }
            if (_minimizePress)
            {
                _minimizePress = false;
                _minimizeOver = false;
                this.Invalidate(MinimizeButtonRegion);
            }
            if (_resizePress)
            {
                _resizePress = false;
                _resizeOver = false;
                _mouseOrigX = 0;
                _mouseOrigY = 0;
                this.Invalidate(BorderBottomRight);
            }
            _formDrag = false;
        }

        private void ShowHideLinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            Eventing.GenerateUIEvent("WiMAXUI.OnChangePreferredDashboardMode", this);
        }

        #endregion Mouse events for dragging, buttons, and links

        #region Implementation

        // Build up all controls and enable user mouse input
        private void CustomInitializeComponents()
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.BackColor = FormBackColor;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CustomForm_Paint);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomForm_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CustomForm_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomForm_MouseDown);

            // Only create the "show/hide" LinkLabel once for main dashboard
            if (_showHideLbl == null)
            {
            
                _showHideLbl = new System.Windows.Forms.LinkLabel();

                _showHideLbl.Font = _showHideLblFont;
                _showHideLbl.AutoSize = true;
                _showHideLbl.Text = CustomControlStringHelper.GetString("ShowNetworkList");
                _showHideLbl.Size = new System.Drawing.Size(300, 18);
                // This runs from the constructor, when Width and Height are still the default form
                // size. The position set here is provisional, and UpdateShowHideLinkLabel
                // recomputes it on every paint.
                _showHideLbl.Location = new System.Drawing.Point((this.Width - _showHideLbl.Width) / 2, this.Height - _showHideLbl.Height - 4);
                _showHideLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                _showHideLbl.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ShowHideLinkClicked);
                // The link stays hidden until a paint of a TaskTrayWithCloseBtn form shows it.
                _showHideLbl.Visible = false;
                this.Controls.Add(_showHideLbl);
            }

            _bUseIconAndTitleGraphic = true;
            // Only a case-insensitive "FALSE" turns the combined graphic off. Any other value,
            // including null, keeps the default of true.
            if (string.Compare(CustomControlSizingAndSpacingHelper.GetString("UseIconAndTitleGraphic"), "FALSE",true) == 0)
            {
                _bUseIconAndTitleGraphic = false;
            }
        }

        // Enable show/hide link label for dashboard
        private void UpdateShowHideLinkLabel()
        {
            if (_showHideLbl == null || _formType != FormTypeEnum.TaskTrayWithCloseBtn)
            {
                return;
            }

            // Update show hide link label
            if (_showHideState == ShowHideStateEnum.Hidden)
            {
                _showHideLbl.Visible = false;

            }
            else
            {
                _showHideLbl.Visible = true;

                if (_showHideState == ShowHideStateEnum.Enabled)
                {
                    _showHideLbl.Enabled = true;
                }
                else
                {
                    _showHideLbl.Enabled = false;
                }
            }

            string showHideLabel = "";
            if (Expanded)
            {
                showHideLabel = CustomControlStringHelper.GetString("HideNetworkList");
                // The accessible name is a fixed identifier that does not change with the
                // language.
                _showHideLbl.AccessibleName = "Dashboard_HideNetworkListLinkLabel";


            }
            else
            {

                showHideLabel = CustomControlStringHelper.GetString("ShowNetworkList");
                _showHideLbl.AccessibleName = "Dashboard_ShowNetworkListLinkLabel";

            }
            _showHideLbl.Text = showHideLabel;

            //Update link label size & position and re-paint
            if (_showHideLbl.Links.Count > 0)
            {
                // The link area is reset to cover the whole new text, because the show and hide
                // strings differ in length.
                _showHideLbl.Links.Clear();
            }
            _showHideLbl.Links.Add(0, showHideLabel.Length);
            // The link is centred horizontally and sits four scaled pixels above the bottom edge.
            // For example, width 400 and a 120-pixel label give X 140.
            _showHideLbl.Location = new System.Drawing.Point((Width - _showHideLbl.Width) / 2, Height - _showHideLbl.Height - DPIUtils.ScaleX(4));
            _showHideLbl.Invalidate();
        }

        private void ClipWindowBorder()
        {
            Rectangle rect = this.ClientRectangle;
            int X = rect.Location.X;
            int Y = rect.Location.Y;
            int Width = rect.Width;
            int Height = rect.Height;
            int radius = DPIUtils.ScaleY(9);

            // Define curve
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            try
            {
                // The four arcs run clockwise from the top-right corner, and each spans a 2 *
                // radius square. Outside this path the window does not paint or take clicks. The
                // method runs on every paint, so the region follows size changes.
                path.AddArc(X + Width - radius * 2, Y, radius * 2, radius * 2, 270, 90);
                path.AddArc(X + Width - radius * 2, Y + Height - radius * 2, radius * 2, radius * 2, 0, 90);
                path.AddArc(X, Y + Height - radius * 2, radius * 2, radius * 2, 90, 90);
                path.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
                path.CloseFigure();

                this.Region = new Region(path);
            }
            finally
            {
                if (path != null)
                    path.Dispose();
            }

        }

        private void ResizeFrame(int mouseCurX, int mouseCurY)
        {
            // The form grows by the mouse movement since the last event, and the origin then moves
            // to the current point. For example, with the origin at (300, 200) and a width of 320,
            // a move to (310, 205) gives a width of 330 and a height 5 greater.
            if (mouseCurX == _mouseOrigX && mouseCurY == _mouseOrigY)
                return;  // No change

            int newWidth = this.Width + (mouseCurX - _mouseOrigX);
            int newHeight = this.Height + (mouseCurY - _mouseOrigY);
            this.Size = new Size(newWidth, newHeight);
            _mouseOrigX = mouseCurX;
            _mouseOrigY = mouseCurY;
        }

        #endregion Implementation

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomForm));
            this.SuspendLayout();
            // 
            // CustomForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CustomForm";
            this.ResumeLayout(false);

        }

        //   Returns a complete bitmap containing the application icon & product title
        // This allows us to center text and icon correctly in the center of the sys menu
        private Bitmap GetWiMAXIconAndTitle()
        {
            // Get OS language on UI thread

            switch (Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName.ToLower())
            {
                // Three-letter Windows language names are checked first because simplified and
                // traditional Chinese share the two-letter code "zh". Any other "zh" culture falls
                // back to simplified, and an unlisted language gets English. The result depends on
                // the calling thread's UI culture.
                case "chs":
                    return ImageHelper.WiMAXIconAndTitleSimplifiedChinese;
                case "cht":
                case "zhh":
                    return ImageHelper.WiMAXIconAndTitleTraditionalChinese;
                default:
                    switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower())
                    {
                        case "es":
                            return ImageHelper.WiMAXIconAndTitleSpanish;
                        case "fr":
                            return ImageHelper.WiMAXIconAndTitleFrench;
                        case "ja":
                            return ImageHelper.WiMAXIconAndTitleJapanese;
                        case "ko":
                            return ImageHelper.WiMAXIconAndTitleKorean;
                        case "ru":
                            return ImageHelper.WiMAXIconAndTitleRussian;
                        case "it":
                            return ImageHelper.WiMAXIconAndTitleItalian;
                        case "nl":
                            return ImageHelper.WiMAXIconAndTitleDutch;
                        case "zh":
                            return ImageHelper.WiMAXIconAndTitleSimplifiedChinese;
                        default:
                            return ImageHelper.WiMAXIconAndTitleEnglish;
                    }
            }

        }

        protected void ScaleMe()
        {
            bool bResizable = Resizable;
            // Resizable is turned on while scaling and set back to its saved value afterwards.
            Resizable = true;
            ScalingUtils.ScaleControlSize(this);
            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                ScalingUtils.ScaleControlHierarchy(control);
            }
            Resizable = bResizable;
        }
    }
}
