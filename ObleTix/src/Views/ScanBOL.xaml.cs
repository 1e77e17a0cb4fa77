/*
 * Takes an entry from the txtCartonId field and, if it is all digits, stores it in Global.BOL and
 * makes CartonQTY the app's main page. An entry that is not all digits raises an alert and is
 * cleared for another try.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ObleTix.Globales;

namespace ObleTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanBOL : ContentPage
    {
        public ScanBOL()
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
            // Only entries of seven or more characters are checked, so a null or shorter entry is
            // ignored without any alert.
            if ((txtCartonId.Text ?? "").Length > 6)
            {
                // The anchored pattern also matches an empty string, but the length check means
                // seven or more digits are needed: 1234567 passes and 12345A7 fails.
                string regexPattern = @"^[0-9]*$";

                // Check numeric
                var regMatch = System.Text.RegularExpressions.Regex.Match(txtCartonId.Text, regexPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                if (regMatch.Success)
                {
                    Global.BOL = txtCartonId.Text;
                    Application.Current.MainPage = new CartonQTY();
                }
                else
                {
                    //Alert mesage for user saying it is not a valid value
                    await DisplayAlert("ERROR", "Numeric Value Only", "OK");
                    //Clear value
                    txtCartonId.Text = "";
                    // Focus returns to the cleared field once the alert is dismissed, so the next
                    // scan lands here.
                    txtCartonId.Focus();
                }
            }
        }
    }
}
