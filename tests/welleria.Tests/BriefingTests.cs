/*
 * Tests the briefing class, which builds METAR lines and spoken briefings for airports, positions
 * and plan waypoints. It draws on the weather cells of the current theme and on a weather service.
 * The constructor sets up a theme with a stormy cell at KSEA, a clear one at KPDX and an unnamed
 * heavy-rain cell between them, plus a plan through WP01. It stores their ids in globalsettings,
 * where briefing reads them. An airport line's temperature and altimeter come from the service, or
 * from globalsettings' local values when the service fails or returns no rows.
 */
using System.Collections.Generic;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class BriefingTests
    {
        public BriefingTests()
        {
            globalsettings.ThemeID = TestData.Theme("briefing", 46.5, -122.3);
            TestData.Cell(globalsettings.ThemeID, "KSEA", 47.5, -122.3, "MST", 3, 25, 4, 3, 6, 1009);
            TestData.Cell(globalsettings.ThemeID, "KPDX", 45.6, -122.6, "CLR", 10, 5, 0, 0, 0, 1020);
            TestData.Cell(globalsettings.ThemeID, "", 46.5, -122.0, "HR", 5, 15, 1, 0, 7, 1011);
            globalsettings.FlightPlanID = TestData.Plan(globalsettings.ThemeID, "KSEA", "KPDX",
                "KSEA,47.449,-122.3093,D", "WP01,46.5,-122.1,C", "KPDX,45.5887,-122.5975,A");
            // The wind direction in every line, 090, comes from this setting; the cells' own
            // direction of 12 does not show up.
            globalsettings.ToolUprWindDir = 90;
        }

        [Fact]
        public void MetarLineForAirportTakesCellAndServiceValues()
        {
            briefing brief = new briefing();
            // The speed 25 comes from the cell, while 9/6 and Q1012 differ from the cell's stored
            // 10, 5 and 1009, so they are the service's figures; an unknown code gives null.
            Assert.Matches(@"^KSEA \d{8} \d\dZ 09025KTS 3/4SM TSRA 030BKN 9/6 Q1012$", brief.getWeatherMetar("KSEA"));
            Assert.Null(brief.getWeatherMetar("ZZZZ"));
            Assert.Matches(@"^KPDX \d{8} \d\dZ 09005KTS 30SM CLR 11/7 Q1014$", new briefing().getWeatherMetar("KPDX"));
        }

        [Fact]
        public void SpokenBriefingHasAlertsAndSigmetOnlyWhereTheCellWarrantsThem()
        {
            string stormy = new briefing().getTexturalBriefing("KSEA");
            Assert.StartsWith("Weather Briefing for...Seattle-Tacoma International. ", stormy);
            Assert.Contains("Wind: 090 degrees at 25 knots. Visibility: 3/4 statute miles. ", stormy);
            Assert.Contains("Airport Alert: low visibility procedures in effect. ", stormy);
            Assert.Contains("Clouds: broken clouds at 3000 feet.  Weather: thunderstorms. ", stormy);
            Assert.Contains("Airport Alert: delays due to thunderstorms. ", stormy);
            Assert.Contains("Airport Alert: moderate wind shear reported on final approach. ", stormy);
            Assert.Contains("Temperature: 9. Dewpoint: 6.  Altimeter: 1012 millibars.", stormy);
            // The SIGMET sentence follows the time in zulu and appears only for the thunderstorm
            // cell; the calm KPDX briefing has no alert at all.
            Assert.Contains("zulu. Convective SIGMET, thunderstorms in the area. ", stormy);

            string calm = new briefing().getTexturalBriefing("KPDX");
            Assert.Contains("Weather: clear skies with no clouds. ", calm);
            Assert.DoesNotContain("Alert", calm);
        }

        [Fact]
        public void LocationAndWaypointWeatherComeFromTheCellAtThePosition()
        {
            // The position 46.4, -122.1 has no cell of its own; the heavy-rain cell at 46.5,
            // -122.0 supplies +RA, the 015BKN layer and its pressure of 1011.
            string location = new briefing().getLocationWeather("WP01", "46.4", "-122.1");
            Assert.Matches(@"^WP01 \d{8} \d\dZ 09015KTS 3SM \+RA 015BKN 11/\d Q1011$", location);

            string waypoint = new briefing().getTexturalBriefingWaypoint("WP01");
            Assert.Contains("Weather Briefing for...WP01. ", waypoint);
            Assert.Contains("Clouds: broken clouds at 1500 feet.  Weather: heavy rain. ", waypoint);
            Assert.Contains("Altimeter: 1011 millibars. ", waypoint);
        }

        [Fact]
        public void AirportNameDelaysAndSigmets()
        {
            briefing brief = new briefing();
            Assert.Equal("KSEA - Seattle-Tacoma International", brief.getAirport("KSEA"));
            Assert.Null(brief.getAirport("ZZZZ"));

            Dictionary<string, string> delays = brief.getAirportDelay("KSEA");
            // The keys come back in this order, one per hazard the stormy cell raises; the clear
            // KPDX cell gives an empty dictionary.
            Assert.Equal(new[] { "W", "V", "T", "I" }, delays.Keys);
            Assert.Equal("severe turbulence reported on departure and approach", delays["T"]);
            Assert.Empty(brief.getAirportDelay("KPDX"));

            // KPDX has exactly one SIGMET, and it places the thunderstorms 115 NM to the north.
            Assert.Equal("CONVECTIVE-thunderstorms 115 NM N of KPDX", Assert.Single(brief.getAirportSigments("KPDX")).Value);
        }

        [Fact]
        public void ServiceDownOrWithoutRowsFallsBackToLocalValues()
        {
            // The service address lives in the shared application settings, so it is saved here
            // and put back in finally for the tests that follow.
            string url = Properties.Settings.Default.welleria_com_rexwebservices_www_rexdirect;
            // Port 9 on the loopback is expected to refuse the connection, so the call fails and
            // the local values are used.
            Properties.Settings.Default["welleria_com_rexwebservices_www_rexdirect"] = "http://127.0.0.1:9/rexdirect.asmx";
            globalsettings.LocalTemps = "15";
            globalsettings.LocalPress = "1013";
            try
            {
                // With the service unreachable, temperature and dewpoint both take LocalTemps and
                // the altimeter takes LocalPress.
                Assert.EndsWith(" 030BKN 15/15 Q1013", new briefing().getWeatherMetar("KSEA"));

                Properties.Settings.Default["welleria_com_rexwebservices_www_rexdirect"] = TestData.EmptyWeatherService();
                Assert.EndsWith(" 030BKN 15/15 Q1013", new briefing().getWeatherMetar("KSEA"));
                Assert.Contains("Temperature: 15. Dewpoint: 15.  Altimeter: 1013 millibars.", new briefing().getTexturalBriefing("KSEA"));
                // For a position, the pressure stays the cell's 1011 even without service rows;
                // only the temperature falls back.
                Assert.Matches(@" 015BKN 15/\d+ Q1011$", new briefing().getLocationWeather("WP01", "46.4", "-122.1"));
            }
            finally
            {
                Properties.Settings.Default["welleria_com_rexwebservices_www_rexdirect"] = url;
            }
        }
    }
}
