using System;
using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// A switch that is on (true), off (false) or indeterminate (null), and goes to the visual
    /// states On, Off and Indeterminate, followed by Pressed, Hovered or Disabled.
    /// </summary>
    public class SfSwitch : ContentView
    {
        /// <summary>
        /// Identifies the <see cref="IsOn"/> bindable property.
        /// </summary>
        public static readonly BindableProperty IsOnProperty =
            BindableProperty.Create(nameof(IsOn), typeof(bool?), typeof(SfSwitch), false, propertyChanged: OnIsOnChanged, coerceValue: CoerceIsOn);

        /// <summary>
        /// Identifies the <see cref="SwitchSettings"/> bindable property.
        /// </summary>
        public static readonly BindableProperty SwitchSettingsProperty =
            BindableProperty.Create(nameof(SwitchSettings), typeof(SwitchSettings), typeof(SfSwitch), null, propertyChanged: OnSwitchSettingsChanged);

        // Made before the base constructor, which applies the style and so the visual state.
        private readonly PointerStates pointerStates = new PointerStates();

        /// <summary>
        /// Initializes a new instance of the <see cref="SfSwitch"/> class.
        /// </summary>
        public SfSwitch()
        {
            this.pointerStates.Attach(this, () => this.IsOn = this.IsOn != true, this.ChangeVisualState);
        }

        /// <summary>
        /// Occurs before the state changes; a handler that sets Cancel keeps the current state.
        /// </summary>
        public event EventHandler<SwitchStateChangingEventArgs> StateChanging;

        /// <summary>
        /// Occurs after the state has changed.
        /// </summary>
        public event EventHandler<SwitchStateChangedEventArgs> StateChanged;

        /// <summary>
        /// Gets or sets whether the switch is on (true), off (false) or indeterminate (null).
        /// </summary>
        public bool? IsOn
        {
            get { return (bool?)this.GetValue(IsOnProperty); }
            set { this.SetValue(IsOnProperty, value); }
        }

        /// <summary>
        /// Gets or sets the look of the switch; the switch becomes its parent.
        /// </summary>
        public SwitchSettings SwitchSettings
        {
            get { return (SwitchSettings)this.GetValue(SwitchSettingsProperty); }
            set { this.SetValue(SwitchSettingsProperty, value); }
        }

        /// <summary>
        /// Goes to On, Off or Indeterminate, followed by Disabled, Pressed or Hovered, in that order.
        /// </summary>
        protected override void ChangeVisualState()
        {
            string state = this.IsOn == true ? "On" : this.IsOn == false ? "Off" : "Indeterminate";
            VisualStateManager.GoToState(this, state + this.pointerStates.Name(this.IsEnabled, "Hovered", string.Empty));
        }

        private static object CoerceIsOn(BindableObject bindable, object value)
        {
            var toggle = (SfSwitch)bindable;
            if (Equals(value, toggle.IsOn))
            {
                return value;
            }

            var args = new SwitchStateChangingEventArgs { OldValue = toggle.IsOn, NewValue = (bool?)value };
            toggle.StateChanging?.Invoke(toggle, args);
            return args.Cancel ? toggle.IsOn : value;
        }

        private static void OnIsOnChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var toggle = (SfSwitch)bindable;
            toggle.ChangeVisualState();
            toggle.StateChanged?.Invoke(toggle, new SwitchStateChangedEventArgs { OldValue = (bool?)oldValue, NewValue = (bool?)newValue });
        }

        private static void OnSwitchSettingsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is SwitchSettings settings)
            {
                settings.Parent = (SfSwitch)bindable;
            }
        }
    }
}
