/*
 * Checks that an SfButton in an app with the theme and styles merged goes through Normal, Hovered,
 * Pressed, Disabled and back to Normal. In each state it checks that the background, text and
 * stroke take the theme's colours for that state.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.Buttons;
using Xunit;

namespace Buttons.Tests
{
    public class ButtonTests
    {
        [Fact]
        public void StylesFollowNormalHoveredPressedAndDisabled()
        {
            var button = AppHost.Show(new SfButton { Text = "OK" });
            AssertLooks(button, "Normal", "Normal");

            AppHost.Send(button, "PointerEntered");
            AssertLooks(button, "Hovered", "Hover");

            ((IButton)button).Pressed();
            AssertLooks(button, "Pressed", "Pressed");

            button.IsEnabled = false;
            AssertLooks(button, "Disabled", "Disabled");

            // The button must be enabled again before the release and the exit can bring it back
            // to Normal.
            button.IsEnabled = true;
            ((IButton)button).Released();
            AppHost.Send(button, "PointerExited");
            AssertLooks(button, "Normal", "Normal");
        }

        /// <summary>
        /// The state name and the theme key differ only for Hovered, whose colours are stored under
        /// Hover keys.
        /// </summary>
        private static void AssertLooks(SfButton button, string state, string key)
        {
            Assert.Equal(state, AppHost.State(button));
            Assert.Equal(AppHost.Theme["SfButton" + key + "Background"], ((SolidColorBrush)button.Background).Color);
            Assert.Equal(AppHost.Theme["SfButton" + key + "TextColor"], button.TextColor);
            Assert.Equal(AppHost.Theme["SfButton" + key + "Stroke"], ((SolidColorBrush)button.Stroke).Color);
        }
    }
}
