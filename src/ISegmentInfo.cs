namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// Base contract of the information a segment shares with its owning control.
    /// </summary>
    internal interface ISegmentInfo
    {
    }
}
