/*
 * Checks SfSwitch in an app with the theme and styles merged. Setting IsOn or tapping raises
 * StateChanging from CoerceIsOn before the value is stored, then StateChanged after
 * ChangeVisualState. A cancel keeps the value and raises no StateChanged. The switch settings take
 * the theme's values as the state moves through On, Off and Indeterminate with Hovered, Pressed or
 * Disabled added.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.Buttons;
using Xunit;

namespace Buttons.Tests
{
    public class SwitchTests
    {
        [Fact]
        public void SetAndTapRaiseStateChangingThenStateChanged()
        {
            var toggle = AppHost.Show(new SfSwitch());
            var seen = new List<string>();
            // IsOn is still the old value here, because the coercion runs before the value is
            // stored.
            toggle.StateChanging += (sender, e) => seen.Add($"changing {e.OldValue}>{e.NewValue} at {toggle.IsOn}");
            toggle.StateChanged += (sender, e) => seen.Add($"changed {e.OldValue}>{e.NewValue} {AppHost.State(toggle)}");

            toggle.IsOn = null;
            // A tap sets IsOn to IsOn != true: null becomes true, and true becomes false.
            AppHost.Send(toggle, "Tapped");
            AppHost.Send(toggle, "Tapped");
            // IsOn is already false, so CoerceIsOn returns early and neither event is raised. That
            // is why the list holds three pairs.
            toggle.IsOn = false;

            // StateChanged already sees the new state name, because OnIsOnChanged calls
            // ChangeVisualState before raising the event.
            Assert.Equal(new[] { "changing False> at False", "changed False> Indeterminate", "changing >True at ", "changed >True On", "changing True>False at True", "changed True>False Off" }, seen);
        }

        [Fact]
        public void CancelledChangeKeepsStateAndRaisesNoStateChanged()
        {
            var toggle = AppHost.Show(new SfSwitch());
            var changed = 0;
            toggle.StateChanging += (sender, e) => e.Cancel = true;
            toggle.StateChanged += (sender, e) => changed++;

            // The cancel makes CoerceIsOn return the current value, false. The stored value does
            // not change, so OnIsOnChanged never runs and the state stays Off.
            toggle.IsOn = true;

            Assert.False(toggle.IsOn);
            Assert.Equal(0, changed);
            Assert.Equal("Off", AppHost.State(toggle));
        }

        [Fact]
        public void SettingsTakeTheThemeValuesOfEachState()
        {
            var toggle = AppHost.Show(new SfSwitch());
            AssertSettings(toggle, "Off", "SfSwitchOffTrackBackground", "SfSwitchOffThumbBackground", "SfSwitchOffThumbWidthRequest");

            toggle.IsOn = true;
            // On shares the plain track and thumb keys with Indeterminate, but its thumb width has
            // its own key.
            AssertSettings(toggle, "On", "SfSwitchTrackBackground", "SfSwitchThumbBackground", "SfSwitchOnThumbWidthRequest");
            Assert.Equal(AppHost.Theme["SfSwitchOnIconColor"], toggle.SwitchSettings.IconColor);

            AppHost.Send(toggle, "PointerEntered");
            AssertSettings(toggle, "OnHovered", "SfSwitchTrackBackground", "SfSwitchOnHoverThumbBackground", "SfSwitchOnThumbWidthRequest");

            AppHost.Send(toggle, "PointerPressed");
            AssertSettings(toggle, "OnPressed", "SfSwitchTrackBackground", "SfSwitchOnPressedThumbBackground", "SfSwitchPressedThumbWidthRequest");

            toggle.IsOn = null;
            AssertSettings(toggle, "IndeterminatePressed", "SfSwitchTrackBackground", "SfSwitchIndeterminatePressedThumbBackground", "SfSwitchPressedThumbWidthRequest");

            // The press is still recorded, but PointerStates.Name checks Disabled first, so the
            // state is IndeterminateDisabled.
            toggle.IsEnabled = false;
            AssertSettings(toggle, "IndeterminateDisabled", "SfSwitchIndeterminateDisabledTrackBackground", "SfSwitchIndeterminateDisabledThumbBackground", "SfSwitchOnThumbWidthRequest");

            toggle.IsOn = false;
            AssertSettings(toggle, "OffDisabled", "SfSwitchOffDisabledTrackBackground", "SfSwitchOffDisabledThumbBackground", "SfSwitchOffThumbWidthRequest");
            Assert.Equal(AppHost.Theme["SfSwitchTrackStrokeThickness"], toggle.SwitchSettings.TrackStrokeThickness);

            // Each pointer event calls ChangeVisualState. Once released and exited, the pointer
            // part of the name is empty, so setting null from false gives plain Indeterminate.
            toggle.IsEnabled = true;
            AppHost.Send(toggle, "PointerReleased");
            AppHost.Send(toggle, "PointerExited");
            toggle.IsOn = null;
            AssertSettings(toggle, "Indeterminate", "SfSwitchTrackBackground", "SfSwitchThumbBackground", "SfSwitchOnThumbWidthRequest");
        }

        private static void AssertSettings(SfSwitch toggle, string state, string track, string thumb, string width)
        {
            Assert.Equal(state, AppHost.State(toggle));
            // The switch is the parent of its settings, set in OnSwitchSettingsChanged, so the
            // settings' dynamic resources resolve from the app.
            Assert.Same(toggle, toggle.SwitchSettings.Parent);
            // The brushes are cast to SolidColorBrush, so a brush of any other kind makes the test
            // throw rather than fail an assertion.
            Assert.Equal(AppHost.Theme[track], ((SolidColorBrush)toggle.SwitchSettings.TrackBackground).Color);
            Assert.Equal(AppHost.Theme[thumb], ((SolidColorBrush)toggle.SwitchSettings.ThumbBackground).Color);
            Assert.Equal(AppHost.Theme[width], toggle.SwitchSettings.ThumbWidthRequest);
        }
    }
}
