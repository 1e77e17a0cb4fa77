/*
 * Code-behind whose constructor loads the XAML dictionary, so merging an instance makes
 * AvatarViewStyle available by key.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ObleTix.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvatarViewStyles : ResourceDictionary
    {
        public AvatarViewStyles()
        {
            InitializeComponent();
        }
    }
}
