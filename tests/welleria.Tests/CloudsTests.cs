/*
 * Tests the strings that clouds builds for the fog layer and the three cloud levels of a weather
 * type, with EnableUnstable off and on. The constructor sets the three turbulence settings the
 * strings draw on, because globalsettings is shared between tests. Each case compares the whole
 * string.
 */
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class CloudsTests
    {
        public CloudsTests()
        {
            globalsettings.LowCloudTurb = "2";
            globalsettings.HighCloudTurb = "1";
            globalsettings.StormTurb = "3";
        }

        [Fact]
        public void FogAndRainLayersStableAndUnstable()
        {
            clouds myClouds = new clouds();
            globalsettings.EnableUnstable = false;
            Assert.Equal(" 8ST000&ST001FLVN000N", myClouds.getFogLevel("FG"));
            Assert.Equal(" 6NS025&NS060FMMR000N", myClouds.getCloudLevel0("MR", "6", "3"));
            Assert.Equal(" 6AS070&AS040FOVN000T", myClouds.getCloudLevel1("MR", "6"));
            Assert.Equal(" 4CS240&CS015FOVN000N", myClouds.getCloudLevel2("MR"));

            // Switching unstable on changes the lower two levels for the same type, while the top
            // level stays as before.
            globalsettings.EnableUnstable = true;
            Assert.Equal(" 8ST000&ST001FLVN000L", myClouds.getFogLevel("WF"));
            Assert.Equal(" 6CU025&CU060FMMR000N", myClouds.getCloudLevel0("MR", "6", "3"));
            Assert.Equal(" 6CU060&CU040FOVN000T", myClouds.getCloudLevel1("MR", "6"));
            Assert.Equal(" 4CS240&CS015FOVN000N", myClouds.getCloudLevel2("MR"));
        }

        [Fact]
        public void StormLayersTakeStormTurbulenceAboveTheSurface()
        {
            clouds myClouds = new clouds();
            globalsettings.EnableUnstable = true;
            Assert.Equal(" 7CB030&CB200AOHR000M", myClouds.getCloudLevel0("MST", "7", "1"));
            Assert.Equal(" 6CB080&CB050FSVN000L", myClouds.getCloudLevel1("MST", "6"));
            Assert.Equal(" 4CS270&CS015FSVN000N", myClouds.getCloudLevel2("MST"));
        }

        [Fact]
        public void UnknownTypeAddsNoLayer()
        {
            clouds myClouds = new clouds();
            // A fresh instance gives null for an unknown type.
            Assert.Null(myClouds.getCloudLevel2("XX"));
            globalsettings.EnableUnstable = false;
            string high = myClouds.getCloudLevel2("LR");
            // After a known type, an unknown one must return the same result as that earlier call
            // on this instance.
            Assert.Equal(high, myClouds.getCloudLevel2("XX"));
        }
    }
}
