using System;
using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Follows the taps, pointer-over and presses that the platform reports to a control through
    /// MAUI's gesture recognizers, and names the visual state they put it in.
    /// </summary>
    internal sealed class PointerStates
    {
        private Action changed;

        private bool isHovered;

        private bool isPressed;

        /// <summary>
        /// Adds the recognizers to the view; tapped runs on a tap, changed after each change of
        /// pointer-over or press.
        /// </summary>
        internal void Attach(View view, Action tapped, Action changed)
        {
            this.changed = changed;
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => tapped();
            var pointer = new PointerGestureRecognizer();
            pointer.PointerEntered += (sender, e) => this.Update(ref this.isHovered, true);
            pointer.PointerExited += (sender, e) => this.Update(ref this.isHovered, false);
            pointer.PointerPressed += (sender, e) => this.Update(ref this.isPressed, true);
            pointer.PointerReleased += (sender, e) => this.Update(ref this.isPressed, false);
            view.GestureRecognizers.Add(tap);
            view.GestureRecognizers.Add(pointer);
        }

        /// <summary>
        /// Names the state: Disabled, else Pressed, else the hover name, else the resting name.
        /// </summary>
        internal string Name(bool isEnabled, string hover, string resting)
        {
            return !isEnabled ? "Disabled" : this.isPressed ? "Pressed" : this.isHovered ? hover : resting;
        }

        private void Update(ref bool flag, bool value)
        {
            flag = value;
            this.changed();
        }
    }
}
