/*
 * Puts each custom control on a shown form, or uses it bare, and drives it through public
 * properties or through its protected handlers via UI. It then checks text, child controls, layout
 * and painted pixels. Painting goes into an off-screen bitmap, so pixel checks read only what the
 * control's OnPaint drew. Each test that shows a form closes it at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class ListAndTextTests
    {
        // Job 16: the closed box shows the selected item's text, highlighted while focused.
        [Fact]
        public void ComboBoxShowsTheSelectedTextHighlightedWhileFocused()
        {
            // A width of 120 puts the pixel at (60,4) checked below in the middle of the closed
            // box.
            CustomComboBox combo = new CustomComboBox { Width = 120 };
            combo.Items.AddRange(new object[] { "alpha", "beta" });
            // Mono's window creation reads Text and cannot take null.
            Assert.NotNull(combo.Text);
            Form form = UI.Show(combo);
            combo.SelectedIndex = 1;
            combo.Refresh();
            Assert.Equal("beta", combo.Text);

            // Focus changes are raised straight on the handlers, so the result does not depend on
            // the form holding real focus: the same pixel is Window when unfocused and Highlight
            // when focused.
            UI.Raise(combo, "OnLostFocus", System.EventArgs.Empty);
            Assert.Equal(SystemColors.Window.ToArgb(), UI.Paint(combo).GetPixel(60, 4).ToArgb());
            UI.Raise(combo, "OnGotFocus", System.EventArgs.Empty);
            Assert.Equal(SystemColors.Highlight.ToArgb(), UI.Paint(combo).GetPixel(60, 4).ToArgb());
            form.Close();
        }
    

        // Job 15: Items fill the list, CheckedItemsAssociatedData gives the checked rows' data,
        // disabling swaps the state images, ResizeMe insets the list.
        [Fact]
        public void CheckBoxListGivesTheCheckedRowsDataAndInsetsItsList()
        {
            CustomCheckBoxList list = new CustomCheckBoxList { Size = new Size(200, 100) };
            CustomListViewItem[] items =
            {
                new CustomListViewItem { Text = "Home", AssociatedData = 1 },
                new CustomListViewItem { Text = "Work", AssociatedData = 2 },
                new CustomListViewItem { Text = "Cafe", AssociatedData = 3 }
            };
            // Assigning the array fills the inner list view; three rows are expected.
            list.Items = items;
            Form form = UI.Show(list);
            Assert.Equal(3, list.TheListView.Items.Count);
            items[0].Checked = true;
            items[2].Checked = true;
            // Only rows 0 and 2 are checked, so their AssociatedData values 1 and 3 come back, in
            // row order.
            Assert.Equal(new object[] { 1, 3 }, list.CheckedItemsAssociatedData);

            // Kept to show that disabling assigns a different ImageList rather than changing the
            // images in place; the new list holds two images.
            ImageList enabledImages = list.TheListView.StateImageList;
            list.Enabled = false;
            Assert.NotSame(enabledImages, list.TheListView.StateImageList);
            Assert.Equal(2, list.TheListView.StateImageList.Images.Count);

            list.ResizeMe();
            // The list is inset 3 pixels left and right and 1 pixel top and bottom: 200 - 2*3 =
            // 194 wide, 100 - 2*1 = 98 high.
            Assert.Equal(new Rectangle(3, 1, 194, 98), list.TheListView.Bounds);
            form.Close();
        }

        // Job 17: a read-only text box or a link shows Text; GetSizes measures in advance. The link
        // opens the url that MiscUtilities.AddHttpPrefix builds (see CommonTests).
        [Fact]
        public void RoundedLabelHostsATextBoxOrALinkAndMeasuresInAdvance()
        {
            CustomLabelRoundedCorners label = new CustomLabelRoundedCorners { Text = "00:1D:E0", Size = new Size(150, 24) };
            Form form = UI.Show(label);
            // The test paints before looking for the hosted child, and paints again after
            // switching ControlType, so the single child found matches the current type.
            UI.Paint(label);
            TextBox box = Assert.IsType<TextBox>(Assert.Single(label.Controls));
            Assert.True(box.ReadOnly);
            Assert.Equal("00:1D:E0", box.Text);
            label.ControlType = ControlTypeEnum.LinkLabel;
            label.Text = "www.example.com";
            UI.Paint(label);
            LinkLabel link = Assert.IsType<LinkLabel>(Assert.Single(label.Controls));
            Assert.Equal("www.example.com", link.Text);
            // The one link spans the whole text.
            Assert.Equal(link.Text.Length, link.Links[0].Length);

            int labelWidth = 0, valueWidth = 0, valueHeight = 0;
            using (Graphics g = label.CreateGraphics())
            {
                // The image passed in is 16 wide, which shows up in valueWidth below as the + 16
                // term.
                CustomLabelRoundedCorners.GetSizes(g, "MAC", "00:1D:E0", UI.Solid(Color.Red, 16, 30), label.Font, label.Font, ref labelWidth, ref valueWidth, ref valueHeight);
                Assert.Equal(SizeHelper.MeasureDisplayStringWidth(g, "MAC", label.Font), labelWidth);
                // valueWidth adds to the text width 2 pixels on each side, both circle ends, the
                // image width and 3 more; with text 50 wide and circles 8 wide each, that gives 50
                // + 4 + 8 + 8 + 16 + 3 = 89.
                Assert.Equal(SizeHelper.MeasureDisplayStringWidth(g, "00:1D:E0", label.Font) + 2 * 2 + ImageHelper.CircleLeft.Width + ImageHelper.CircleRight.Width + 16 + 3, valueWidth);
                // valueHeight is the measured text height plus 7, truncated, with a floor of 22; a
                // text 15.3 high gives (int)22.3 = 22.
                Assert.Equal(Math.Max((int)(g.MeasureString("00:1D:E0", label.Font).Height + 7), 22), valueHeight);
            }
            form.Close();
        }

        // Job 18: an editable white inner box; Text goes to and from it.
        [Fact]
        public void TextBoxIsAnEditableWhiteBoxThatCarriesText()
        {
            CustomTextBox text = new CustomTextBox { Size = new Size(150, 24) };
            Form form = UI.Show(text);
            // Unlike the rounded label's box, this inner box is editable and takes a tab stop.
            Assert.False(text.TheTextBox.ReadOnly);
            Assert.True(text.TheTextBox.TabStop);
            Assert.Equal(Color.White.ToArgb(), text.TheTextBox.BackColor.ToArgb());
            text.Text = "alpha";
            Assert.Equal("alpha", text.TheTextBox.Text);
            text.TheTextBox.Text = "beta";
            // The test paints between writing the inner box and reading Text back.
            UI.Paint(text);
            Assert.Equal("beta", text.Text);
            form.Close();
        }

        // Job 19: the height fits the label text, and the divider runs after the text.
        [Fact]
        public void SeparatorFitsItsTextAndDrawsTheDividerAfterIt()
        {
            CustomLabelSeparator separator = new CustomLabelSeparator { Text = "Connection details", Width = 300 };
            Form form = UI.Show(separator);
            separator.ResizeMe();
            // The first child is taken as the label that carries the text.
            Label label = (Label)separator.Controls[0];
            using (Graphics g = separator.CreateGraphics())
            {
                SizeF text = g.MeasureString(separator.Text, separator.Font);
                // The text is wider than 100, which leaves room for the divider pixel checked at x
                // 290 within the 300 width.
                Assert.True(text.Width > 100);
                Assert.True(label.Width >= text.Width);
                Assert.Equal(label.Height, separator.Height);
                Assert.True(separator.Height >= text.Height);
            }
            Bitmap painted = UI.Paint(separator);
            int middle = separator.Height / 2;
            // On the middle row the right end matches the divider color, while x 2 keeps alpha 0,
            // so the separator's own paint leaves the text area alone.
            Assert.Equal(UI.Placeholder.ToArgb(), painted.GetPixel(290, middle).ToArgb());
            Assert.Equal(0, painted.GetPixel(2, middle).A);

            separator.Text = "";
            separator.ResizeMe();
            // With no text, the height falls back to the divider image's height.
            Assert.Equal(ImageHelper.NcDividerPixel.Height, separator.Height);
            form.Close();
        }

        // Job 20: Value clamps to 0..100 and the fill follows it.
        [Fact]
        public void ProgressBarClampsItsValueAndFillsToIt()
        {
            CustomProgressBar bar = new CustomProgressBar { Size = new Size(102, 10) };
            // Values outside 0..100 are clamped, not rejected: 150 reads back as 100 and -5 as 0.
            bar.Value = 150;
            Assert.Equal(100, bar.Value);
            bar.Value = -5;
            Assert.Equal(0, bar.Value);
            bar.Value = 50;
            // A Paint handler draws on the same Graphics after the bar's own painting.
            bar.Paint += (sender, e) => e.Graphics.FillRectangle(Brushes.Black, 0, 0, 1, 1);
            Bitmap painted = UI.Paint(bar);
            Assert.Equal(Color.Black.ToArgb(), painted.GetPixel(0, 0).ToArgb());
            int fill = Color.FromArgb(81, 149, 217).ToArgb();
            // With width 102 and value 50, pixels x 2 through 49 are fill and x 50 is not, so the
            // fill ends before x 50.
            Assert.Equal(fill, painted.GetPixel(2, 5).ToArgb());
            Assert.Equal(fill, painted.GetPixel(49, 5).ToArgb());
            Assert.NotEqual(fill, painted.GetPixel(50, 5).ToArgb());
        }

        // Job 23: AddTabPage sizes every tab to the largest caption; tabs are drawn selected,
        // hovered or disabled.
        [Fact]
        public void TabControlSizesTabsToTheLargestCaptionAndDrawsEachState()
        {
            CustomTabControl tabs = new CustomTabControl { Size = new Size(300, 200) };
            Form form = UI.Show(tabs);
            tabs.AddTabPage(new TabPage("Networks"));
            tabs.AddTabPage(new TabPage("Advanced settings"));
            tabs.AddTabPage(new TabPage("Log"));
            using (Graphics g = tabs.CreateGraphics())
            {
                // Every tab gets the widest caption's width times 1.1, rounded by Convert.ToInt32,
                // which sends .5 to the even integer; a caption 120 wide gives 132.
                Assert.Equal(Convert.ToInt32(SizeHelper.MeasureDisplayStringWidth(g, "Advanced settings", tabs.Font) * 1.1), tabs.ItemSize.Width);
            }
            // Fixed mode makes the shared ItemSize apply to every tab.
            Assert.Equal(TabSizeMode.Fixed, tabs.SizeMode);

            Rectangle second = tabs.GetTabRect(1);
            UI.Raise(tabs, "OnMouseEnter", EventArgs.Empty);
            // OnMouseEnter and then a move to the centre of tab 1 make that tab count as hovered
            // when painted; Call finds the private image getters by the runtime argument types,
            // bool and int.
            UI.Raise(tabs, "OnMouseMove", UI.Mouse(second.X + second.Width / 2, second.Y + second.Height / 2));
            UI.Paint(tabs);
            Assert.Same(ImageHelper.Unscaled.TabLeftRoundSelected, UI.Call(tabs, "GetLeftImage", true, 0));
            Assert.Same(ImageHelper.Unscaled.TabPixelRollDN, UI.Call(tabs, "GetRepeatingImage", false, 1));
            Assert.Same(ImageHelper.Unscaled.TabRightRoundDN, UI.Call(tabs, "GetRightImage", false, 2));
            tabs.Enabled = false;
            // Once the control is disabled, even the selected first tab takes the NA image.
            Assert.Same(ImageHelper.Unscaled.TabLeftRoundNA, UI.Call(tabs, "GetLeftImage", true, 0));
            form.Close();
        }

        // Job 24: the height follows the wrapped text at the panel's width.
        [Fact]
        public void TextPanelHeightFollowsTheWrappedTextAtItsWidth()
        {
            TextPanel panel = new TextPanel { Width = 100 };
            panel.Text = "Searching";
            // Height is read right after Text is set, so setting Text is what recalculates it.
            int oneLine = panel.Height;
            panel.Text = "Searching for networks in range of this computer, please wait";
            int narrow = panel.Height;
            // The failure message carries both heights.
            Assert.True(narrow > 2 * oneLine, narrow + " after " + oneLine);
            Assert.Equal(100, panel.Width);
            panel.Width = 600;
            // Text is reassigned after widening, before the height is compared again.
            panel.Text = panel.Text;
            Assert.True(panel.Height < narrow);
        }

        // Job 25: TheBitmap is drawn, or else the embedded image that ImageFilename names.
        [Fact]
        public void PictureBoxDrawsTheBitmapOrElseTheNamedResource()
        {
            TransparentPictureBox picture = new TransparentPictureBox { Size = new Size(20, 20) };
            // With neither a bitmap nor a file name set, the pixel matches UI.Placeholder.
            Assert.Equal(UI.Placeholder.ToArgb(), UI.Paint(picture).GetPixel(5, 5).ToArgb());
            picture.TheBitmap = UI.Solid(Color.Red, 10, 10);
            Bitmap painted = UI.Paint(picture);
            Assert.Equal(Color.Red.ToArgb(), painted.GetPixel(5, 5).ToArgb());
            // The 10 by 10 bitmap is drawn at the top left at its own size; outside it, at
            // (15,15), the bitmap stays transparent.
            Assert.Equal(0, painted.GetPixel(15, 15).A);
            picture.TheBitmap = null;
            // With TheBitmap cleared, the embedded resource this name points to is drawn; its
            // pixel at (5,5) also matches Placeholder.
            picture.ImageFilename = "Resources.Logos.intel_logo.png";
            Assert.Equal(UI.Placeholder.ToArgb(), UI.Paint(picture).GetPixel(5, 5).ToArgb());
            // Moving a hidden picture box leaves it hidden.
            picture.Visible = false;
            picture.Location = new Point(30, 30);
            Assert.False(picture.Visible);
        }
    }
}
