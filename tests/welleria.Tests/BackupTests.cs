/*
 * Tests that each backup method writes the table it covers to XML files in a folder under the
 * user's documents, and that the matching restore method puts the table back. Each test fills the
 * database through TestData and records the rows as strings. It then backs up, changes or deletes
 * rows, restores and compares the rows again. The constructor empties the folder, so every test
 * starts without backup files. The tests share the database and globalsettings, and they run one
 * at a time across the assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class BackupTests
    {
        /// <summary>
        /// The folder the backup methods write to and read from; it follows the Personal folder, so
        /// it moves with the home directory.
        /// </summary>
        readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "REX 4 DIRECT", "WEATHER ARCHITECT");

        public BackupTests()
        {
            // Guard before the recursive delete: the home directory must be the test one under
            // /tmp, or the constructor fails before removing anything.
            Assert.StartsWith("/tmp/welleria-tests-home", folder);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void ThemeHeaderComesBackWithItsImageAndMissingOrCorruptFilesLeaveTheTable()
        {
            // The theme gets an image so that the restore must carry binary data; Rows shows it in
            // base 64, so the comparisons check it byte for byte.
            string theme = TestData.Theme("backup header", 47.5, -122.3);
            TestData.Sql("update tblThemeHeader set image = @p0 where themeid = @p1", new byte[] { 1, 2, 3, 250 }, Convert.ToInt32(theme));
            List<string> before = TestData.Rows("select * from tblThemeHeader order by themeid");

            backup myBackup = new backup();
            // With no backup files yet, restore is expected to return true and leave the table as
            // it was.
            Assert.True(myBackup.restoreThemeHeader());
            Assert.Equal(before, TestData.Rows("select * from tblThemeHeader order by themeid"));

            myBackup.backupThemeHeader();
            Assert.True(File.Exists(Path.Combine(folder, "themeheaderschema.xml")));
            TestData.Sql("update tblThemeHeader set themename = 'changed', image = null");
            TestData.Theme("added after the backup", 1, 1);

            // After the backup, restore must undo the rename, bring back the image and drop the
            // theme added afterwards, even though it returns false.
            Assert.False(myBackup.restoreThemeHeader());
            Assert.Equal(before, TestData.Rows("select * from tblThemeHeader order by themeid"));

            // A truncated XML file: restore must report false and leave the table as it stands
            // rather than emptying it.
            File.WriteAllText(Path.Combine(folder, "themeheader.xml"), "<NewDataSet><Table>");
            Assert.False(myBackup.restoreThemeHeader());
            Assert.Equal(before, TestData.Rows("select * from tblThemeHeader order by themeid"));
        }

        [Fact]
        public void ThemeDetailsComeBack()
        {
            string theme = TestData.Theme("backup details", 47.5, -122.3);
            TestData.Cell(theme, "KSEA", 47.5, -122.3, "MR", 5, 10, 1, 1, 6, 1008);
            List<string> before = TestData.Rows("select * from tblThemeDetails order by recid");

            new backup().backupThemeDetails();
            TestData.Sql("update tblThemeDetails set type = 'CLR', icao = null");
            new backup().restoreThemeDetails();

            // Each row is compared from its first "|" on, so the first column's value may differ
            // after the restore while every other column must match.
            Assert.Equal(before.Select(r => r.Substring(r.IndexOf('|'))), TestData.Rows("select * from tblThemeDetails order by recid").Select(r => r.Substring(r.IndexOf('|'))));
        }

        [Fact]
        public void FlightPlansAndWaypointsComeBack()
        {
            TestData.Plan(TestData.Theme("backup plan", 47.5, -122.3), "KSEA", "KPDX", "KSEA,47.449,-122.3093,D", "KPDX,45.5887,-122.5975,A");
            List<string> plans = TestData.Rows("select * from tblFlightPlan order by planid");
            List<string> waypoints = TestData.Rows("select * from tblFlightPlanWaypoints order by wayid");

            new backup().backupFlightPlan();
            TestData.Sql("delete from tblFlightPlanWaypoints where type = 'A'");
            TestData.Sql("update tblFlightPlan set altitude = 1000");
            // Both restores are needed: restoreFlightPlan covers the plan rows and
            // restoreWaypoints brings back the deleted arrival waypoint; full rows are compared,
            // so the ids must come back equal too.
            new backup().restoreFlightPlan();
            new backup().restoreWaypoints();

            Assert.Equal(plans, TestData.Rows("select * from tblFlightPlan order by planid"));
            Assert.Equal(waypoints, TestData.Rows("select * from tblFlightPlanWaypoints order by wayid"));
        }

        [Fact]
        public void SettingsComeBackAndAreReloadedAndACorruptFileLeavesThem()
        {
            TestData.Sql("update tblConfig set fsxfolder = 'C:\\FSX', directx = 2, unstable = 1");
            List<string> before = TestData.Rows("select * from tblConfig");

            new backup().backupSettings();
            TestData.Sql("update tblConfig set fsxfolder = 'D:\\Other', directx = 0, unstable = 0");
            // Loading the changed row first puts the wrong values in globalsettings, so the
            // assertions below show that restoreSettings reloads them.
            new settings().loadOptions();
            new backup().restoreSettings();

            Assert.Equal(before, TestData.Rows("select * from tblConfig"));
            Assert.Equal("C:\\FSX", globalsettings.FSXFolder);
            Assert.Equal(2, globalsettings.TextureDirectX);
            Assert.True(globalsettings.EnableUnstable);

            // With a corrupt settings file, the restore must leave the table as it stands.
            File.WriteAllText(Path.Combine(folder, "settings.xml"), "<NewDataSet><Table>");
            new backup().restoreSettings();
            Assert.Equal(before, TestData.Rows("select * from tblConfig"));
        }

        [Fact]
        public void CustomAirportsComeBackOnceAsTheUsersOwn()
        {
            // Removing every version 'C' airport first makes XBAK the only one that gets backed
            // up.
            TestData.Sql("delete from tlkpAirports where version = 'C'");
            TestData.Sql("insert into tlkpAirports values ('XBAK', 'Backup Field', 'Nowhere', 46.1, -121.9, 900, 'C')");
            List<string> before = TestData.Rows("select * from tlkpAirports order by icao");

            new backup().backupCustomAirports();
            TestData.Sql("delete from tlkpAirports where icao = 'XBAK'");
            new backup().restoreCustomAirports();
            // A second restore of the same file must not add XBAK again, or the row list would
            // hold it twice.
            new backup().restoreCustomAirports();

            Assert.Equal(before, TestData.Rows("select * from tlkpAirports order by icao"));
        }
    }
}
