#nullable disable

using System;

using IServiceProvider = System.IServiceProvider;

using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Platform;


namespace Syncfusion.Maui.Buttons
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SfCheckBoxStyles : Microsoft.Maui.Controls.ResourceDictionary
{
    /// <summary>
    /// Merges the theme into the app's resources, so SfCheckBox gets default colours and per-state
    /// Normal, Hover, Pressed and Disabled setters.
    /// </summary>
    public SfCheckBoxStyles()
    {
        // Must run first; it loads the XAML style, and colour keys resolve dynamically from
        // whatever theme dictionary is present.
        InitializeComponent();
    }
}

}
