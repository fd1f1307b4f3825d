/*
 * Code-behind for a XAML resource dictionary, compiled at build time and filled on construction.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Syncfusion.Maui.Buttons
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SfCheckBoxStyles : ResourceDictionary
    {
        public SfCheckBoxStyles()
        {
            // Loads the paired XAML entries; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
