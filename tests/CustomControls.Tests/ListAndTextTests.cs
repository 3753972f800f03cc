using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class ListAndTextTests
    {
        private static Bitmap Paint(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                UI.Raise(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
            }
            return bitmap;
        }

        // Job 16: the closed box shows the selected item's text, highlighted while focused.
        [Fact]
        public void ComboBoxShowsTheSelectedTextHighlightedWhileFocused()
        {
            CustomComboBox combo = new CustomComboBox { Width = 120 };
            combo.Items.AddRange(new object[] { "alpha", "beta" });
            // Mono's window creation reads Text and cannot take null.
            Assert.NotNull(combo.Text);
            Form form = UI.Show(combo);
            combo.SelectedIndex = 1;
            combo.Refresh();
            Assert.Equal("beta", combo.Text);

            UI.Raise(combo, "OnLostFocus", System.EventArgs.Empty);
            Assert.Equal(SystemColors.Window.ToArgb(), Paint(combo).GetPixel(60, 4).ToArgb());
            UI.Raise(combo, "OnGotFocus", System.EventArgs.Empty);
            Assert.Equal(SystemColors.Highlight.ToArgb(), Paint(combo).GetPixel(60, 4).ToArgb());
            form.Close();
        }
    }
}
