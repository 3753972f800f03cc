/*
 * A transparent control that paints a bitmap at its natural size in its top-left corner. It paints
 * TheBitmap when one is set. Otherwise, on every paint, it loads the embedded resource named by
 * ImageFilename through ImageHelper.GetExecutingType, scales it with ScalingUtils, draws it and
 * disposes it. Transparency comes from the transparent-backcolor style, from user painting with
 * Opaque so that no background is erased, and from WS_EX_TRANSPARENT. Moving the control hides and
 * reshows it to force a repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using ScalingUtils = Intel.Mobile.WiMAXCU.Common.ScalingUtils;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    [ToolboxItem(true)]
    public class TransparentPictureBox : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Owned by the caller: this control draws it but never disposes it.
        /// </summary>
        private Bitmap _bitmap = null;
        private string _imageFilename;

        public TransparentPictureBox()
        {
            InitializeComponent();
            CustomInitializeComponents();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransparentPictureBox));
            this.SuspendLayout();
            // 
            // TransparentPictureBox
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "TransparentPictureBox";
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

        /// <summary>
        /// Used only while TheBitmap is null; a name that matches no embedded resource makes the
        /// Bitmap constructor throw during painting.
        /// </summary>
        public string ImageFilename
        {
            get
            {
                return _imageFilename;
            }
            set
            {
                _imageFilename = value;
            }
        }

        public Bitmap TheBitmap
        {
            get
            {
                return _bitmap;
            }
            set
            {
                _bitmap = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint image
            Point a, b, c;

            Bitmap btnImage = null;
            if (TheBitmap != null)
                btnImage = TheBitmap;
            else
                btnImage = ScalingUtils.ScaleBitmap(new Bitmap(ImageHelper.GetExecutingType(), ImageFilename));

            if (btnImage == null)
                return;

            // The three points are upper-left, upper-right and lower-left, so the image is drawn
            // unstretched at (0, 0).
            a = new Point(0, 0);
            b = new Point(btnImage.Width, 0);
            c = new Point(0, btnImage.Height);

            Point[] dst = { a, b, c };

            e.Graphics.DrawImage(btnImage, dst);

            // Only the temporary image loaded above is disposed; a caller-supplied TheBitmap is
            // left alone.
            if (btnImage != null && TheBitmap == null)
                btnImage.Dispose();

            base.OnPaint(e);
        }

        private void CustomInitializeComponents()
        {
            ImageFilename = "Resources.Buttons.btn_help.png";
            // With Opaque set, the background is not painted, so whatever lies behind shows
            // through the undrawn pixels.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            // Hiding and reshowing forces a fresh paint at the new position. Without it, the
            // transparent area could keep the background from the old spot. A hidden control
            // stays hidden.
            if (Visible == true)
            {
                Visible = false;
                Visible = true;
            }
            base.OnLocationChanged(e);
        }

        protected override CreateParams CreateParams
        {
            // LinkDemand requires the immediate caller to hold unmanaged code permission.
            [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                // Turn on WS_EX_TRANSPARENT
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
    }
}
