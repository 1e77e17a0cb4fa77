/*
 * Code-behind for a XAML resource dictionary of shared star-rating styles.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RatingStyles : ResourceDictionary
	{
		public RatingStyles ()
		{
			// Loads the XAML entries; without it the dictionary stays empty.
			InitializeComponent ();
		}
	}
}
