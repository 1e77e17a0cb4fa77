/*
 * Lets the gradient style dictionary be created from code, with its styles loaded from the paired
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles {

    [Preserve(AllMembers = true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GradientViewStyles : ResourceDictionary {

        public GradientViewStyles() {
            // Loads the four gradient styles into this dictionary; without this call the
            // dictionary stays empty.
            this.InitializeComponent();
        }
    }
}
