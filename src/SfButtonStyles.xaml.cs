using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Syncfusion.Maui.Buttons
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SfButtonStyles : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of SfButtonStyles class.
        /// </summary>
        public SfButtonStyles()
        {
            // Loads the compiled XAML styles; without it the dictionary stays empty and buttons
            // get no theme colours.
            InitializeComponent();
        }
    }
}
