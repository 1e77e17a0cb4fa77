/*
 * Takes a carton quantity and submits it, together with the location, store, total cartons, BOL
 * and username held in Globales.Global, as query parameters of a GET to the ProcessOutbound
 * endpoint on the server saved in preferences. The response body is stripped of JSON punctuation
 * and searched for OK or FAIL. OK shows a success alert and replaces the main page with
 * ScanLocation. Reset clears the shared values and also returns to ScanLocation.
 */
using System;
using System.Net.Http;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObleTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartonQTY : ContentPage
    {
        public CartonQTY()
        {
            InitializeComponent();
            // Focus is set at construction so scanned input goes straight into the carton field.
            txtCartonId.Focus();


            lbScannedLocation.Text = Globales.Global.Location;
            lbScannedCustomer.Text = Globales.Global.Store;
            lbScannedTotalCartons.Text = Globales.Global.TotalCartons;
            lbScannedBOL.Text = Globales.Global.BOL;
        }

        protected override void OnAppearing()
        {
            txtCartonId.Focus();

            // The labels are refreshed here as well as in the constructor, so values changed in
            // Global after the page was built are shown when it reappears.
            lbScannedLocation.Text = Globales.Global.Location;
            lbScannedCustomer.Text = Globales.Global.Store;
            lbScannedTotalCartons.Text = Globales.Global.TotalCartons;
            lbScannedBOL.Text = Globales.Global.BOL;

            base.OnAppearing();
        }

        private async void SfButton_Clicked(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCartonId.Text))
            {
                try
                {
                    UserDialogs.Instance.ShowLoading("Processing");
                    // Every value passes through EscapeQueryValue, so a space or & inside a value
                    // cannot split or corrupt the query. The server falls back to the default when
                    // the preference is unset.
                    Uri requestUri = new Uri(Xamarin.Essentials.Preferences.Get("Server", "http://192.168.17.90:44290") + "/api/ProcessOutbound?Location=" + EscapeQueryValue(Globales.Global.Location.ToUpper()) + "&Store=" + EscapeQueryValue(Globales.Global.Store) + "&TotalCartons=" + EscapeQueryValue(Globales.Global.TotalCartons)+ "&BOL=" + EscapeQueryValue(Globales.Global.BOL)+ "&CartonQTY=" + EscapeQueryValue(txtCartonId.Text)+ "&Usuario=" + EscapeQueryValue(Globales.Global.Username));
                    using (var httpClient = new HttpClient())
                    using (var clientResponse = await httpClient.GetAsync(requestUri))
                    if (clientResponse.IsSuccessStatusCode)
                    {
                        // Removing braces, brackets and quotes turns a body like {"result":"OK"}
                        // into result:OK, so the checks below are substring searches rather than
                        // JSON parsing.
                        var cleanString = (await clientResponse.Content.ReadAsStringAsync()).Replace("{", "").Replace("}", "").Replace("\"", "").Replace("[", "").Replace("]", "");
                        if (cleanString.Contains("OK"))
                        {

                            await DisplayAlert("SUCCESS", "Outbound Location Saved", "OK");
                            // The loading indicator stays up until the success alert is dismissed.
                            UserDialogs.Instance.HideLoading();
                            Application.Current.MainPage = new ScanLocation();
                        }
                        else if (!cleanString.Contains("FAIL"))
                        {
                            // A body with neither OK nor FAIL only hides the loading indicator,
                            // with no message.
                            UserDialogs.Instance.HideLoading();
                        }
                        // Independent of the OK test: a body containing both words runs this
                        // branch after navigation.
                        if (cleanString.Contains("FAIL"))
                        {
                            UserDialogs.Instance.HideLoading();
                            await DisplayAlert("ERROR", "Outbound Location Not Saved", "OK");
                        }
                    }
                    else
                    {
                        // A non-success status code also hides the loading indicator without a
                        // message.
                        UserDialogs.Instance.HideLoading();
                    }
                }
                catch (Exception ex)
                {
                    // Errors from building the URI or from the request are shown as the alert
                    // text.
                    UserDialogs.Instance.HideLoading();
                    await DisplayAlert("ERROR", ex.Message, "OK");
                }
            }
            else
            {
                UserDialogs.Instance.HideLoading();
                await DisplayAlert("ERROR", "Username and Password Field Required", "OK");
            }


        }

        private static string EscapeQueryValue(object value)
        {
            // Convert.ToString turns null into an empty string, and escaping turns "A B" into
            // "A%20B".
            return Uri.EscapeDataString(Convert.ToString(value) ?? string.Empty);
        }

        private void btnReset_Clicked(object sender, EventArgs e)
        {
            // The shared values are cleared so the next scan starts empty.
            Globales.Global.Location = "";
            Globales.Global.Store = "";
            Globales.Global.TotalCartons = "";
            Globales.Global.BOL = "";
            UserDialogs.Instance.HideLoading();
            Application.Current.MainPage = new ScanLocation();
        }
    }
}
