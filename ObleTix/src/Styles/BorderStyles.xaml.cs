/*
 * Builds the border styles resource dictionary from its XAML when an instance is made.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BorderStyles : ResourceDictionary
    {
        public BorderStyles()
        {
            InitializeComponent();
        }
    }
}
