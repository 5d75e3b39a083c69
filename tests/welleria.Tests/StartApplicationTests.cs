/*
 * Tests startapplication, which runs the simulator executable found in the folder set in
 * globalsettings. Each test installs copies of the program folder's fsx.exe under a fresh
 * "simulators" folder in documents. It starts them and reads the started.log each copy writes into
 * its own folder.
 */
using System;
using System.IO;
using System.Threading;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class StartApplicationTests
    {
        readonly string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "simulators");

        public StartApplicationTests()
        {
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }

        /// <summary>Puts the stand-in into a folder under the name the program starts.</summary>
        string Install(string folder, string exe)
        {
            string path = Path.Combine(root, folder);
            Directory.CreateDirectory(path);
            File.Copy(Path.Combine(new folder().getFolder(), "fsx.exe"), Path.Combine(path, exe));
            return path;
        }

        /// <summary>
        /// Polls every 100 ms for up to about 10 seconds for the log, then waits 200 ms more so
        /// writing can finish; if the log never appears, ReadAllText throws and the test fails.
        /// </summary>
        static string Started(string folder)
        {
            string log = Path.Combine(folder, "started.log");
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);
            return File.ReadAllText(log);
        }

        [Fact]
        public void EachStartRunsTheSimulatorInItsFolder()
        {
            globalsettings.FSXFolder = Install("FSX", "fsx.exe");
            globalsettings.P3DFolder = Install("P3D", "Prepar3D.exe");
            globalsettings.P3D2Folder = Install("P3D2", "Prepar3D.exe");

            new startapplication().startFSX();
            new startapplication().startP3D();
            new startapplication().startP3D2();

            // The log line names the executable and the folder it ran from, which shows that each
            // start uses its own folder.
            Assert.StartsWith("fsx.exe started from " + globalsettings.FSXFolder + " at ", Started(globalsettings.FSXFolder));
            Assert.StartsWith("Prepar3D.exe started from " + globalsettings.P3DFolder + " at ", Started(globalsettings.P3DFolder));
            Assert.StartsWith("Prepar3D.exe started from " + globalsettings.P3D2Folder + " at ", Started(globalsettings.P3D2Folder));
        }

        [Fact]
        public void MissingFolderStartsNothing()
        {
            globalsettings.FSXFolder = Path.Combine(root, "nowhere");

            // Any message box titled welleria that the start shows is closed, so the call can
            // return.
            TestData.ClosingMessageBoxes(new startapplication().startFSX);

            Thread.Sleep(500);
            // Nothing was created under the root, which the constructor had removed.
            Assert.False(Directory.Exists(root));
        }
    }
}
