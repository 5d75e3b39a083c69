/*
 * Checks that the texture routines turn themes and cells in the database into the right
 * weather-texture code, generated category numbers and copied files. The constructor first resets
 * the shared static `globalsettings` and clears the on-disk texture tree under Personal/textures.
 * Each test then builds its own database rows or library files through `TestData` and calls a
 * fresh `textures` instance. Results are read back from `globalsettings`, from `tblCurrentTheme`
 * and from the install log and copied files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class TexturesTests
    {
        /// <summary>
        /// `root` is wiped and rebuilt per test, so every file the tests create lives beneath it;
        /// `log` is the install log that the assertions read back.
        /// </summary>
        readonly string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "textures");
        readonly string library;
        readonly string simulator;
        readonly string log = Path.Combine(new folder().getFolder(), "installlog.txt");

        public TexturesTests()
        {
            // Deleting recursively here keeps files copied by an earlier test from satisfying a
            // later test's `File.Exists` or content checks.
            if (Directory.Exists(root))
                Directory.Delete(root, true);
            library = Path.Combine(root, "library");
            simulator = Path.Combine(root, "FSX");
            globalsettings.EnableLog = true;
            globalsettings.RunFSX = true;
            globalsettings.RunP3D2 = false;
            globalsettings.FSXFolder = simulator;
            // Unlike `FSXFolder`, the library folder is stored with a trailing backslash.
            globalsettings.REXTDFolder = library + "\\";
        }

        /// <summary>
        /// Reads one column of the row with themeid 1 as text, so zero-padded values such as "02"
        /// keep their leading zero; `column` is pasted straight into the SQL.
        /// </summary>
        static string Pick(string column)
        {
            return TestData.Sql("select " + column + " from tblCurrentTheme where themeid = 1").ToString();
        }

        [Fact]
        public void ThemeWeatherCodeFollowsTheCells()
        {
            string storm = TestData.Theme("storm", 47, -122);
            TestData.Cell(storm, "", 47, -122, "MST", 5, 20, 2, 2, 6, 1005);
            TestData.Cell(storm, "", 47, -121, "LR", 7, 10, 0, 0, 5, 1008);
            string cloudy = TestData.Theme("cloudy", 47, -122);
            TestData.Cell(cloudy, "", 47, -122, "CLR", 9, 5, 0, 0, 4, 1015);
            string fair = TestData.Theme("fair", 47, -122);
            TestData.Cell(fair, "", 47, -122, "CLR", 10, 5, 0, 0, 1, 1020);

            // Each pair is {theme id, expected code}. ThemeID is switched before every
            // `createWeatherTheme` call, because that method reads the current theme from
            // `globalsettings`.
            foreach (var expected in new[] { new[] { storm, "4" }, new[] { cloudy, "2" }, new[] { fair, "1" } })
            {
                globalsettings.ThemeID = expected[0];
                new textures().createWeatherTheme();
                Assert.Equal(expected[1], globalsettings.WeatherTextures);
            }
        }

        [Fact]
        public void GeneratedThemePicksOnlyTheCategoriesNumbersAndReachesEveryCumulus()
        {
            // Upper bound per category; each generated value must parse as an integer between 1
            // and this number, inclusive.
            var highest = new Dictionary<string, int> {
                { "cloudcirrus", 16 }, { "cloudlightning", 14 }, { "airportlighting", 23 }, { "airportterrain", 5 },
                { "runwayasphalt", 30 }, { "runwayconcrete", 30 }, { "runwaymarks", 3 }, { "taxiwayasphalt", 13 },
                { "taxiwayconcrete", 15 }, { "taxiwaymarks", 4 }, { "skydawn", 23 }, { "skyday", 23 }, { "skydusk", 23 },
                { "soundprecip", 2 }, { "soundthunder", 2 }, { "sun", 11 }, { "water", 18 }, { "wave", 19 } };
            var cumulus = new HashSet<string>();
            // Sixty generations give every allowed cumulus value repeated chances to appear in the
            // collected set.
            for (int run = 0; run < 60; run++)
            {
                new textures().generateWeatherTheme("5");
                cumulus.Add(Pick("cloudcumulus"));
                foreach (var category in highest)
                    Assert.InRange(int.Parse(Pick(category.Key)), 1, category.Value);
            }
            // The set is compared sorted, so any missing value or any extra value fails the test.
            Assert.Equal(new[] { "02", "29", "30", "32" }, cumulus.OrderBy(c => c));
        }

        [Fact]
        public void InstallCopiesEnabledFilesLogsDisabledAndFallsBackToCumulusSetOne()
        {
            globalsettings.TextureResolution = 2;
            globalsettings.TextureDirectX = 3;
            globalsettings.TextureHDR = false;
            // Switches on every static bool property whose name starts with "Load"; the null
            // target works only because these properties are static.
            foreach (var flag in typeof(globalsettings).GetProperties().Where(p => p.Name.StartsWith("Load") && p.PropertyType == typeof(bool)))
                flag.SetValue(null, true);
            globalsettings.LoadThunder = false;
            globalsettings.LoadSun = false;
            textures myTextures = new textures();
            myTextures.resetTheme();
            // Cirrus asks for set 05, which exists in the library. Cumulus asks for set 09, which
            // is never created below, so it must fall back to set 01.
            myTextures.addTheme("cirrus", "05");
            myTextures.addTheme("cumulus", "09");
            // Subfolder inside a set for each filekey; any key not listed uses "Base".
            var folders = new Dictionary<string, string> {
                { "cirrus", "32 Bit/2048" }, { "cumulus", "32 Bit/2048" }, { "runwayasphalt", "HD" }, { "runwayconcrete", "HD" },
                { "taxiasphalt", "HD" }, { "taxiconcrete", "HD" }, { "water", "base10" }, { "wave", "32_bit/DX11" }, { "sun", "DX11" } };
            foreach (string place in new[] { "Texture", "Sound", "Effects/Texture", "Scenery/World/Texture" })
                Directory.CreateDirectory(Path.Combine(simulator, place));
            string p3d = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lockheed Martin", "Prepar3D v2");
            Directory.CreateDirectory(p3d);
            File.WriteAllText(Path.Combine(p3d, "WaterConstants.xml"), "the user's own");
            // Removes any .org backup from an earlier run, so the later check sees only the backup
            // made by this install.
            File.Delete(Path.Combine(p3d, "WaterConstants.xml.org"));

            // Each row is split into filekey, filename, library folder and simulator folder, in
            // that order.
            var files = TestData.Rows("select filekey, filename, rexfolder, folder from tlkpFileStructures").Select(r => r.Split('|')).ToList();
            foreach (string[] file in files)
            {
                string pick = file[0] == "cirrus" ? "05" : "01";
                string source = Path.Combine(library, file[2].Replace('\\', '/'), pick, folders.ContainsKey(file[0]) ? folders[file[0]] : "Base", file[1]);
                Directory.CreateDirectory(Path.GetDirectoryName(source));
                // The file content records its key and set, so after the install the assertions
                // can tell which set was copied.
                File.WriteAllText(source, file[0] + " " + pick);
            }

            myTextures.installTheme();

            foreach (string[] file in files)
            {
                // Folders stored with a leading backslash are made relative before joining them to
                // the simulator path.
                string target = Path.Combine(simulator, file[3].TrimStart('\\').Replace('\\', '/'), file[1]);
                if (file[0] == "thunder" || file[0] == "sun")
                    Assert.False(File.Exists(target), target);
                else
                    Assert.Equal(file[0] + (file[0] == "cirrus" ? " 05" : " 01"), File.ReadAllText(target));
            }
            string text = File.ReadAllText(log);
            Assert.Contains("COPIED TO: " + simulator + "\\Texture\\cumulus1.bmp", text);
            Assert.Contains("thunder - TEXTURE INSTALL DISABLED", text);
            // The disabled-sun message must appear exactly three times, once per line that starts
            // with it.
            Assert.Equal(3, text.Split('\n').Count(line => line.StartsWith("sun - TEXTURE INSTALL DISABLED")));
            // The user's original WaterConstants.xml must have been moved to the .org backup and
            // replaced by the bundled copy.
            Assert.Equal("the user's own", File.ReadAllText(Path.Combine(p3d, "WaterConstants.xml.org")));
            Assert.Equal(File.ReadAllText(Path.Combine(new folder().getFolder(), "files", "WaterConstants.xml")), File.ReadAllText(Path.Combine(p3d, "WaterConstants.xml")));
        }

        [Fact]
        public void MissingLibraryIsLoggedAsAWarningAndAFailedCopyKeepsTheLog()
        {
            // The constructor removed the library folder, so this first install finds no library
            // at all.
            new textures().installTheme();

            Assert.Contains("WARNING!!! -- REX TEXTURE DIRECT IS NOT INSTALLED", File.ReadAllText(log));

            Directory.CreateDirectory(library);
            globalsettings.LoadJetwayMarks = true;
            // Now the library exists but is empty, so the enabled jetway-marks file has nothing to
            // copy. Exactly one message box is expected, and the log must still begin with its
            // header.
            Assert.Equal(1, TestData.ClosingMessageBoxes(new textures().installTheme));
            Assert.StartsWith("REX WEATHER ARCHITECT - TEXTURE INSTALL LOG", File.ReadAllText(log));
        }
    }
}
