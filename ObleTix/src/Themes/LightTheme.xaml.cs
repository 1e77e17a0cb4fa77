/*
 * Code-behind that loads the light theme's XAML resource dictionary when an instance is
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public partial class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
