/*
 * Loads the application's XAML resources, then makes a SimpleLoginPage the first page shown.
 */
using ObleTix.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new SimpleLoginPage();
        }
    }
}
