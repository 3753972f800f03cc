/*
 * A control that draws its Text wrapped to its current width and resizes to fit each time Text is
 * set. Until the scaling pass calls DoPostScalingWork, CalcSize measures against the width DPI
 * scaling will produce and unscales the result, so the size is expressed in pre-scaling units.
 * After that it measures at the real width.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    using System.Windows.Forms;
    using System.Drawing;
    using Intel.Mobile.WiMAXCU.Common;

    // This class is a custom panel that handles text with the same callipers as
    // CustomLabels 
    public class TextPanel : Control, IScalable
    {
        /// <summary>
        /// GenericTypographic with NoClip, shared by measuring and painting so both wrap the text
        /// the same way.
        /// </summary>
        private readonly StringFormat stringFormat;

        private string _text;
        private bool hasBeenScaled;

        public TextPanel()
        {
            stringFormat = new StringFormat(StringFormat.GenericTypographic);
            stringFormat.FormatFlags = StringFormatFlags.NoClip;
            stringFormat.Alignment = StringAlignment.Near;
        }

        /// <summary>
        /// Write-only; repaints but does not recompute the size.
        /// </summary>
        public StringAlignment Alignment
        {
            set
            {
                stringFormat.Alignment = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Hides Control.Text, so setting Text through a Control reference skips both _text and
        /// CalcSize.
        /// </summary>
        public new string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                base.Text = value;
                CalcSize();
            }
        }

        private void CalcSize()
        {
            // CreateGraphics creates the window handle if it does not exist yet.
            using (Graphics gr = CreateGraphics())
            {
                SizeF effectiveSize = SizeF.Empty;
                if (!hasBeenScaled)
                {
                    // This would be the width of the container prior to scaling
                    effectiveSize = gr.MeasureString(Text, Font, DPIUtils.ScaleX(Width), stringFormat);
                    effectiveSize = DPIUtils.UnscaleSize(effectiveSize);
                }
                else
                {
                    effectiveSize = gr.MeasureString(Text, Font, Width, stringFormat);
                }

                // The width never shrinks below the current width; only the height follows the
                // text. Example: width 100 with a measured 80 by 45 gives a size of 100 by 45.
                if (Width > effectiveSize.Width)
                    effectiveSize.Width = Width;
                Size = effectiveSize.ToSize();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(this.Text, this.Font, brush, new Rectangle(0, 0, Width, Height), stringFormat);
            }
            base.OnPaint(e);
        }

        #region IScalable Members

        /// <summary>
        /// Nothing has to happen before scaling.
        /// </summary>
        public void DoPrescalingWork()
        {
        }

        public void DoPostScalingWork()
        {
            // From now on CalcSize measures at the control's actual width instead of a scaled one.
            hasBeenScaled = true;
        }

        #endregion
    }
}
