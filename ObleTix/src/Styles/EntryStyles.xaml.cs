/*
 * Code-behind for a compiled XAML resource dictionary, with all members preserved against linker
 * removal.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
    [Preserve(AllMembers = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryStyles : ResourceDictionary
    {
        public EntryStyles()
        {
            // Loads the XAML-declared resources; until this call the dictionary is empty.
            this.InitializeComponent();
        }
    }
}
