/*
 * A non-editable drop-down list that paints both its closed face and its list entries itself. The
 * constructor turns on owner drawing and user painting and hooks DrawListBoxItem. That handler
 * draws each list entry, and when the entry is the edit portion it stores the entry's text and
 * position in fields that PaintComboBox reads later. PaintComboBox runs from both OnPaint and
 * OnPaintBackground and draws a border, a highlighted or plain text area chosen by focus and
 * Enabled, and the button image at the right edge. Focus and selection changes only update the
 * focus flag and invalidate, so all drawing happens in the paint path.
 */
using System;
using Intel.Mobile.WiMAXCU.Common;
using System.Windows.Forms;
using System.Drawing;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class CustomComboBox : ComboBox
    {
        /// <summary>
        /// Text captured by DrawListBoxItem for the edit portion; the Text property reads and
        /// writes this field directly, and PaintComboBox draws it.
        /// </summary>
        private string m_SelectedText = String.Empty;

        /// <summary>
        /// Set and cleared by the focus overrides; it selects the highlighted or the plain painting
        /// branch.
        /// </summary>
        private bool m_HasFocus = false;

        /// <summary>
        /// Drawing origin for the selected text; it starts at (3,3) and is replaced by the
        /// edit-portion bounds once DrawListBoxItem runs with the ComboBoxEdit state.
        /// </summary>
        private Point m_SelectedTextLocation = new Point(3, 3);

        /// <summary>
        /// The brushes are created once per control, shared by both paint paths, and released in
        /// Dispose.
        /// </summary>
        private Brush m_HighlightTextBrush = new SolidBrush(SystemColors.HighlightText);

        private Brush m_HighlightBrush = new SolidBrush(SystemColors.Highlight);
        private Brush m_WindowTextBrush = new SolidBrush(SystemColors.WindowText);

        private Brush m_GrayTextBrush = new SolidBrush(SystemColors.GrayText);

        private Brush m_WindowBrush = new SolidBrush(SystemColors.Window);

        #region Constructor
        public CustomComboBox()
            : base()
        {
            this.Size = new Size(75, 21);
            // DropDownList keeps the text non-editable, so every displayed text comes from the
            // list; OwnerDrawFixed makes the control raise DrawItem for each entry.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawMode = DrawMode.OwnerDrawFixed;
            // UserPaint sends face painting to OnPaint, where PaintComboBox draws it; double
            // buffering limits flicker because the face is repainted on every invalidate.
            this.SetStyle(ControlStyles.UserPaint |
                           ControlStyles.AllPaintingInWmPaint |
                           ControlStyles.DoubleBuffer, true);
            this.DrawItem += new DrawItemEventHandler(DrawListBoxItem);
        }
        #endregion Constructor

        protected override void Dispose(bool disposing)
        {
            // The five brushes are released only on explicit disposal, and nothing may paint with
            // them afterwards.
            if (disposing)
            {
                m_HighlightTextBrush.Dispose();
                m_HighlightBrush.Dispose();
                m_WindowTextBrush.Dispose();
                m_GrayTextBrush.Dispose();
                m_WindowBrush.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Overrides of Windows Events.
        protected override void OnPaint(PaintEventArgs pea)
        {
            base.OnPaint(pea);
            PaintComboBox(pea);
        }
        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            base.OnPaintBackground(pea);
            // Because the background handler also paints the face, a background-only repaint still
            // shows the full custom face.
            PaintComboBox(pea);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            // The flag is set before invalidating, so the next paint takes the highlighted branch.
            m_HasFocus = true;
            base.OnGotFocus(e);
            this.Invalidate();
        }
        protected override void OnLostFocus(EventArgs e)
        {
            m_HasFocus = false;
            base.OnLostFocus(e);
            this.Invalidate();
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this.Invalidate();
        }
        #endregion

        /// <summary>
        /// The getter returns the captured string rather than the base value; a set only changes
        /// what is painted until the next edit-portion draw overwrites it.
        /// </summary>
        public override string Text
        {
            get
            {
                return m_SelectedText;
            }
            set
            {
                m_SelectedText = value;
            }
        }

        private void PaintComboBox(PaintEventArgs pea)
        {
            // The width of this image reserves the button area on the right, for both the
            // highlight width and the image position.
            Bitmap combo = ImageHelper.BtnCombobox;
            using (SolidBrush blue = new SolidBrush(Color.FromArgb(104, 112, 129)))
            {
                using (Pen bluePen = new Pen(blue))
                {
                    pea.Graphics.DrawRectangle(bluePen, 0, 0, this.Width - 1, this.Height - 1);
                }
            }

            Brush textBrush;
            if (m_HasFocus && m_SelectedText != null && Enabled)
            {
                
                SizeF size = pea.Graphics.MeasureString(m_SelectedText, this.Font);
                if (DropDownStyle != ComboBoxStyle.Simple)
                {
                    // Highlight width example: with a width of 75, X at 3 and an image 17 wide,
                    // the width is 75 - 3 - 17 - 4 = 51.
                    pea.Graphics.FillRectangle(m_HighlightBrush, m_SelectedTextLocation.X, m_SelectedTextLocation.Y, this.Width - m_SelectedTextLocation.X - combo.Width - 4, size.Height + 2);
                }
                textBrush = m_HighlightTextBrush;
            }
            else
            {
                // When unfocused or disabled, the inside of the border is filled with the window
                // colour, and disabled text is drawn gray.
                pea.Graphics.FillRectangle(m_WindowBrush, 1, 1, this.Width - 2, this.Height - 2);
                textBrush = (Enabled ? m_WindowTextBrush : m_GrayTextBrush);
            }
            if (m_SelectedText != null)
            {
                pea.Graphics.DrawString(m_SelectedText, this.Font, textBrush, m_SelectedTextLocation);
            }

            // The upper-left, upper-right and lower-left corners make DrawImage stretch the button
            // image to the full control height against the right edge.
            Point ul = new Point(this.Width - combo.Width, 0);
            Point ur = new Point(this.Width, 0);
            Point ll = new Point(this.Width - combo.Width, this.Height);
            Point[] arrowPoints = {ul, ur, ll};
            if (DropDownStyle != ComboBoxStyle.Simple)
            {
                pea.Graphics.DrawImage(combo, arrowPoints);
            }
        }

        private void DrawListBoxItem( object obj, DrawItemEventArgs eventArgs)
        {
            // A negative index means there is no item to draw, so only the background is painted.
            if (eventArgs.Index < 0)
            {
                eventArgs.DrawBackground();
                return;
            }

            // The cast requires every item to be a string; any other item type throws here.
            String itemText = (string)Items[eventArgs.Index];
            eventArgs.DrawBackground();

            if ((eventArgs.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                eventArgs.Graphics.DrawString(itemText, this.Font, m_HighlightTextBrush, new Point(eventArgs.Bounds.X, eventArgs.Bounds.Y));
            }
            else
            {
                eventArgs.Graphics.DrawString(itemText, this.Font, m_WindowTextBrush, new Point(eventArgs.Bounds.X, eventArgs.Bounds.Y));
            }

            // Recording the edit portion's text and position lets PaintComboBox redraw the closed
            // face in the same place.
            if ((eventArgs.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit)
            {
                m_SelectedTextLocation = new Point(eventArgs.Bounds.X, eventArgs.Bounds.Y);
                m_SelectedText = itemText;
            }
        }
    }
}
