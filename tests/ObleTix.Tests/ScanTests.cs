/*
 * Walks the scan pages in order (location, customer, total cartons, BOL and carton quantity)
 * through Phone.Run with "clerk" remembered. Each test checks the alerts shown, the page the run
 * ends on and the values left in Global. Global is static and keeps its values after a run
 * returns, so tests read it after Phone.Run. Because the records file is shared by the whole
 * collection, only its last line belongs to the current test.
 */
using System.IO;
using System.Linq;
using ObleTix.Globales;
using Xunit;

namespace ObleTix.Tests
{
    // Each run starts at Scan Location, the clerk being remembered.
    [Collection("Server")]
    public class ScanTests
    {
        /// <summary>
        /// These inputs take a run from ScanLocation to CartonQTY, each filling the single entry of
        /// one page, which then moves on to the next page.
        /// </summary>
        private static readonly string[] ToCartonQTY = { "1 a1-b", "1 ACME", "1 12", "1 1234567" };

        private readonly OutboundServer server;

        public ScanTests(OutboundServer server) => this.server = server;

        [Fact]
        public void A_whole_round_stores_the_record_and_goes_back_to_ScanLocation()
        {
            // "2 5" types the quantity 5, "3" submits it and "OK" dismisses the success alert.
            var screen = Phone.Run(server, "clerk", ToCartonQTY.Concat(new[] { "2 5", "3", "OK" }).ToArray());
            // "Loaction" is written as the app shows it on the summary.
            Assert.Contains("Loaction:\na1-b\nCustomer:\nACME\nTotal Cartons:\n12\nBOL:\n1234567", screen);
            Assert.Contains("!! SUCCESS: Outbound Location Saved [OK]", screen);
            Assert.Equal("ScanLocation", Phone.LastPage(screen));
            // The record is tab-separated. The scanned location a1-b is stored as A1-B, and the
            // field after the user is not checked.
            Assert.StartsWith("A1-B\tACME\t12\t1234567\t5\tclerk\t", File.ReadLines(server.RecordsFile).Last());
        }

        [Fact]
        public void ScanLocation_stays_on_an_empty_scan()
        {
            // Cleared first, so a value left by an earlier test cannot satisfy the Null check
            // below.
            Global.Location = null;
            // A bare "1" submits an empty scan, which leaves the page and Global.Location
            // unchanged.
            Assert.Equal("ScanLocation", Phone.LastPage(Phone.Run(server, "clerk", "1")));
            Assert.Null(Global.Location);
            Assert.Equal("ScanCostumer", Phone.LastPage(Phone.Run(server, "clerk", "1 B2")));
            Assert.Equal("B2", Global.Location);
        }

        [Fact]
        public void ScanCustomer_keeps_short_input_and_takes_letters_only()
        {
            // "AC" stays in the entry without moving on, and "AC1" holds a digit, so it draws the
            // alert.
            var screen = Phone.Run(server, "clerk", "1 B2", "1 AC", "1 AC1", "OK");
            Assert.Contains("[1] : AC\n", screen);
            Assert.Contains("!! ERROR: Alpha Data Only [OK]", screen);
            Assert.Equal("ScanCostumer", Phone.LastPage(screen));
            // Four letters, "Acme", are enough to move on to ScanTotalCartons.
            Assert.Equal("ScanTotalCartons", Phone.LastPage(Phone.Run(server, "clerk", "1 B2", "1 Acme")));
            Assert.Equal("Acme", Global.Store);
        }

        [Fact]
        public void ScanTotalCartons_takes_one_to_four_digits()
        {
            // "1x" is not numeric and "12345" has five digits, so each draws its own alert.
            var screen = Phone.Run(server, "clerk", "1 B2", "1 ACME", "1 1x", "OK", "1 12345", "OK");
            Assert.Contains("!! ERROR: Numeric Value Only [OK]", screen);
            Assert.Contains("!! ERROR: 4 Digits Value Only [OK]", screen);
            Assert.Equal("ScanTotalCartons", Phone.LastPage(screen));
            // An empty value draws the same alert as a non-numeric one.
            screen = Phone.Run(server, "clerk", "1 B2", "1 ACME", "1", "OK");
            Assert.Contains("!! ERROR: Numeric Value Only [OK]", screen);
            Assert.Equal("ScanTotalCartons", Phone.LastPage(screen));
            // The value is kept as text, so its leading zeros survive ("0012", not 12).
            Assert.Equal("ScanBOL", Phone.LastPage(Phone.Run(server, "clerk", "1 B2", "1 ACME", "1 0012")));
            Assert.Equal("0012", Global.TotalCartons);
        }

        [Fact]
        public void ScanBOL_keeps_short_input_and_takes_seven_to_ten_digits()
        {
            // Six digits stay in the entry, and "123456X" adds a letter, which draws the alert.
            var screen = Phone.Run(server, "clerk", "1 B2", "1 ACME", "1 12", "1 123456", "1 123456X", "OK");
            Assert.Contains("[1] : 123456\n", screen);
            Assert.Contains("!! ERROR: Numeric Value Only [OK]", screen);
            Assert.Equal("ScanBOL", Phone.LastPage(screen));
            // Ten digits are accepted and move the run to CartonQTY.
            Assert.Equal("CartonQTY", Phone.LastPage(Phone.Run(server, "clerk", "1 B2", "1 ACME", "1 12", "1 1234567890")));
            Assert.Equal("1234567890", Global.BOL);
        }

        [Fact]
        public void CartonQTY_alerts_on_an_empty_or_refused_quantity()
        {
            // "3" with no quantity draws the required-field alert, whose text matches the login
            // page's. "2 five" is then sent and refused, which draws the Not Saved alert.
            var screen = Phone.Run(server, "clerk", ToCartonQTY.Concat(new[] { "3", "OK", "2 five", "3", "OK" }).ToArray());
            Assert.Contains("!! ERROR: Username and Password Field Required [OK]", screen);
            Assert.Contains("!! ERROR: Outbound Location Not Saved [OK]", screen);
            Assert.Equal("CartonQTY", Phone.LastPage(screen));
        }

        [Fact]
        public void Reset_clears_the_scans_and_keeps_the_user()
        {
            // On CartonQTY, a bare "1" presses the item that resets the round.
            var screen = Phone.Run(server, "clerk", ToCartonQTY.Concat(new[] { "1" }).ToArray());
            Assert.Equal("ScanLocation", Phone.LastPage(screen));
            // The scan values are cleared to empty strings, not null, while Global.Username stays
            // "clerk".
            Assert.Equal(new[] { "", "", "", "", "clerk" }, new[] { Global.Location, Global.Store, Global.TotalCartons, Global.BOL, Global.Username });
        }
    }
}
