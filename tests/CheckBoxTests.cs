/*
 * Checks what SfCheckBox does when set in code and when tapped: it raises StateChanging before
 * StateChanged, lets a cancel keep the value, and takes the theme's colours in each visual state.
 * Its states add Null to their names while the box is indeterminate, so one theme key serves two
 * state names.
 */
using System.Collections.Generic;
using Syncfusion.Maui.Buttons;
using Xunit;

namespace Buttons.Tests
{
    public class CheckBoxTests
    {
        [Fact]
        public void SetAndTapRaiseStateChangingThenStateChanged()
        {
            var checkBox = AppHost.Show(new SfCheckBox());
            var seen = new List<string>();
            checkBox.StateChanging += (sender, e) => seen.Add($"changing {checkBox.IsChecked}>{e.IsChecked}");
            // The state is read inside StateChanged, so the expected list shows that the visual
            // state is already updated when the event is raised.
            checkBox.StateChanged += (sender, e) => seen.Add($"changed {e.IsChecked} {AppHost.State(checkBox)}");

            checkBox.IsChecked = null;
            AppHost.Send(checkBox, "Tapped");
            AppHost.Send(checkBox, "Tapped");
            checkBox.IsChecked = false;

            // Null interpolates as an empty string, so "False>" means false to null. Four actions
            // give only three pairs of events, so one of them leaves the value as it is and raises
            // neither event.
            Assert.Equal(new[] { "changing False>", "changed  NormalNull", "changing >True", "changed True Normal", "changing True>False", "changed False Normal" }, seen);
        }

        [Fact]
        public void CancelledChangeKeepsStateAndRaisesNoStateChanged()
        {
            var checkBox = AppHost.Show(new SfCheckBox());
            var changed = 0;
            // Every change is cancelled, so the box keeps its starting value, false, and its state
            // stays Normal.
            checkBox.StateChanging += (sender, e) => e.Cancel = true;
            checkBox.StateChanged += (sender, e) => changed++;

            checkBox.IsChecked = null;

            Assert.False(checkBox.IsChecked);
            Assert.Equal(0, changed);
            Assert.Equal("Normal", AppHost.State(checkBox));
        }

        [Fact]
        public void ColoursFollowStatesWithNullWhileUndetermined()
        {
            var checkBox = AppHost.Show(new SfCheckBox());
            AssertLooks(checkBox, "Normal", "Normal");

            AppHost.Send(checkBox, "PointerEntered");
            AssertLooks(checkBox, "Hover", "Hover");

            AppHost.Send(checkBox, "PointerPressed");
            AssertLooks(checkBox, "Pressed", "Pressed");

            // Setting null while pressed gives PressedNull, but the colours still come from the
            // Pressed keys.
            checkBox.IsChecked = null;
            AssertLooks(checkBox, "PressedNull", "Pressed");

            // Disabled wins over the press, and the Null suffix stays.
            checkBox.IsEnabled = false;
            AssertLooks(checkBox, "DisabledNull", "Disabled");

            checkBox.IsEnabled = true;
            AppHost.Send(checkBox, "PointerReleased");
            AssertLooks(checkBox, "HoverNull", "Hover");

            AppHost.Send(checkBox, "PointerExited");
            AssertLooks(checkBox, "NormalNull", "Normal");
        }

        [Fact]
        public void CheckedChangedEventArgsReportTheButtonNowChecked()
        {
            var previous = new SfRadioButton { IsChecked = false };
            var current = new SfRadioButton { IsChecked = true };

            // CurrentItem is the second argument, the button now checked.
            Assert.Same(current, new CheckedChangedEventArgs(previous, current).CurrentItem);
        }

        private static void AssertLooks(SfCheckBox checkBox, string state, string key)
        {
            Assert.Equal(state, AppHost.State(checkBox));
            Assert.Equal(AppHost.Theme["SfCheckBox" + key + "CheckedColor"], checkBox.CheckedColor);
            // A disabled box is expected to keep the Normal text colour.
            Assert.Equal(AppHost.Theme["SfCheckBox" + (key == "Disabled" ? "Normal" : key) + "TextColor"], checkBox.TextColor);
            Assert.Equal(AppHost.Theme["SfCheckBoxTickColor"], checkBox.TickColor);
            // UncheckedColor is compared only where the state name equals the key, which leaves
            // out the Null states, or where the box is disabled.
            if (state == key || key == "Disabled")
            {
                Assert.Equal(AppHost.Theme["SfCheckBox" + key + "UncheckedColor"], checkBox.UncheckedColor);
            }
        }
    }
}
