/*
 * Tests createflightplan in two ways. It adds and deletes user waypoints on the plan named by
 * globalsettings.FlightPlanID. It also exports the plan to a .pln file in the program folder, with
 * copies in simulator folders under documents. The constructor creates a fresh two-waypoint plan
 * from KSEA to KPDX for each test, and Route reads the waypoint order back from the database.
 */
using System;
using System.IO;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class FlightPlanTests
    {
        readonly string documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public FlightPlanTests()
        {
            globalsettings.FlightPlanID = TestData.Plan(TestData.Theme("plan", 46.5, -122.3), "KSEA", "KPDX",
                "KSEA,47.449,-122.3093,D", "KPDX,45.5887,-122.5975,A");
        }

        /// <summary>
        /// The route as "waynum:waypoint:type" groups in waynum order, for example "1:KSEA:D
        /// 2:KPDX:A" for a fresh plan.
        /// </summary>
        static string Route()
        {
            return string.Join(" ", TestData.Rows("select waynum, waypoint, type from tblFlightPlanWaypoints where planid = @p0 order by waynum",
                System.Convert.ToInt32(globalsettings.FlightPlanID))).Replace('|', ':');
        }

        [Fact]
        public void AddedWaypointGoesBeforeTheArrivalAndDeletedOneLeavesTheOrderWhole()
        {
            createflightplan plan = new createflightplan();
            plan.addWaypoint("46.5", "-122.1");
            plan.addWaypoint("46.0", "-122.4");
            // New waypoints are named WP01 and WP02 in the order they are added. Each goes just
            // before the arrival, which is renumbered to stay last.
            Assert.Equal("1:KSEA:D 2:WP01:C 3:WP02:C 4:KPDX:A", Route());

            plan.deleteWaypoint("WP01");
            // After the delete the numbers close up with no gap, and the remaining waypoint keeps
            // its name WP02.
            Assert.Equal("1:KSEA:D 2:WP02:C 3:KPDX:A", Route());
        }

        [Fact]
        public void ExportWritesThePlanAndCopiesItToTheSimulatorFolders()
        {
            Directory.CreateDirectory(documents);
            // The simulator folders are removed first, so the export shows which of them it
            // creates and which it writes into only when present.
            foreach (string sim in new[] { "Flight Simulator X Files", "Prepar3D Files" })
                if (Directory.Exists(Path.Combine(documents, sim)))
                    Directory.Delete(Path.Combine(documents, sim), true);
            new createflightplan().addWaypoint("46.5", "-122.1");

            new createflightplan().exportFlightPlan();

            Assert.True(globalsettings.UseFlightPlan);
            // The stored path joins the folder and the file name with a backslash.
            Assert.Equal(new folder().getFolder() + "\\flightplanP3D.pln", globalsettings.FlightPlan);
            string text = File.ReadAllText(Path.Combine(new folder().getFolder(), "flightplanP3D.pln"));
            foreach (string part in new[] {
                "<Title>KSEA/KPDX</Title>", "<FPType>IFR</FPType>", "<CruisingAlt>31000</CruisingAlt>",
                "<DepartureID>KSEA</DepartureID>", "<DepartureLLA>47.449, -122.3093, +00</DepartureLLA>",
                "<DestinationID>KPDX</DestinationID>", "<DestinationLLA>45.5887, -122.5975, +00</DestinationLLA>",
                "<Descr>KSEA/KPDX</Descr>", "<DeparturePosition>GATE A 4</DeparturePosition>",
                "<DepartureName>Seattle-Tacoma International</DepartureName>", "<DestinationName>Portland International</DestinationName>" })
                Assert.Contains(part, text);
            // The expected block is written with CRLF and converted to the platform's line ending;
            // the departure waypoint must not be at the very start of the file.
            int departure = text.IndexOf("<ATCWaypoint id='KSEA'>\r\n<ATCWaypointType>Airport</ATCWaypointType>\r\n<WorldPosition>47.449, -122.3093, +00</WorldPosition>".Replace("\r\n", Environment.NewLine));
            // A user waypoint of type C is exported as a VOR.
            int custom = text.IndexOf("<ATCWaypoint id='WP01'>" + Environment.NewLine + "<ATCWaypointType>VOR</ATCWaypointType>");
            int arrival = text.IndexOf("<ATCWaypoint id='KPDX'>" + Environment.NewLine + "<ATCWaypointType>Airport</ATCWaypointType>");
            Assert.True(departure > 0 && departure < custom && custom < arrival, text);

            Assert.Equal(text, File.ReadAllText(Path.Combine(documents, "Flight Simulator X Files", "flightplanP3D.pln")));
            // The export creates the missing FSX folder but not the P3D one; the P3D copy needs
            // that folder to exist already.
            Assert.False(Directory.Exists(Path.Combine(documents, "Prepar3D Files")));

            Directory.CreateDirectory(Path.Combine(documents, "Prepar3D Files"));
            new createflightplan().exportFlightPlan();
            Assert.Equal(text, File.ReadAllText(Path.Combine(documents, "Prepar3D Files", "flightplanP3D.pln")));
        }
    }
}
