/*
 * Code-behind for a resource dictionary defined in compiled XAML, with members kept from linker
 * trimming.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
    [Preserve(AllMembers = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditorStyles : ResourceDictionary
    {
        public EditorStyles()
        {
            // Fills the dictionary with the resources declared in its XAML.
            this.InitializeComponent();
        }
    }
}
