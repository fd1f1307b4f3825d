using System;
using System.ComponentModel;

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
        /// Sets a value indicating whether the <see cref="SfCheckBox"/> is checked or not.
        /// </summary>
        internal bool? IsChecked
        {
            set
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
}
