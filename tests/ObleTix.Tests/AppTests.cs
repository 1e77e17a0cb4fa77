/*
 * Checks three things: App builds with its theme resources and the login page as its first page,
 * WalkthroughItemPage takes its image, header and content from its BindingContext, and a started
 * app prints the login screen. The Forms checks run inside Phone.OnOwnThread, which catches any
 * exception on that thread, so a failed Assert there surfaces through OnOwnThread's own
 * Assert.Null.
 */
using System.Linq;
using Android.App;
using Android.OS;
using ObleTix.Views;
using Xunit;
using Xamarin.Forms;

namespace ObleTix.Tests
{
    [Collection("Server")]
    public class AppTests
    {
        private readonly OutboundServer server;

        public AppTests(OutboundServer server) => this.server = server;

        [Fact]
        public void App_has_the_theme_and_the_login_page()
        {
            Phone.OnOwnThread(() =>
            {
                Forms.Init(new Activity(), new Bundle());
                var app = new App();
                Assert.IsType<SimpleLoginPage>(app.MainPage);
                Assert.True(app.Resources.TryGetValue("PrimaryColor", out _));
                Assert.True(app.Resources.TryGetValue("TitleLabelStyle", out _));
            });
        }

        [Fact]
        public void WalkthroughItemPage_shows_its_item()
        {
            Phone.OnOwnThread(() =>
            {
                Forms.Init(new Activity(), new Bundle());
                // The App is built only for its side effect. Constructing a Xamarin.Forms
                // Application makes it Application.Current, so resource lookups from the page find
                // the app's dictionary.
                new App();
                // Bindings resolve by property name, so an anonymous object with ImagePath, Header
                // and Content is enough of a context.
                var page = new WalkthroughItemPage { BindingContext = new { ImagePath = "box.png", Header = "Scan", Content = "Scan each carton" } };
                var views = ((StackLayout)page.Content).Children;
                // The string path bound to Image.Source arrives as a FileImageSource, and this
                // cast fails if it is any other kind of source.
                Assert.Equal("box.png", ((FileImageSource)((Image)views[0]).Source).File);
                Assert.Equal(new[] { "Scan", "Scan each carton" }, views.OfType<Label>().Select(label => label.Text));
            });
        }

        [Fact]
        public void Start_shows_the_login_page()
        {
            // An empty remembered user means nothing is skipped, so the screen shows the login
            // page with its numbered entries and button.
            var screen = Phone.Run(server, "");
            Assert.Contains("== SimpleLoginPage ==\nCONTOSO\nOutbound Locations\n[1] Username: \n[2] Password: \n[3] Log-in", screen);
        }
    }
}
