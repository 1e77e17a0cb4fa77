/*
 * Code-behind for a XAML resource dictionary whose constructor loads the compiled markup into it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
namespace ObleTix.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Preserve(AllMembers = true)]
    public partial class ComboBoxStyles : ResourceDictionary
    {
        public ComboBoxStyles()
        {
            // Without this call the dictionary stays empty, so neither keyed combo box style could
            // be found.
            InitializeComponent();
        }
    }
}
