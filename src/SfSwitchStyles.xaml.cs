/*
 * Resource dictionary whose entries come from XAML compiled at build time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Syncfusion.Maui.Buttons
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SfSwitchStyles : ResourceDictionary
	{
		public SfSwitchStyles()
		{
			// Loads the XAML-defined entries into this dictionary.
			InitializeComponent();
		}
	}
}
