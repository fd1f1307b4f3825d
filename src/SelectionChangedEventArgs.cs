using System;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Provides data for a segment selection change.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
    }
}
