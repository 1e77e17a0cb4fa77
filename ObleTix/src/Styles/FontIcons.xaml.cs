/*
 * Code-behind for a XAML resource dictionary compiled at build time; its constructor loads the
 * XAML-defined resources.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FontIcons : ResourceDictionary
	{
		public FontIcons()
		{
			InitializeComponent();
        }
	}
}
