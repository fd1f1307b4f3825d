// An app's part: merge the theme and the styles, put the controls on a page in a window, change
// their states and print what each state looks like and each event that is raised.
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.Buttons;

var button = new SfButton { Text = "Save" };
var checkBox = new SfCheckBox();
var toggle = new SfSwitch();
var app = new ExampleApp(new ContentPage { Content = new VerticalStackLayout { button, checkBox, toggle } });
// These are the same four dictionaries the tests' host merges, and the looks printed below come
// from them.
app.Resources.MergedDictionaries.Add(new DefaultTheme());
app.Resources.MergedDictionaries.Add(new SfButtonStyles());
app.Resources.MergedDictionaries.Add(new SfCheckBoxStyles());
app.Resources.MergedDictionaries.Add(new SfSwitchStyles());
// Making the app current and creating its window puts the page and its controls under the app, as
// the tests' host does before it checks any look.
Application.Current = app;
((IApplication)app).CreateWindow(null);

// Read by the check box's StateChanging handler. It stays false until the last change of
// IsChecked, which that handler then cancels.
var refuse = false;
checkBox.StateChanging += (sender, e) =>
{
    e.Cancel = refuse;
    // IsChecked still holds the old value here, as the tests' expected order shows, so the line
    // reads old -> new.
    Console.WriteLine($"  check box StateChanging {Show(checkBox.IsChecked)} -> {Show(e.IsChecked)}{(refuse ? ", cancelled" : string.Empty)}");
};
checkBox.StateChanged += (sender, e) => Console.WriteLine($"  check box StateChanged to {Show(e.IsChecked)}");
// StateChanging comes from CoerceIsOn before IsOn is stored. StateChanged comes after the visual
// state has been updated.
toggle.StateChanging += (sender, e) => Console.WriteLine($"  switch StateChanging {Show(e.OldValue)} -> {Show(e.NewValue)}");
toggle.StateChanged += (sender, e) => Console.WriteLine($"  switch StateChanged {Show(e.OldValue)} -> {Show(e.NewValue)}");

PrintButton();
((IButton)button).Pressed();
// Prints the Pressed look, which the press reported through IButton just before has set.
PrintButton();
((IButton)button).Released();
button.IsEnabled = false;
PrintButton();

PrintCheckBox();
checkBox.IsChecked = true;
PrintCheckBox();
checkBox.IsChecked = null;
PrintCheckBox();
refuse = true;
// The handler cancels this change, so the box stays indeterminate and the print shows its null
// state.
checkBox.IsChecked = false;
PrintCheckBox();
checkBox.IsEnabled = false;
PrintCheckBox();

PrintSwitch();
// The switch starts false, so each value here is a change and raises both events: false to true,
// true to null, null to false.
foreach (bool? isOn in new bool?[] { true, null, false })
{
    toggle.IsOn = isOn;
    PrintSwitch();
}

// IsOn is false, so the state name becomes OffDisabled.
toggle.IsEnabled = false;
PrintSwitch();

// Hex casts each brush to SolidColorBrush, so a null brush or a brush of another kind throws here.
void PrintButton() => Console.WriteLine($"button {State(button)}: background {Hex(button.Background)}, text {button.TextColor.ToArgbHex()}, stroke {Hex(button.Stroke)}");

void PrintCheckBox() => Console.WriteLine($"check box {State(checkBox)}: checked {checkBox.CheckedColor.ToArgbHex()}, unchecked {checkBox.UncheckedColor.ToArgbHex()}, text {checkBox.TextColor.ToArgbHex()}, tick {checkBox.TickColor.ToArgbHex()}");

void PrintSwitch()
{
    var settings = toggle.SwitchSettings;
    // IconColor has no default value, so null is printed as none.
    Console.WriteLine($"switch {State(toggle)}: track {Hex(settings.TrackBackground)}, thumb {Hex(settings.ThumbBackground)} {settings.ThumbWidthRequest}x{settings.ThumbHeightRequest}, thumb stroke {Hex(settings.ThumbStroke)}, icon {settings.IconColor?.ToArgbHex() ?? "none"}");
}

static string State(VisualElement view) => VisualStateManager.GetVisualStateGroups(view)[0].CurrentState.Name;

static string Hex(Brush brush) => ((SolidColorBrush)brush).Color.ToArgbHex();

// Null prints as "null", and true and false print as True and False.
static string Show(bool? value) => value?.ToString() ?? "null";

/// <summary>
/// The app: its one window shows the page.
/// </summary>
internal sealed class ExampleApp(Page page) : Application
{
    /// <inheritdoc/>
    protected override Window CreateWindow(IActivationState activationState) => new Window(page);
}
