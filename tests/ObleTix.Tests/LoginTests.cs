/*
 * Drives the login page through Phone.Run against the shared OutboundServer: a good login, a
 * refused or empty one, and a remembered user. Each run then checks Global.Username and the stored
 * Usuario preference. The last test calls the server's ProcessOutbound endpoint directly, without
 * the app.
 */
using System.IO;
using ObleTix.Globales;
using Xamarin.Essentials;
using Xunit;

namespace ObleTix.Tests
{
    [Collection("Server")]
    public class LoginTests
    {
        private readonly OutboundServer server;

        public LoginTests(OutboundServer server) => this.server = server;

        [Fact]
        public void Login_OK_remembers_the_user_and_shows_ScanLocation()
        {
            // Each input line names a numbered item from the screen: "1 clerk" types into entry 1,
            // and a bare "3" presses the Log-in button.
            var screen = Phone.Run(server, "", "1 clerk", "2 outbound1", "3");
            Assert.Equal("ScanLocation", Phone.LastPage(screen));
            Assert.Equal("clerk", Global.Username);
            // Preferences reads the file that OBLETIX_PREFERENCES names, which Phone.Run pointed
            // at this run's own file, so this sees what the app wrote.
            Assert.Equal("clerk", Preferences.Get("Usuario", ""));
        }

        [Fact]
        public void Login_FAIL_or_an_empty_field_alerts_and_stays()
        {
            // "wrong" draws the Access Fail alert and "OK" dismisses it. Then "2 " empties the
            // password, so the second "3" draws the required-field alert.
            var screen = Phone.Run(server, "", "1 clerk", "2 wrong", "3", "OK", "2 ", "3", "OK");
            Assert.Contains("!! ERROR: Access Fail [OK]", screen);
            Assert.Contains("!! ERROR: Username and Password Field Required [OK]", screen);
            Assert.Equal("SimpleLoginPage", Phone.LastPage(screen));
            // The run started with Usuario empty, and a failed login must leave it so.
            Assert.Equal("", Preferences.Get("Usuario", ""));
        }

        [Fact]
        public void Remembered_login_goes_straight_to_ScanLocation()
        {
            // Usuario starts as "clerk", which makes the app skip the login page.
            var screen = Phone.Run(server, "clerk");
            Assert.Equal("ScanLocation", Phone.LastPage(screen));
            Assert.DoesNotContain("Log-in", screen);
            Assert.Equal("clerk", Global.Username);
        }

        [Fact]
        public void Server_refuses_and_stores_nothing_without_a_value_or_a_whole_quantity()
        {
            // BOL is empty here. The server answers with a JSON string, so the expected text keeps
            // its quotes.
            Assert.Equal("\"FAIL\"", server.Get("/api/ProcessOutbound?Location=A1&Store=REFUSED&TotalCartons=1&BOL=&CartonQTY=5&Usuario=clerk"));
            // "5x" is not a whole number, so the quantity is refused.
            Assert.Equal("\"FAIL\"", server.Get("/api/ProcessOutbound?Location=A1&Store=REFUSED&TotalCartons=1&BOL=1234567&CartonQTY=5x&Usuario=clerk"));
            // The records file may not exist if nothing has been written yet. The REFUSED store
            // marks these two requests in it.
            Assert.False(File.Exists(server.RecordsFile) && File.ReadAllText(server.RecordsFile).Contains("REFUSED"));
        }
    }
}
