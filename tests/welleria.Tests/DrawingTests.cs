/*
 * Tests drawing.drawMap, which renders a 699 by 433 map with airports, the route and rain-cell
 * markers drawn on it. The map is centred on the theme, or on the plan's departure when
 * UseFlightPlan is set. The helper Pixel recomputes where a position must land for the zoom of
 * each MapSizeIndex. OnRoute checks a 3 by 3 area for the route's blue, and the tests then probe
 * single pixels of the bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// Zoom factor for MapSizeIndex 0, 1 and 2; the larger the factor, the fewer degrees the
        /// map spans.
        /// </summary>
        static readonly double[] Zoom = { 50d, 10d, 5d };

        /// <summary>The pixel of a position on a map of the given size index centred on (lat, lont).</summary>
        static Point Pixel(int size, double lat, double lont, double centreLat, double centreLont)
        {
            // Pixels per degree: 699 × 50 / 360 is about 97.08 for size 0, so the map is 7.2
            // degrees wide.
            double perDegree = 699 * Zoom[size] / 360;
            // The centre is (349.5, 216.5), half of 699 by 433, and y grows southward. Example at
            // size 0 centred on Seattle: Portland lies 1.8603 degrees south and 0.2882 west, which
            // gives (322, 397).
            return new Point((int)Math.Round(349.5 + (lont - centreLont) * perDegree), (int)Math.Round(216.5 - (lat - centreLat) * perDegree));
        }

        /// <summary>Whether the route's blue pen passes through a pixel or its neighbours.</summary>
        static bool OnRoute(Bitmap map, int x, int y)
        {
            // x and y must be at least one pixel inside the bitmap, because GetPixel throws
            // outside it.
            for (int dx = -1; dx <= 1; dx++)
                for (int dy = -1; dy <= 1; dy++)
                {
                    Color c = map.GetPixel(x + dx, y + dy);
                    if (c.B > 180 && c.R < 60 && c.G < 60)
                        return true;
                }
            return false;
        }

        [Fact]
        public void MapOfEachSizeIsCentredOnTheTheme()
        {
            globalsettings.UseFlightPlan = false;
            globalsettings.ThemeID = TestData.Theme("map", 47.449, -122.3093);
            for (int size = 0; size < 3; size++)
            {
                globalsettings.MapSizeIndex = size;
                Bitmap map = new drawing().drawMap();

                Assert.Equal(new Size(699, 433), map.Size);
                Assert.Equal("47.449", globalsettings.MapLatitude);
                Point seattle = Pixel(size, 47.449, -122.3093, 47.449, -122.3093);
                Point portland = Pixel(size, 45.5887, -122.5975, 47.449, -122.3093);
                // The Seattle and Portland positions are black at every size, which confirms both
                // the centre and the scale.
                Assert.Equal(Color.Black.ToArgb(), map.GetPixel(seattle.X, seattle.Y).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), map.GetPixel(portland.X, portland.Y).ToArgb());
            }
        }
    
        [Fact]
        public void MapOfAPlanIsCentredOnItsDepartureWithTheRouteDrawn()
        {
            globalsettings.MapSizeIndex = 0;
            globalsettings.UseFlightPlan = true;
            // The theme lies far from the route, so a map centred on it would put the route
            // elsewhere; Pixel uses the departure as the centre.
            globalsettings.ThemeID = TestData.Theme("plan map", 40, -100);
            globalsettings.FlightPlanID = TestData.Plan(globalsettings.ThemeID, "KSEA", "KPDX",
                "KSEA,47.449,-122.3093,D", "WP01,46.5,-122.1,C", "KPDX,45.5887,-122.5975,A");

            Bitmap map = new drawing().drawMap();

            Point departure = Pixel(0, 47.449, -122.3093, 47.449, -122.3093);
            Point waypoint = Pixel(0, 46.5, -122.1, 47.449, -122.3093);
            Point arrival = Pixel(0, 45.5887, -122.5975, 47.449, -122.3093);
            // The midpoint of each leg is checked rather than its ends, where the airport markers
            // cover the line.
            Assert.True(OnRoute(map, (departure.X + waypoint.X) / 2, (departure.Y + waypoint.Y) / 2));
            Assert.True(OnRoute(map, (waypoint.X + arrival.X) / 2, (waypoint.Y + arrival.Y) / 2));
            Color marker = map.GetPixel(departure.X, departure.Y);
            // The departure pixel carries a reddish marker instead of the route colour.
            Assert.True(marker.R > 100 && marker.G < 60, marker.ToString());
        }

        [Fact]
        public void LegAcrossTheDateLineIsLeftOut()
        {
            globalsettings.MapSizeIndex = 2;
            globalsettings.UseFlightPlan = true;
            globalsettings.ThemeID = TestData.Theme("date line", 35, 150);
            globalsettings.FlightPlanID = TestData.Plan(globalsettings.ThemeID, "RJTT", "PHNL",
                "RJTT,35.5523,139.78,D", "WP01,30,170,C", "WP02,25,-170,C", "PHNL,21.3187,-157.9225,A");

            Bitmap map = new drawing().drawMap();

            // At size 2 a degree is about 9.71 pixels, so WP01 at 170 east lands near x 643, while
            // WP02 at 170 west would be near x −2658, far off the left edge.
            Point tokyo = Pixel(2, 35.5523, 139.78, 35.5523, 139.78);
            Point east = Pixel(2, 30, 170, 35.5523, 139.78);
            Assert.True(OnRoute(map, (tokyo.X + east.X) / 2, (tokyo.Y + east.Y) / 2));
            Point across = Pixel(2, 25, -170, 35.5523, 139.78);
            // The loop walks the straight line from WP01 towards WP02 across the visible map,
            // using integer division for y; no route blue may appear on it, so the leg crossing
            // the date line is not drawn.
            for (int x = 1; x < east.X - 5; x += 10)
                Assert.False(OnRoute(map, x, east.Y + (across.Y - east.Y) * (x - east.X) / (across.X - east.X)), "x " + x);
        }

        [Fact]
        public void RainCellsAroundTheCentreAreMarked()
        {
            globalsettings.MapSizeIndex = 1;
            globalsettings.UseFlightPlan = false;
            globalsettings.ThemeID = TestData.Theme("radar", 47.449, -122.3093);
            TestData.Cell(globalsettings.ThemeID, "", 47, -122, "LR", 5, 10, 0, 0, 5, 1010);
            // This cell lies 41 degrees east of the centre, about 800 pixels away at size 1 and
            // far beyond the map.
            TestData.Cell(globalsettings.ThemeID, "", 47, -81, "LR", 5, 10, 0, 0, 5, 1010);
            // libgdiplus opens the marker under the very path drawMap builds, backslashes and all.
            using (Bitmap marker = new Bitmap(14, 14))
            {
                using (Graphics gfx = Graphics.FromImage(marker))
                    gfx.Clear(Color.Magenta);
                // A plain magenta 14 by 14 image is saved as the level-one radar marker, so it is
                // easy to find among the map's colours.
                marker.Save(new folder().getFolder() + "\\weather\\" + new globalsettings().OldRadarLevel1[0], ImageFormat.Png);
            }

            Bitmap map = new drawing().drawMap();

            // The far cell is beyond the procedure's reach, which is wider than the map: no marker
            // may show anywhere but around the near cell.
            Point near = Pixel(1, 47, -122, 47.449, -122.3093);
            Assert.Equal(Color.Magenta.ToArgb(), map.GetPixel(near.X, near.Y).ToArgb());
            // The scan allows 7 pixels either side of the near cell, half the marker's 14.
            for (int x = 0; x < map.Width; x++)
                for (int y = 0; y < map.Height; y++)
                    if (Math.Abs(x - near.X) > 7 || Math.Abs(y - near.Y) > 7)
                        Assert.NotEqual(Color.Magenta.ToArgb(), map.GetPixel(x, y).ToArgb());
        }
    }
}
