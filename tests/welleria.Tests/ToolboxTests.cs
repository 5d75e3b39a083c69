/*
 * Drives the `toolbox` user control directly and reads its private controls through reflection.
 * The tests check how it maps `globalsettings` values to labels and slider positions, and how
 * slider moves and the weather type change the controls and settings.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using welleria.controls;
using welleria.functions;
using Xunit;

namespace welleria.Tests
{
    public class ToolboxTests
    {
        /// <summary>
        /// Fetches a private instance field by name and casts it. A misspelled name gives a null
        /// FieldInfo and so throws here, not a failed assertion.
        /// </summary>
        static T Part<T>(toolbox box, string name)
        {
            return (T)typeof(toolbox).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        static string Label(toolbox box, string name)
        {
            return Part<Label>(box, name).Text;
        }

        [Fact]
        public void LoadDataShowsTheStoredCellAndWritesItBack()
        {
            globalsettings.ToolCloudCoverage = 5;
            globalsettings.ToolCloudShear = 1;
            globalsettings.ToolCloudTurbulence = 4;
            globalsettings.ToolSurfaceVisibility = 6;
            globalsettings.ToolWindDirection = 13;
            globalsettings.ToolWindSpeed = 37;
            globalsettings.ToolEnableFog = 1;
            using (toolbox box = new toolbox())
            {
                box.loadData();

                Assert.Equal("BROKEN (5/8)", Label(box, "lblActCldCov"));
                Assert.Equal("OCCASIONAL", Label(box, "lblActShear"));
                Assert.Equal("SEVERE", Label(box, "lblActCldTurb"));
                Assert.Equal("5 SM", Label(box, "lblActVis"));
                Assert.Equal("WNW", Label(box, "lblActWindDir"));
                // A stored speed of 37 becomes bar position 7 and "35 KTS". The setting is then
                // overwritten with 35, so `loadData` writes the shown value back.
                Assert.Equal(7, Part<TrackBar>(box, "barWindSpd").Value);
                Assert.Equal("35 KTS", Label(box, "lblActWindSpeed"));
                Assert.Equal(35, globalsettings.ToolWindSpeed);
                Assert.True(Part<CheckBox>(box, "chkFog").Checked);
            }
        }

        [Fact]
        public void SliderChangeUpdatesItsLabelAndTheSetting()
        {
            using (toolbox box = new toolbox())
            {
                TrackBar vis = Part<TrackBar>(box, "barVis");
                vis.Value = 2;
                // Setting Value does not raise Scroll. Calling the protected OnScroll raises it,
                // as a user drag would, so the toolbox's handler runs.
                typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vis, new object[] { EventArgs.Empty });

                Assert.Equal("1/2 SM", Label(box, "lblActVis"));
                Assert.Equal(2, globalsettings.ToolSurfaceVisibility);
            }
        }

        [Fact]
        public void FogTypesHideTheTurbulencePanel()
        {
            using (Form form = new Form())
            using (toolbox box = new toolbox())
            {
                form.Controls.Add(box);
                // A child control reports Visible as true only when its parent chain is shown.
                // Showing the form is what lets the "MR" check pass.
                form.Show();
                Panel turbulence = Part<Panel>(box, "pnlTurb");

                box.WeatherType = "FG";
                Assert.False(turbulence.Visible);
                box.WeatherType = "MR";
                Assert.True(turbulence.Visible);
                box.WeatherType = "WF";
                Assert.False(turbulence.Visible);
                // The getter must return the last type that was set.
                Assert.Equal("WF", box.WeatherType);
            }
        }
    }
}
