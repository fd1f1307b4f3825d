namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Specifies how segment items can be selected.
    /// </summary>
    public enum SegmentSelectionMode
    {
        /// <summary>
        /// Allows one segment item to be selected at a time.
        /// </summary>
        Single = 0,

        /// <summary>
        /// Allows one segment item to be selected at a time, and the item can be unselected by tapping twice.
        /// </summary>
        SingleDeselect = 1,
    }
}
