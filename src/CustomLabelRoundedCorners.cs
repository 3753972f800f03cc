/*
 * Draws a pill-shaped label from left and right end-cap bitmaps, a filled background between them,
 * an optional icon, and then a TextBox or a clickable LinkLabel that shows the control's Text.
 * ControlType chooses the inner control, and AddInnerControl swaps it in when ControlType is set,
 * or at creation if there is no child yet. Painting also places the inner control and copies Text
 * into it, so new text reaches it only on the next paint, which OnTextChanged requests. The static
 * GetSizes measures the size a value needs using the same paddings and icon cap. Subclasses can
 * override the TextBox's read-only flag and background color.
 */
namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.ComponentModel.Design;
    using Intel.Mobile.WiMAXCU.Common;

    [ToolboxItem(true)]
    public class CustomLabelRoundedCorners : UserControl
    {
        private Container components = null;

        #region Control components
        /// <summary>
        /// Created with the control and kept for its whole life; AddInnerControl only adds it to
        /// Controls or removes it.
        /// </summary>
        protected TextBox _textBox = new TextBox();

        private LinkLabel _linkLabel = new LinkLabel();
        #endregion

        #region Member vars
        /// <summary>
        /// Static pixel paddings shared by GetSizes and DrawLabel: _endPadding inside each end cap,
        /// _spacing after the icon, and _maxIconHeight as the tallest icon height drawn or
        /// measured.
        /// </summary>
        private static int _endPadding = 2;
        private static int _spacing = 3;
        private static int _maxIconHeight = 22;

        private Bitmap _icon = null;

        private ControlTypeEnum _controlTypeEnum = ControlTypeEnum.TextBox;
 
        /// <summary>
        /// Fill color between the end caps; setting BackgroundColor does not repaint on its own.
        /// </summary>
        private Color _backgroundColor = Color.FromArgb(210, 234, 251);
        /// <summary>
        /// -1 until a caller assigns it; the class only stores it for the UniqueID property.
        /// </summary>
        private int _uniqueID = -1;

        #endregion

        #region Control or Form functions

        /// <summary>
        /// CustomInitializeComponents sets ForeColor, which writes through to the TextBox; no inner
        /// control is added until ControlType is set or the control is created.
        /// </summary>
        public CustomLabelRoundedCorners()
		{
			InitializeComponent();
			CustomInitializeComponents();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
		}
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLabelRoundedCorners));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CustomLabelRoundedCorners";
            this.ResumeLayout(false);

        }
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

        /// <summary>
        /// Only requests a repaint; DrawLabel then copies the new Text into the inner control.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();

            base.OnTextChanged(e);
        }
        #endregion

        #region Public functions and Accesors

        public Bitmap Icon
        {
            get
            {
                return _icon;
            }

            set
            {
                // Stores and repaints only when ImageHelper.ImagesAreSame reports the new image as
                // different from the current one.
                if (ImageHelper.ImagesAreSame(_icon, value) == false)
                {
                    _icon = value;
                    Invalidate();
                }
            }
        }

        public Color BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                _backgroundColor = value;
            }
        }

        public int UniqueID
        {
            get
            {
                return _uniqueID;
            }
            set
            {
                _uniqueID = value;
            }
        }

        /// <summary>
        /// The color lives on the inner TextBox rather than on this control, so both get and set go
        /// to _textBox.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return _textBox.ForeColor;
            }
            set
            {
                _textBox.ForeColor = value;
            }
        }

        /// <summary>
        /// Setting it clears and rebuilds the children at once, even when the value is unchanged.
        /// </summary>
        public ControlTypeEnum ControlType
        {
            get
            {
                return _controlTypeEnum;
            }
            set
            {
                _controlTypeEnum = value;
                AddInnerControl();
            }
        }
        #endregion

      	#region Helper functions
        /// <summary>
        /// Passes the whole label text, after MiscUtilities.AddHttpPrefix, to Process.Start, so the
        /// shell opens it with its default handler.
        /// </summary>
        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strURL = _linkLabel.Text;
            System.Diagnostics.Process.Start(Intel.Mobile.WiMAXCU.Common.MiscUtilities.AddHttpPrefix(strURL));
        }
        #endregion


        /// <summary>
        /// Label width comes from the label font. Value height is the text height plus 7. Value
        /// width is the text width plus both end paddings, both end-cap widths, and the icon width
        /// plus spacing when an icon is given. An icon over _maxIconHeight counts at that height,
        /// and one 16 or less gets 4 pixels above and below. Example: 13 pixel text and a 14 pixel
        /// icon give valueHeight max(20, 14 + 8) = 22.
        /// </summary>
        public static void GetSizes(Graphics g, string theLabel, string theValue, Image theIcon, Font labelFont, Font valueFont, ref int labelWidth, ref int valueWidth, ref int valueHeight)
        {
            labelWidth = SizeHelper.MeasureDisplayStringWidth(g, theLabel, labelFont);

            SizeF size = g.MeasureString(theValue, valueFont);
            valueHeight = (int) (size.Height + 7);
            valueWidth = SizeHelper.MeasureDisplayStringWidth(g, theValue, valueFont);
            valueWidth += _endPadding * 2;
            valueWidth += ImageHelper.CircleLeft.Width;
            valueWidth += ImageHelper.CircleRight.Width;
            if (theIcon != null)
            {
                int iconHeight = theIcon.Height;
                if (iconHeight > _maxIconHeight)
                    iconHeight = _maxIconHeight;

                int padding = 0;
                if (iconHeight <= 16)
                {
                    padding = 4;
                }

                if (iconHeight + (padding * 2) > valueHeight)
                    valueHeight = iconHeight + (padding * 2);

                // Width uses the icon's full width even when its height was capped, as DrawLabel
                // does.
                valueWidth += theIcon.Width + _spacing;
            }
        }

        /// <summary>
        /// OnPaint passes ClientRectangle, which starts at 0,0, so rect.Width and rect.Height serve
        /// as the right and bottom edges for the right cap, the fill and the icon centering.
        /// </summary>
        protected void DrawLabel(Graphics g, Rectangle rect)
        {
            Point p1, p2, p3;

            // Draw the left circle
            Bitmap bitmapCircleLeft = ImageHelper.CircleLeft;
            // The three points are the upper-left, upper-right and lower-left corners of the
            // target, so each cap keeps its bitmap width and is stretched to the full height.
            p1 = new Point(rect.X, rect.Y);
            p2 = new Point(bitmapCircleLeft.Width, rect.Y);
            p3 = new Point(rect.X, rect.Height);
            Point[] drawPoints = { p1, p2, p3 };
            g.DrawImage(bitmapCircleLeft, drawPoints);

            // Draw the right circle
            Bitmap bitmapCircleRight = ImageHelper.CircleRight;
            p1 = new Point(rect.Width - bitmapCircleRight.Width, rect.Y);
            p2 = new Point(rect.Width, rect.Y);
            p3 = new Point(rect.Width - bitmapCircleRight.Width, rect.Height);
            Point[] drawPoints2 = { p1, p2, p3 };
            g.DrawImage(bitmapCircleRight, drawPoints2);

            // The fill starts heightFactor/2 left of the left cap's inner edge and is heightFactor
            // wider than the gap, overlapping each cap. Example: caps 10 wide, a 100 wide control
            // and ScaleY(4) = 4 give a fill from x = 8 to x = 92.
            int heightFactor = DPIUtils.ScaleY(4);
            // Draw the background region
            using (SolidBrush backgroundBrush = new SolidBrush(BackgroundColor))
            {
                g.FillRectangle(backgroundBrush, bitmapCircleLeft.Width - (heightFactor / 2), 0, rect.Width - bitmapCircleLeft.Width - bitmapCircleRight.Width + heightFactor, rect.Height);
            }

            // Draw the Icon
            int currentStart = bitmapCircleLeft.Width + _endPadding;
            // Stays 0 without an icon, so the inner control then takes the whole width between the
            // caps.
            int iconWidthWithSpacing = 0;
            if (Icon != null)
            {
                int iconHeight = Icon.Height;
                if (iconHeight > _maxIconHeight)
                    iconHeight = _maxIconHeight;

                // Centers the capped height vertically; an icon taller than _maxIconHeight is
                // squeezed to that height while keeping its full width.
                int startHeight = (rect.Height - iconHeight) / 2;
                p1 = new Point(currentStart, startHeight);
                p2 = new Point(currentStart + Icon.Width, startHeight);
                p3 = new Point(currentStart, startHeight + iconHeight);
                Point[] drawPointsIcon = { p1, p2, p3 };
                g.DrawImage(Icon, drawPointsIcon);

                iconWidthWithSpacing = Icon.Width + _spacing;
                currentStart += iconWidthWithSpacing;
            }

            // Draw the associated control
			if (ControlType == ControlTypeEnum.TextBox)
            {
                // This takes into account that there can be a little space between the end cap
                // and the start of the text.
                _textBox.Width = (rect.Width - bitmapCircleLeft.Width - bitmapCircleRight.Width - iconWidthWithSpacing);
                // Centered vertically using the TextBox's own height, not the text height.
                _textBox.Location = new System.Drawing.Point(currentStart, (rect.Height - _textBox.Height)/2);

                // Preserve selection when text is updated
                bool restoreSelection = false;
                // Assigning Text drops the selection. If anything was selected when the text
                // changes, the whole new text is reselected rather than the old range.
                if (_textBox.SelectedText.Length > 0 && Text != _textBox.Text)
                    restoreSelection = true;

                // Assigning only when the text differs leaves the caret and selection untouched on
                // ordinary repaints.
                if (Text != _textBox.Text)
                {
                    _textBox.Text = Text;
                }

                if (restoreSelection)
                    _textBox.SelectAll();
            }
            else
            {
                _linkLabel.Width = (rect.Width - bitmapCircleLeft.Width - bitmapCircleRight.Width - iconWidthWithSpacing);
                _linkLabel.Location = new System.Drawing.Point(currentStart, (rect.Height - _linkLabel.Height) / 2);

                if (Text != _linkLabel.Text)
                {
                    // Need to clear the links because the text changed.
                    if (_linkLabel.Links.Count > 0)
                    {
                        _linkLabel.Links.Clear();
                    }
                    // The new link spans the whole text, from index 0 for Text.Length characters,
                    // so a click opens the full string.
                    _linkLabel.Text = Text;
                    //Set the link so that only first n characters are the link.
                    _linkLabel.Links.Add(0, Text.Length);
                }
            }
        }

        #region Component overrides
        /// <summary>
        /// Painting also positions the inner control and syncs its text, so those updates depend on
        /// OnPaint running.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawLabel(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        /// <summary>
        /// Adds the default inner control only when there are no children, so a control already
        /// chosen through ControlType is not rebuilt.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (Controls.Count == 0)
            {
                AddInnerControl();
            }

            base.OnCreateControl();
        }

        /// <summary>
        /// AddInnerControl reads this on every run; returning false makes the TextBox editable and
        /// puts it in the tab order.
        /// </summary>
        protected virtual bool GetTextBoxReadOnlyValue()
        {
            return true;
        }

        /// <summary>
        /// The same color is used for the LinkLabel's background.
        /// </summary>
        protected virtual Color GetTextBoxBackgroundColorValue()
        {
            return Color.FromArgb(210, 234, 251);
        }
        #endregion

        #region Private Functions
        private void CustomInitializeComponents()
        {
            ForeColor = Color.Black;
        }

        /// <summary>
        /// Controls.Clear removes the other inner control without disposing it, so switching
        /// ControlType back reuses the same instance.
        /// </summary>
        private void AddInnerControl()
        {
            Controls.Clear();

			if (ControlType == ControlTypeEnum.TextBox)
			{
				_textBox.Visible = true;
				_textBox.Multiline = false;
				_textBox.BackColor = GetTextBoxBackgroundColorValue();
				_textBox.ForeColor = ForeColor;
				_textBox.BorderStyle = BorderStyle.None;
				_textBox.ReadOnly = GetTextBoxReadOnlyValue();

                if (_textBox.ReadOnly)
                {
                    _textBox.TabStop = false;
                }
                else
                {
                    _textBox.TabStop = true;
                }

				Controls.Add(_textBox);
			}
			else
			{
				_linkLabel.Visible = true;
				_linkLabel.TabStop = true;
				_linkLabel.BackColor = GetTextBoxBackgroundColorValue();
                // Removing the handler before adding it keeps exactly one subscription when
                // AddInnerControl runs again, so a click opens the link once.
                _linkLabel.LinkClicked -= OnLinkClicked;
                _linkLabel.LinkClicked +=new LinkLabelLinkClickedEventHandler(OnLinkClicked);
                _linkLabel.TextAlign = ContentAlignment.MiddleLeft;
                Controls.Add(_linkLabel);
            }

            foreach (Control control in Controls)
            {
                // Every child, the LinkLabel included, gets this control's AccessibleName plus
                // _TextBox; later changes to AccessibleName are not copied.
                control.AccessibleName = AccessibleName + "_TextBox";
            }
        }

        #endregion
    }
}
