/*
 * Reads a carton total of up to four digits, stores it in Global.TotalCartons, then replaces the
 * app's main page with ScanBOL. The entry gets focus both at construction and on every appearance,
 * so it is ready for input. Rejected input shows an alert, clears the entry and refocuses it.
 */
using ObleTix.Globales;
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanTotalCartons : ContentPage
    {
        public ScanTotalCartons()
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
            // Length is checked before content, so "12345" gets the four-digit alert even though
            // it is all digits.
            if((txtCartonId.Text ?? "").Length <=4)
            { 
                string regexPattern = @"^[0-9]+$";
                // An empty or null entry does not match, so it gets the numeric-value alert.
                bool match = Regex.Match(txtCartonId.Text ?? "", regexPattern, RegexOptions.IgnoreCase).Success;
            
                if(match)
                {
                    Global.TotalCartons = txtCartonId.Text;
                    // Replacing MainPage, rather than pushing a page, leaves no navigation back to
                    // this page.
                    Application.Current.MainPage = new ScanBOL();
                }
                else
                {
                    await DisplayAlert("ERROR", "Numeric Value Only", "OK");
                    txtCartonId.Text = "";
                    txtCartonId.Focus();
                } 
            }
           else
           {
                await DisplayAlert("ERROR", "4 Digits Value Only", "OK");
                txtCartonId.Text = "";
                txtCartonId.Focus();
            }
        }
    }
}
