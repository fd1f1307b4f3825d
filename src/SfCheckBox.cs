using System;
using System.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Provides data for the <see cref="SfCheckBox.StateChanged"/> event, indicating the newly selected state of the <see cref="SfCheckBox"/>.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="SfCheckBox"/> is checked or not.
        /// </summary> 
        public bool? IsChecked { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StateChangedEventArgs"/> class. 
        /// </summary>
        /// <param name="isChecked">This parameter specifies whether the <see cref="SfCheckBox"/> is checked or not.</param>
        public StateChangedEventArgs(bool? isChecked)
        {
            // A null value stands for the undetermined state, alongside checked (true) and
            // unchecked (false). The internal setter keeps handlers outside the assembly from
            // changing the reported state.
            IsChecked = isChecked;
        }
    }

    /// <summary>
    /// Provides data for the <see cref="SfCheckBox.StateChanging"/> event. 
    /// </summary>
    public class StateChangingEventArgs : CancelEventArgs
    {
        private bool? m_isChecked;

        /// <summary>
        /// Gets a value indicating whether the <see cref="SfCheckBox"/> will be checked or not if the change goes on.
        /// </summary>
        public bool? IsChecked
        {
            get
            {
                return this.m_isChecked;
            }

            internal set
            {
                this.m_isChecked = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StateChangingEventArgs"/> class.  
        /// </summary>
        /// <param name="isChecked">This parameter specifies whether the <see cref="SfCheckBox"/> is checked or not.</param>
        public StateChangingEventArgs(bool? isChecked)
        {
            // This value is the pending state, not the one the check box currently shows. Cancel,
            // inherited from CancelEventArgs, starts as false, and a handler sets it to true to
            // stop the change.
            IsChecked = isChecked;
        }
    }
    /// <summary>
    /// A check box that is checked (true), unchecked (false) or undetermined (null), and goes to
    /// the visual states Normal, Hover, Pressed and Disabled, each ending in Null while undetermined.
    /// </summary>
    public class SfCheckBox : ContentView
    {
        /// <summary>
        /// Identifies the <see cref="IsChecked"/> bindable property.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool?), typeof(SfCheckBox), false, propertyChanged: OnIsCheckedChanged, coerceValue: CoerceIsChecked);

        /// <summary>
        /// Identifies the <see cref="CheckedColor"/> bindable property.
        /// </summary>
        public static readonly BindableProperty CheckedColorProperty =
            BindableProperty.Create(nameof(CheckedColor), typeof(Color), typeof(SfCheckBox), null);

        /// <summary>
        /// Identifies the <see cref="UncheckedColor"/> bindable property.
        /// </summary>
        public static readonly BindableProperty UncheckedColorProperty =
            BindableProperty.Create(nameof(UncheckedColor), typeof(Color), typeof(SfCheckBox), null);

        /// <summary>
        /// Identifies the <see cref="TextColor"/> bindable property.
        /// </summary>
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfCheckBox), null);

        /// <summary>
        /// Identifies the <see cref="TickColor"/> bindable property.
        /// </summary>
        public static readonly BindableProperty TickColorProperty =
            BindableProperty.Create(nameof(TickColor), typeof(Color), typeof(SfCheckBox), null);

        // Made before the base constructor, which applies the style and so the visual state.
        private readonly PointerStates pointerStates = new PointerStates();

        /// <summary>
        /// Initializes a new instance of the <see cref="SfCheckBox"/> class.
        /// </summary>
        public SfCheckBox()
        {
            this.pointerStates.Attach(this, () => this.IsChecked = this.IsChecked != true, this.ChangeVisualState);
        }

        /// <summary>
        /// Occurs before the state changes; a handler that sets Cancel keeps the current state.
        /// </summary>
        public event EventHandler<StateChangingEventArgs> StateChanging;

        /// <summary>
        /// Occurs after the state has changed.
        /// </summary>
        public event EventHandler<StateChangedEventArgs> StateChanged;

        /// <summary>
        /// Gets or sets whether the check box is checked (true), unchecked (false) or undetermined (null).
        /// </summary>
        public bool? IsChecked
        {
            get { return (bool?)this.GetValue(IsCheckedProperty); }
            set { this.SetValue(IsCheckedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the box while checked or undetermined.
        /// </summary>
        public Color CheckedColor
        {
            get { return (Color)this.GetValue(CheckedColorProperty); }
            set { this.SetValue(CheckedColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the box while unchecked.
        /// </summary>
        public Color UncheckedColor
        {
            get { return (Color)this.GetValue(UncheckedColorProperty); }
            set { this.SetValue(UncheckedColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the text.
        /// </summary>
        public Color TextColor
        {
            get { return (Color)this.GetValue(TextColorProperty); }
            set { this.SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the tick.
        /// </summary>
        public Color TickColor
        {
            get { return (Color)this.GetValue(TickColorProperty); }
            set { this.SetValue(TickColorProperty, value); }
        }

        /// <summary>
        /// Goes to Disabled, Pressed, Hover or Normal, in that order, with Null on the end while
        /// the check box is undetermined.
        /// </summary>
        protected override void ChangeVisualState()
        {
            string state = this.pointerStates.Name(this.IsEnabled, "Hover", "Normal");
            VisualStateManager.GoToState(this, this.IsChecked == null ? state + "Null" : state);
        }

        private static object CoerceIsChecked(BindableObject bindable, object value)
        {
            var checkBox = (SfCheckBox)bindable;
            if (Equals(value, checkBox.IsChecked))
            {
                return value;
            }

            var args = new StateChangingEventArgs((bool?)value);
            checkBox.StateChanging?.Invoke(checkBox, args);
            return args.Cancel ? checkBox.IsChecked : value;
        }

        private static void OnIsCheckedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var checkBox = (SfCheckBox)bindable;
            checkBox.ChangeVisualState();
            checkBox.StateChanged?.Invoke(checkBox, new StateChangedEventArgs((bool?)newValue));
        }
    }
}
