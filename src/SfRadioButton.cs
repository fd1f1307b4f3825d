namespace Syncfusion.Maui.Buttons
{
    /// <summary>
    /// A check box that is checked and unchecked as one of a group of choices.
    /// </summary>
    public class SfRadioButton : SfCheckBox
    {
    }
}
