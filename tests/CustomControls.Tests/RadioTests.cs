/*
 * Drives CustomRadioButtonGroup and CustomRadioButtonOnOff through clicks, key messages and
 * property setters. Results are read from the Checked state of each child button and from
 * SelectionChanged. The checks rely on the group's children being its buttons, in the order of
 * Labels.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Intel.Mobile.WiMAXCU.UI.CustomControls.Tests
{
    public class RadioTests
    {
        private static bool[] Checked(CustomRadioButtonGroup group)
        {
            // Cast throws if any child is not a CustomRadioButton, so every use of this helper
            // also checks that the group holds only buttons.
            return group.Controls.Cast<CustomRadioButton>().Select(b => b.Checked).ToArray();
        }

        // Job 21: one button stays checked, SelectionChanged gives the index, arrow keys move the
        // choice, ChangeLabels renames.
        [Fact]
        public void RadioGroupKeepsOneButtonCheckedAndMovesWithTheArrowKeys()
        {
            CustomRadioButtonGroup group = new CustomRadioButtonGroup { Labels = new[] { "Home", "Work", "Other" } };
            List<int> indexes = new List<int>();
            group.SelectionChanged += (sender, e) => indexes.Add(e.Index);
            Form form = UI.Show(group);
            // Setting Labels checks the first button.
            Assert.Equal(new[] { true, false, false }, Checked(group));

            UI.Click(group.Controls[1], 2, 2);
            Assert.Equal(new[] { false, true, false }, Checked(group));
            Assert.Equal(1, group.SelectedIndex);

            // The button is selected so it holds focus for the key message; the second Down goes
            // to the last button, where the choice already sits.
            group.Controls[1].Select();
            UI.Key(group.Controls[1], Keys.Down);
            UI.Key(group.Controls[2], Keys.Down);
            Assert.Equal(new[] { false, false, true }, Checked(group));
            // indexes holds 1 from the click and 2 from the first Down; a Down on the last button
            // neither wraps nor raises SelectionChanged.
            Assert.Equal(new[] { 1, 2 }, indexes);

            group.ChangeLabels(new[] { "A", "B", "C" });
            Assert.Equal(new[] { "A", "B", "C" }, group.Controls.Cast<Control>().Select(b => b.Text));
            form.Close();
        }

        // Clicking the chosen button keeps it; -1 clears; the layout uses the paddings of its
        // orientation (10 across, 5 down).
        [Fact]
        public void RadioGroupRechecksTheChosenButtonClearsOnMinusOneAndLaysOutByOrientation()
        {
            CustomRadioButtonGroup group = new CustomRadioButtonGroup { Labels = new[] { "Home", "Work" } };
            int changes = 0;
            group.SelectionChanged += (sender, e) => changes++;
            // Clicking the button that is already checked keeps it checked and raises no
            // SelectionChanged.
            UI.Click(group.Controls[0], 2, 2);
            Assert.Equal(new[] { true, false }, Checked(group));
            Assert.Equal(0, changes);
            group.SelectedIndex = -1;
            Assert.Equal(new[] { false, false }, Checked(group));
            // -1 unchecks every button while PrevSelectedIndex keeps 0.
            Assert.Equal(0, group.PrevSelectedIndex);

            Control first = group.Controls[0], second = group.Controls[1];
            // The default layout is vertical: the second button sits 5 below the first, and the
            // group's height adds twice that padding, 10.
            Assert.Equal(new Point(0, first.Height + 5), second.Location);
            Assert.Equal(new Size(System.Math.Max(first.Width, second.Width), first.Height + second.Height + 10), group.Size);
            group.Orientation = RadioButtonOrientation.Horizontal;
            first = group.Controls[0];
            second = group.Controls[1];
            // Horizontal: a 10 gap between the buttons, a total width that adds 20, and the height
            // taken from the second button.
            Assert.Equal(new Point(first.Width + 10, 0), second.Location);
            Assert.Equal(new Size(first.Width + second.Width + 20, second.Height), group.Size);
        }

        // Job 22: State On, Off and None map to 0, 1 and -1; the labels are the On/Off strings;
        // SelectionChanged is forwarded.
        [Fact]
        public void OnOffMapsItsStateToTheButtonsAndForwardsSelectionChanged()
        {
            CustomRadioButtonOnOff onOff = new CustomRadioButtonOnOff();
            // The on/off control's first child is the group it wraps.
            CustomRadioButtonGroup group = (CustomRadioButtonGroup)onOff.Controls[0];
            Assert.Equal(new[] { "On", "Off" }, group.Labels);
            Assert.Equal(OnOffRadioButtonState.On, onOff.State);
            Assert.Equal(new[] { true, false }, Checked(group));
            List<int> forwarded = new List<int>();
            onOff.SelectionChanged = (sender, e) => forwarded.Add(e.Index);

            onOff.State = OnOffRadioButtonState.Off;
            Assert.Equal(1, group.SelectedIndex);
            Assert.Equal(OnOffRadioButtonState.Off, onOff.State);
            // None maps to index -1, which unchecks both buttons.
            onOff.State = OnOffRadioButtonState.None;
            Assert.Equal(-1, group.SelectedIndex);
            Assert.Equal(OnOffRadioButtonState.None, onOff.State);
            Assert.Equal(new[] { false, false }, Checked(group));
            onOff.State = OnOffRadioButtonState.On;
            Assert.Equal(OnOffRadioButtonState.On, onOff.State);
            UI.Click(group.Controls[1], 2, 2);
            Assert.Equal(OnOffRadioButtonState.Off, onOff.State);
            // 1 for Off, 0 for On and 1 for the click; the step to None added nothing.
            Assert.Equal(new[] { 1, 0, 1 }, forwarded);
        }
    }
}
