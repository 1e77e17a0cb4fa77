/*
 * Code-behind for another XAML resource dictionary, using the same compile and preserve settings.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    [Preserve (AllMembers = true)]
    public partial class Colors : ResourceDictionary
    {
        public Colors ()
        {
            // Fills the dictionary from its XAML when it is constructed.
            InitializeComponent ();
        }
    }
}
