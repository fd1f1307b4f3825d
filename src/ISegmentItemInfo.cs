/*
 * Declares operations for raising selection-changed and tapped events, updating the selected
 * index, clearing the focused view, and scrolling during key navigation.
 */
namespace Syncfusion.Maui.Buttons
{
    internal interface ISegmentItemInfo : ISegmentInfo
    {
        void TriggerSelectionChangedEvent(SelectionChangedEventArgs args);
        
        void TriggerTappedEvent(SegmentTappedEventArgs args);

        void UpdateSelectedIndex(int selectedIndex);
        
        void ClearFocusedView();

        void UpdateScrollOnKeyNavigation(int direction);
    }
}
