/*
 * Tests the database class in two ways. It writes the config row through saveData and reads it
 * back into globalsettings with settings.loadOptions. It also checks how a statement the server
 * rejects comes back to the caller. Each database instance is disposed by using.
 */
using System.Data.SqlClient;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void LoadOptionsFillsGlobalSettingsFromConfigRow()
        {
            using (database db = new database())
            {
                // One update sets every column the assertions below check, so each global can be
                // traced to its column.
                db.saveData("update tblConfig set fsxfolder = 'C:\\FSX', rextdfolder = 'C:\\REX\\', log = 0, unstable = 1, runp3d2 = 1, stormturb = 3, lowcloudturb = 2, textres = 1, directx = 3, hdr = 1");
            }

            new settings().loadOptions();

            Assert.Equal("C:\\FSX", globalsettings.FSXFolder);
            Assert.Equal("C:\\REX\\", globalsettings.REXTDFolder);
            Assert.False(globalsettings.EnableLog);
            Assert.True(globalsettings.EnableUnstable);
            Assert.True(globalsettings.RunP3D2);
            Assert.Equal("3", globalsettings.StormTurb);
            Assert.Equal("2", globalsettings.LowCloudTurb);
            Assert.Equal(1, globalsettings.TextureResolution);
            Assert.Equal(3, globalsettings.TextureDirectX);
            Assert.True(globalsettings.TextureHDR);
        }

        [Fact]
        public void StatementTheDatabaseRefusesRaisesSqlException()
        {
            using (database db = new database())
            {
                // saveData lets the SqlException through to the caller; the message names the
                // table in lower case.
                SqlException ex = Assert.Throws<SqlException>(() => db.saveData("select * from tblNoSuchTable"));
                Assert.Contains("tblnosuchtable", ex.Message);
            }
        }
    }
}
