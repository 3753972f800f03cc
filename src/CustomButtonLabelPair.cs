using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Intel.Mobile.WiMAXCU.Common;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
	/// <summary>
	/// The base custom control that has a button and associated label.
	/// </summary>
	[ToolboxItem(true)]
	public class CustomButtonLabelPair : UserControl, ICustomControl, IScalable
	{
		/// <summary>
		/// These flags alone do not choose the pressed or rollover image; GetBitmapToDraw also
		/// requires _mouseOverButton, which only OnMouseMove sets.
		/// </summary>
		protected bool					 _hasFocus;
		protected bool					 _mouseOverButton;
		protected bool                   _pressed;
		protected bool                   _rollover;

		/// <summary>
		/// Used both as the gap between icon and label and as the trailing pad that ResizeMe adds
		/// after the text.
		/// </summary>
		protected const int _horizPixelsBetweenIconAndText = 3;

		protected Bitmap _bitmapNormal;
		protected Bitmap _bitmapPressed;
		protected Bitmap _bitmapRollover;
        protected Bitmap _bitmapDisabled;

        private IContainer      components;
        private Color _labelForeColor = Color.Black;
		private String 			_labelText = String.Empty;
        private bool            _hasBeenScaled;

        protected bool          _labelBold;
        protected bool          _multiLine;
        /// <summary>
        /// "Line breaks" are characters at which lines can be broken/wrapped
        /// </summary>
        private List<char>      _validLineBreakChars = new List<char>();
        /// <summary>
        /// OnPaint and ResizeMe must add the same spacing, or the measured height will not match
        /// the drawn block.
        /// </summary>
        private const int       _vertPixelsBetweenLinesOfText = 2;

		public CustomButtonLabelPair()
			: base()
		{
			InitializeComponent();
			CustomInitializeComponents();
            // The style must be enabled before Color.Transparent is assigned; Windows Forms
            // rejects a transparent BackColor on a control without it.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
		}

        #region Dispose pattern

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomButtonLabelPair));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            Name = "CustomButtonLabelPair";
            ResumeLayout(false);
        }

        #endregion

        #region Public properties

        #region Button image properties

        public Bitmap ButtonBitmapNormal
        {
            get { return _bitmapNormal; }
            set { _bitmapNormal = value; }
        }
        public Bitmap ButtonBitmapRollover
        {
            get { return _bitmapRollover; }
            set { _bitmapRollover = value; }
        }
        public Bitmap ButtonBitmapPressed
        {
            get { return _bitmapPressed; }
            set { _bitmapPressed = value; }
        }
        public Bitmap ButtonBitmapDisabled
        {
            get { return _bitmapDisabled; }
            set { _bitmapDisabled = value; }
        }

        #endregion

        /// <summary>
        /// Gets or sets whether the associated label should be displayed
        /// on more than one line.
        /// </summary>
        [Localizable(true)]
        public bool MultiLine
        {
            get
            {
                return _multiLine;
            }
            set
            {
                _multiLine = value;
            }
        }

		/// <summary>
		/// Gets or sets the associated label text. Overrides the property
		/// defined in <see cref="Control"/> to invalidate the custom button
		/// label pair control.
		/// </summary>
		public override string Text
		{
			get { return _labelText; }
			set 
			{ 
				// Keeps Control.Text in step; painting and sizing read _labelText.
				base.Text = value;
				_labelText = value;                
				Invalidate();
			}
		}

        /// <summary>
        /// Gets or sets the label text foreground color.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return _labelForeColor;
            }
            set
            {
                _labelForeColor = value;
                Invalidate();
            }
        }

        #endregion

        #region Events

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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _pressed = true;

            // Only enabled left-button presses repaint and reach base.OnMouseDown, so MouseDown
            // subscribers never see other buttons.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (Enabled == false)
            {
                return;
            }

            Invalidate();

			base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _pressed = false;

            if (Enabled == false)
            {
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            Invalidate();

            base.OnMouseUp(e);
        }

        /// <summary>
        /// The flag is updated even while disabled, so it matches the pointer when the control is
        /// enabled again.
        /// </summary>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            _rollover = true;

            if (Enabled == false)
            {
                return;
            }

            Invalidate();

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _rollover = false;

            if (Enabled == false)
            {
                return;
            }

            Invalidate();

            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool mouseOverButton = false;

            // While a button is held the control keeps receiving moves outside itself, so dragging
            // out of the bounds drops the pressed image.
            if (ClientRectangle.Contains(e.Location))
            {
                mouseOverButton = true;
            }

            // Repaint only when the pointer crosses the boundary, not on every move.
            if (_mouseOverButton != mouseOverButton)
            {
                _mouseOverButton = mouseOverButton;
                Invalidate();
            }

            base.OnMouseMove(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // SPACE key equal to raising a mouse up event
            if (e.KeyValue == (int)Keys.Space)
            {
                // Space release is routed through the same path as a left click, as a synthetic
                // left-button up at 0,0.
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }

            base.OnKeyUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            //---- DRAW THE BUTTON ----//
            Bitmap bitmap = GetBitmapToDraw();
            // Centres the icon vertically; for example Height 32 and a 24-pixel bitmap give a top
            // of 4.
            int topOffset = (Height - bitmap.Height) / 2;
            Point ul = new Point(0, topOffset);
            Point ur = new Point(bitmap.Width, topOffset);
            Point ll = new Point(0, topOffset + bitmap.Height);

            // A three-point destination draws the bitmap at its pixel size, whatever resolution is
            // stored in it. GetBitmapToDraw must not return null here.
            Point[] destPara = { ul, ur, ll };

            e.Graphics.DrawImage(bitmap, destPara);

            //---- DRAW THE LABEL ----//
            Color foreColorToUse = _labelForeColor;
            if (!Enabled)
            {
                foreColorToUse = SystemColors.GrayText;
            }

            bool disposeFont = false;
            // When disposeFont comes back true, the font was created for this paint and is
            // disposed below.
            Font fontToUse = GetFont(false, out disposeFont);

            if (fontToUse != null)
            {
                // Get string size
                string[] linesToDraw = GetLinesToDraw();
                SizeF stringSize = e.Graphics.MeasureString(String.Join("\n", linesToDraw), fontToUse);

                // Vertically center the text
                int topOfTextBlock, renderingTopOfTextBlock;
                // The block is centred on the height of the drawn lines and the spacing between
                // them; for example Height 40 and one line 13 high give 13.
                topOfTextBlock = renderingTopOfTextBlock = (int)(Height - stringSize.Height - _vertPixelsBetweenLinesOfText * Math.Max(linesToDraw.Length - 1, 0)) / 2;
                int widestDrawnLine = 0;

                SolidBrush brushTextForeColor = null;
                try
                {
                    brushTextForeColor = new SolidBrush(foreColorToUse);

                    for (int i = 0; i < linesToDraw.Length; i++)
                    {
                        // The first line has no line spacing above it, but each subsequent line does
                        if (i > 0)
                        {
                            topOfTextBlock += _vertPixelsBetweenLinesOfText;
                        }

                        e.Graphics.DrawString(linesToDraw[i], fontToUse, brushTextForeColor, GetLabelXOffset(), topOfTextBlock);

                        SizeF stringSizeLocal = e.Graphics.MeasureString(linesToDraw[i], fontToUse);
                        topOfTextBlock += Convert.ToInt32(stringSizeLocal.Height);
                        if (stringSizeLocal.Width > widestDrawnLine)
                        {
                            widestDrawnLine = (int)stringSizeLocal.Width;
                        }
                    }
                }
                finally
                {
                    if (brushTextForeColor != null)
                        brushTextForeColor.Dispose();
                }

                if (_hasFocus == true)
                {
                    // The rectangle spans from the first line's top to the bottom of the last
                    // line, and is 2 pixels wider than the widest line.
                    int sizeOfRect = topOfTextBlock - renderingTopOfTextBlock;
                    ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(GetLabelXOffset(), renderingTopOfTextBlock, widestDrawnLine + 2, sizeOfRect));
                }

                if (disposeFont)
                {
                    fontToUse.Dispose();
                }
            }

            base.OnPaint(e);
        }

        #endregion

        #region Private methods

        private void CustomInitializeComponents()
        {
            _validLineBreakChars.Add(' ');
            _validLineBreakChars.Add('-');
            _validLineBreakChars.Add('_');
            _validLineBreakChars.Add('/');
        }

        /// <summary>
        /// Gets the left margin for the label. By default this will return a value
        /// to the right of the bitmap for the button. Derived classes may override
        /// this method.
        /// </summary>
        /// <returns></returns>
        protected virtual int GetLabelXOffset()
        {
            // Requires _bitmapNormal; a 24-pixel icon puts the label at x = 27.
            return _bitmapNormal.Width + _horizPixelsBetweenIconAndText;
        }

        /// <summary>
        /// Depending on the state of the button, this method will return the appropriate
        /// image to draw. Derived classes may override this to return different images.
        /// </summary>
        /// <returns></returns>
        protected virtual Bitmap GetBitmapToDraw()
        {
            Bitmap bitmap = null;

            if (Enabled == false)
            {
                // Without a disabled bitmap the normal one is drawn.
                bitmap = _bitmapDisabled != null ? _bitmapDisabled : _bitmapNormal;
            }
            else if (_pressed == true && _mouseOverButton == true)
            {
                bitmap = _bitmapPressed;
            }
            else if (_rollover == true && _mouseOverButton == true)
            {
                bitmap = _bitmapRollover;
            }
            else
            {
                bitmap = _bitmapNormal;
            }

            return bitmap;
        }

        /// <summary>
        /// Only for a CustomRadioButton is a new regular or bold font built from Font's family and
        /// size, with disposeFont set. Otherwise the control's own Font is returned and must not be
        /// disposed.
        /// </summary>
        private Font GetFont(bool returnBoldFontOnly, out bool disposeFont)
        {
            disposeFont = false;
            Font fontToUse = this.Font;

            if (this is CustomRadioButton)
            {
                if (_labelBold == true || returnBoldFontOnly == true)
                {
                    disposeFont = true;
                    fontToUse = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);
                }
                else
                {
                    disposeFont = true;
                    fontToUse = new Font(Font.FontFamily, Font.Size, FontStyle.Regular);
                }
            }
            
            return fontToUse;
        }

        /// <summary>
        /// Splits up the label text at the whitespace character closest to the middle
        /// of the text, when multi-line display is enabled. Note that if the text is not
        /// broken due to lack of valid break points, an array containing only one element,
        /// the full input string, will be returned.
        /// </summary>
        /// <returns></returns>
        private string[] GetLinesToDraw()
        {
            // Null or empty text yields no lines, so nothing is drawn and no focus rectangle width
            // is added.
            if (String.IsNullOrEmpty(_labelText) == true)
                return new string[0];

            if (_multiLine == true)
            {
                if (Regex.IsMatch(_labelText, "\\s") == true)
                {
                    // Split the string at the middle-most whitespace
                    // 1. Start at the middle, looking outward in both directions for a whitespace character
                    // 2. Split the string in two at that character
                    int indexLeftToRight = _labelText.Length / 2;
                    int indexRightToLeft = _labelText.Length / 2;
                    int indexOfSplit = 0;

                    do
                    {
                        char charAtLeftToRightIndex = _labelText[indexLeftToRight];
                        if (Regex.IsMatch(charAtLeftToRightIndex.ToString(), "\\s") == true)
                        {
                            indexOfSplit = indexLeftToRight;
                            break;
                        }

                        char charAtRightToLeftIndex = _labelText[indexRightToLeft];
                        if (Regex.IsMatch(charAtRightToLeftIndex.ToString(), "\\s") == true)
                        {
                            indexOfSplit = indexRightToLeft;
                            break;
                        }

                        // Each index stops at its end of the string, and the loop ends once both
                        // have stopped.
                        if (indexRightToLeft != 0)
                            indexRightToLeft--;
                        if (indexLeftToRight != _labelText.Length - 1)
                            indexLeftToRight++;
                    }
                    while (indexRightToLeft != 0 || indexLeftToRight != _labelText.Length - 1);

                    // If the index of split never changed, the text couldn't be split up
                    // If the only valid char to split at is the LAST char in the text, the split would be pointless as well
                    if (indexOfSplit == 0 || indexOfSplit == _labelText.Length - 1)
                    {
                        return new string[] { _labelText };
                    }
                    else
                    {
                        // Cut out the middle-most valid line break character
                        return new string[] { _labelText.Substring(0, indexOfSplit), _labelText.Substring(indexOfSplit + 1) };
                    }
                }
                else
                {
                    // A single line of text, nothing special to do
                    return new string[] { _labelText };
                }
            }
            else
            {
                return new string[] { _labelText };
            }
        }

        #endregion

        #region IScalable Members

        /// <summary>
        /// Resizes the width of the label to be whatever is needed to display
        /// the text, whilst maintaining the same font size as one was designed with. 
        /// </summary>
        public void ResizeMe()
        {
            // With no text or font the current size is kept.
            if (String.IsNullOrEmpty(_labelText) == true || this.Font == null)
            {
                return;
            }

            // Resize the width/height of the button to accommodate the text
            // If multi-line, resize the height to account for a second line of text
            int stringWidth = 0;
            int stringHeight = 0;

            string[] lines = GetLinesToDraw();

            using (Graphics g = CreateGraphics())
            {
                bool disposeFont = false;
                // Measures with the bold font where GetFont supports it, so the width also covers
                // the bold label.
                Font fontToUse = GetFont(true, out disposeFont);

                if (fontToUse != null)
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        SizeF stringSize = g.MeasureString(lines[i], fontToUse);
                        if (stringSize.Width > stringWidth)
                            stringWidth = (int)stringSize.Width;

                        if (i > 0)
                            stringHeight += _vertPixelsBetweenLinesOfText;
                        stringHeight += Convert.ToInt32(stringSize.Height);
                    }

                    if (disposeFont == true)
                        fontToUse.Dispose();
                }
            }

            // The text height is passed through DPIUtils.UnscaleY; the bitmap height below is
            // unscaled only until DoPostScalingWork has run.
            stringHeight = DPIUtils.UnscaleY(stringHeight);

            // Icon offset, text width and a trailing gap. A 24-pixel icon and 80 units of text
            // give 27 + 80 + 3 = 110.
            Width = GetLabelXOffset() + DPIUtils.UnscaleX(stringWidth) + _horizPixelsBetweenIconAndText;

            int pairHeight;
            if (_hasBeenScaled == true)
            {
                pairHeight = _bitmapNormal.Height;
            }
            else
            {
                pairHeight = DPIUtils.UnscaleY(_bitmapNormal.Height);
            }

            // The height is the larger of the icon and the text block.
            if (pairHeight > stringHeight)
            {
                Height = pairHeight;
            }
            else
            {
                Height = stringHeight;
            }
        }

        /// <summary>
        /// Implementation for IScalable interface. For default case do nothing.
        /// </summary>
        public void DoPrescalingWork()
        {
        }

        /// <summary>
        /// Implementation for IScalable interface. Records that scaling has been done.
        /// </summary>
        public void DoPostScalingWork()
        {
            // Read by ResizeMe to decide whether the bitmap height is already in scaled units.
            _hasBeenScaled = true;
        }

        #endregion
    }
}
