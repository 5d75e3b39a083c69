/*
 * Tests searchapplication, which reads install folders from keys under HKEY_CURRENT_USER\Software.
 * In setREXPath it also records the program's own folder and build number there. The test writes
 * the keys it expects and removes the one read for P3D2.
 */
using Microsoft.Win32;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class SearchApplicationTests
    {
        [Fact]
        public void FindsInstallFoldersAndRecordsOwnPath()
        {
            RegistryKey software = Registry.CurrentUser.CreateSubKey("Software");
            software.CreateSubKey(@"REX Game Studios\MELLETEC Texture Direct").SetValue("AppPath", @"C:\REX\TD");
            software.CreateSubKey(@"Microsoft\Microsoft Games\Flight Simulator\10.0").SetValue("AppPath", @"C:\FSX");
            software.CreateSubKey(@"LockheedMartin\Prepar3D").SetValue("AppPath", @"C:\P3D");
            // Passing false lets the delete go through quietly when the key is absent; without
            // that key the P3D2 path is an empty string.
            software.DeleteSubKeyTree(@"Lockheed Martin", false);

            searchapplication search = new searchapplication();
            search.setREXPath();

            // The folder read from the registry comes back with a trailing backslash added.
            Assert.Equal(@"C:\REX\TD\", search.getREXTextDirect());
            Assert.Equal(@"C:\FSX", search.getFSXPath());
            Assert.Equal(@"C:\P3D", search.getP3DPath());
            Assert.Equal("", search.getP3D2Path());
            RegistryKey own = Registry.CurrentUser.OpenSubKey(@"Software\REX Game Studios\MELLETEC Weather Architect");
            Assert.Equal(new folder().getFolder(), own.GetValue("AppPath"));
            Assert.Equal(globalsettings.BuildNumber, own.GetValue("Version"));
        }
    }
}
