/*
 * Takes an entry from the txtCartonId field and, if it is letters only, stores it in Global.Store
 * and makes ScanTotalCartons the app's main page. Any other entry raises an alert and is cleared
 * so scanning can resume.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ObleTix.Globales;

namespace ObleTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanCostumer : ContentPage
    {
        public ScanCostumer()
        {
            InitializeComponent();
            txtCartonId.Focus();
        }

        protected override void OnAppearing()
        {
            txtCartonId.Focus();
            base.OnAppearing();
        }

        private async void txtCartonId_Completed(object sender, EventArgs e)
        {
            // Entries of three or more characters are checked, so a null or shorter entry is
            // ignored silently.
            if ((txtCartonId.Text ?? "").Length > 2)
            {
                // Only ASCII letters match: ABC passes, while AB1 or a value with a space fails.
                // IgnoreCase changes nothing, since both cases are already listed.
                string regexPattern = @"^[a-zA-Z]*$";

                // Check Alpha
                var regMatch = System.Text.RegularExpressions.Regex.Match(txtCartonId.Text, regexPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                if (regMatch.Success)
                {
                    Global.Store = txtCartonId.Text;
                    // The page is replaced rather than pushed, so the new page has no back step to
                    // this one.
                    Application.Current.MainPage = new ScanTotalCartons();
                }
                else
                {
                    //Alert mesage for user saying it is not a valid value
                    await DisplayAlert("ERROR", "Alpha Data Only", "OK");
                    //Clear value
                    txtCartonId.Text = "";
                    txtCartonId.Focus();
                }
            }
        }
    }
}
