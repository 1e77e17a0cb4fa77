/*
 * Builds the button styles resource dictionary from its XAML when an instance is made.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonStyles : ResourceDictionary
    {
        public ButtonStyles()
        {
            InitializeComponent();
        }
    }
}
