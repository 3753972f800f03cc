/*
 * A horizontal divider with a caption at its left, where the line image stretches from just past
 * the caption text to the right edge. The text is kept in the inner label. Every paint first calls
 * ResizeMe, which sets the label and control height to the text height, or to the line image
 * height when there is no text. The line is then centred vertically in that height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// Class which is used to display a seperator control with the specifed text.
    /// </summary>
    public class CustomLabelSeparator : UserControl, ICustomControl
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label TheLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLabelSeparator));
            this.TheLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            resources.ApplyResources(this.TheLabel, "TheLabel");
            this.TheLabel.Name = "TheLabel";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.Controls.Add(this.TheLabel);
            this.Name = "CustomLabelSeparator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public CustomLabelSeparator()
        {
            
            InitializeComponent();
            // The separator has nothing to interact with, so it is kept out of the keyboard tab
            // order.
            this.TabStop = false;
        }

        /// <summary>
        /// Overrides the Text property. Sets the text to the labe.
        /// </summary>
        [Localizable( true )]
        public override string Text
        {
            set
            {
                // The text is stored only in the label, so the property always matches what is
                // displayed.
                this.TheLabel.Text = value;
            }
            get
            {
                return this.TheLabel.Text;
            }
        }

        /// <summary>
        /// This method overrides the OnPaint and resizesthe control before
        /// onpaint method is called.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint( PaintEventArgs e )
        {
            // Resizing first means the vertical centring below uses the height for the current
            // text.
            ResizeMe();

            int x;
            if (!string.IsNullOrEmpty(TheLabel.Text))
            {
                int labelTextDisplayLen = SizeHelper.MeasureDisplayStringWidth( e.Graphics, TheLabel.Text, TheLabel.Font );
                // The line starts 4 pixels past the measured text; for example, a label at X 0
                // with text 60 pixels wide gives x = 64.
                x = (TheLabel.Location.X + labelTextDisplayLen + 3 + 1);
            }
            else
            {
                x = TheLabel.Location.X;
            }
            // Nearest-neighbour sampling with a half-pixel offset stretches the small line image
            // into a sharp line without blurred edges.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            Bitmap line = ImageHelper.NcDividerPixel;

            // Integer division centres the line; for example, a height of 15 with a 1-pixel image
            // gives y = 7.
            int y = ( this.Height - line.Height ) / 2;

            Point UL = new Point( x, y );
            Point UR = new Point( this.Width, y );
            Point LL = new Point( x, y + line.Height );
            Point[] linePoints = { UL, UR, LL };

            e.Graphics.DrawImage( line, linePoints );

            base.OnPaint( e );
        }

        /// <summary>
        /// OnCreateControl is overriden do initialize the label's accessible name.
        /// </summary>
        protected override void OnCreateControl()
        {
            // The label's accessible name is derived from the control's by appending "_Label", and
            // it is set before base creation completes.
            this.TheLabel.AccessibleName = this.AccessibleName + "_Label";
            base.OnCreateControl();
        }

        /// <summary>
        /// This method is used to resize the control.
        /// </summary>
        public void ResizeMe()
        {
            // With text, the height follows the label's measured text height, rounded to an int;
            // without text, the control shrinks to the line image's height.
            if (!string.IsNullOrEmpty(TheLabel.Text))
            {
                using (Graphics g = TheLabel.CreateGraphics())
                {
                    int newHeight = Convert.ToInt32(g.MeasureString(TheLabel.Text, TheLabel.Font).Height);
                    TheLabel.Height = newHeight;
                }
                this.Height = this.TheLabel.Height;
            }
            else
                this.Height = ImageHelper.NcDividerPixel.Height;
        }
    }
}
