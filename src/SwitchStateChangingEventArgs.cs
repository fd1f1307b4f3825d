using System.ComponentModel;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Provides information about the events that can be handled when the <see cref="SfSwitch.StateChanging"/> event is triggered.
    /// </summary>
    public class SwitchStateChangingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Gets a value indicating whether the switch state is going to turn on. 
        /// </summary>        
        public bool? NewValue { internal set; get; }

        /// <summary>
        /// Gets the current switch state.
        /// </summary> 
        public bool? OldValue { internal set; get; }

    }   
}
