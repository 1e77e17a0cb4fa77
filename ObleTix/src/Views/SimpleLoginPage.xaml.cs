/*
 * Login screen that either skips straight to the ScanLocation page when a username is already
 * saved in Preferences, or checks typed credentials against a server endpoint. On a successful
 * reply it stores the username in both Global.Username and Preferences, so later visits bypass the
 * form. A loading dialog covers the request and is hidden on each outcome path.
 */
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using ObleTix.Globales;
using Xamarin.Essentials;

namespace ObleTix.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SimpleLoginPage : ContentPage
    {
        public SimpleLoginPage()
        {
            InitializeComponent();
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The empty-string default means no stored user; any non-empty value counts as logged
            // in without contacting the server.
            string usuario = Preferences.Get("Usuario", "");
            if(usuario != "")
            {
                Global.Username = usuario;
                // Replacing the root page leaves no back navigation to this login screen.
                Application.Current.MainPage = new ScanLocation();
            }
        }

        async void SfButton_Clicked(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(UsernameEntry.Text) && !string.IsNullOrEmpty(PasswordEntry.Text))
            {
                try
                {
                    UserDialogs.Instance.ShowLoading("Processing");
                    // The base address comes from Preferences with a fallback, and both fields are
                    // URL-escaped so characters such as & or = in them cannot break the query
                    // string.
                    Uri requestUri = new Uri(Preferences.Get("Server", "http://203.0.113.10:44290") + "/api/UserAccess?Username=" + Uri.EscapeDataString(UsernameEntry.Text) + "&Pass=" + Uri.EscapeDataString(PasswordEntry.Text));
                    using (HttpClient httpClient = new HttpClient())
                    using (HttpResponseMessage httpResponse = await httpClient.GetAsync(requestUri))
                    if (httpResponse.IsSuccessStatusCode)
                    {
                        // Stripping braces, brackets and quotes turns a reply like ["OK"] into OK,
                        // which is then matched by substring.
                        var contentAnswer = (await httpResponse.Content.ReadAsStringAsync()).Replace("{", "").Replace("}", "").Replace("\"", "").Replace("[", "").Replace("]", "");
                        if (contentAnswer.Contains("OK"))//si es ok loguea
                        {
                            Global.Username = UsernameEntry.Text;
                            Preferences.Set("Usuario", UsernameEntry.Text);
                            UserDialogs.Instance.HideLoading();
                            Application.Current.MainPage = new ScanLocation();
                        }
                        else if (!contentAnswer.Contains("FAIL"))
                        {
                            // A reply with neither OK nor FAIL just closes the dialog and shows no
                            // message.
                            UserDialogs.Instance.HideLoading();
                        }
                        if (contentAnswer.Contains("FAIL"))
                        {
                            UserDialogs.Instance.HideLoading();
                            await DisplayAlert("ERROR", "Access Fail", "OK");
                        }
                    }
                    else
                    {
                        // A non-success HTTP status ends quietly, without an alert.
                        UserDialogs.Instance.HideLoading();
                    }
                }
                catch (Exception ex)
                {
                    // Network and request errors surface their exception message to the user.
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
    }
}
