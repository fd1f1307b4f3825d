using System;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Provides information about the events that can be handled when the <see cref="SfSwitch.StateChanged"/> event is triggered.
    /// </summary>
    public class SwitchStateChangedEventArgs:EventArgs
    {
        /// <summary>
        /// Gets a value indicating whether the switch state is turned on. 
        /// </summary>        
        public bool? NewValue { internal set; get; }

        /// <summary>
        /// Gets the previous switch state.
        /// </summary> 
        public bool? OldValue { internal set; get; }
    }
}
