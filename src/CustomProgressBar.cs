using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    /// <summary>
    /// Progress bar control drawn with a border, a static area and a progress area.
    /// </summary>
    public class CustomProgressBar : UserControl
    {
        private System.ComponentModel.IContainer components;

        public CustomProgressBar()
        {
            InitializeComponent();    
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomProgressBar));
            this.SuspendLayout();
            this.BackColor = Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.Name = "CustomProgressBar";
            this.ResumeLayout(false);
        }


        #region Progress Members

        private int MIN = 0;

        private int MAX = 100;

        private int _value;

        /// <summary>
        /// Controls the progress that is displayed.
        /// </summary>
        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Clamps to the MIN..MAX range (0..100), so the percent below stays between 0 and
                // 1.
                if (value < MIN)
                {
                    value = MIN;
                }
                else if (value > MAX)
                {
                    value = MAX;
                }
                _value = value;
                // Repaints so the new value shows at once.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Overrides the OnPaint method for Custom Paint.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint( PaintEventArgs e )
        {
            // The Graphics belongs to the caller and is passed on to the Paint handlers, so it is
            // not disposed here.
            Graphics g = e.Graphics;
            {
                Rectangle rect = this.ClientRectangle;

                //Render border color    
                using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(204, 204, 204)))
                {
                    g.FillRectangle(backBrush, this.ClientRectangle);
                }
                // The 1px of gray left around this inset forms the border.
                rect.X = rect.X + 1;
                rect.Y = rect.Y + 1;
                rect.Height = rect.Height - 2;
                rect.Width = rect.Width - 2;

                //Render static area
                using (SolidBrush staticBrush = new SolidBrush(Color.WhiteSmoke))
                {
                    g.FillRectangle(staticBrush, rect);
                }
                // The fill sits 1px inside the static area on the left, top and bottom.
                rect.X = rect.X + 1;
                rect.Y = rect.Y + 1;
                rect.Height = rect.Height - 2;

                //Render Progress area
                float percent = ((float)(this.Value - MIN) / (MAX - MIN));
                // Both insets leave the width at ClientRectangle.Width - 2, which is scaled and
                // then shortened by 2 more. At width 102 and Value 50 this gives 100 * 0.5 - 2 =
                // 48px.
                rect.Width = (int)(rect.Width * percent) - 2;
                using (SolidBrush progressBrush = new SolidBrush(Color.FromArgb(81, 149, 217)))
                {
                    g.FillRectangle(progressBrush, rect);
                }
            }

            base.OnPaint(e);
        }

        #endregion

    }
}
