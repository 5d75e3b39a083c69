using System.Windows;

namespace welleria
{
    /// <summary>
    /// Loads the saved options, records the program's path and build, and shows the splash window.
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            new functions.settings().loadOptions();
            new functions.searchapplication().setREXPath();
            new controls.splashcloud().Show();
        }
    }
}
