using System;

namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Provides data for a tap on a segment.
    /// </summary>
    public class SegmentTappedEventArgs : EventArgs
    {
    }
}
