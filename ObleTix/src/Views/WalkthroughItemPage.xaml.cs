/*
 * A Xamarin.Forms content view whose layout comes from its build-time compiled XAML, with all
 * members preserved.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ObleTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	[Preserve(AllMembers = true)]
    public partial class WalkthroughItemPage : ContentView
    {
        public WalkthroughItemPage()
        {

            // Builds the elements declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
