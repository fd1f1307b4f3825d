namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Specifies where the selection indicator is placed on the selected segment item.
    /// </summary>
    public enum SelectionIndicatorPlacement
    {
        /// <summary>
        /// Fills the selection indicator under the selected segment item.
        /// </summary>
        Fill = 0,

        /// <summary>
        /// Adds the selection indicator as a border around the selected segment item.
        /// </summary>
        Border = 1,

        /// <summary>
        /// Adds a line on top of the selected segment item.
        /// </summary>
        TopBorder = 2,

        /// <summary>
        /// Adds a line below the selected segment item.
        /// </summary>
        BottomBorder = 3,
    }
}
