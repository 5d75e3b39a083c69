namespace welleria.functions
{
    /// <summary>
    /// Starts the chosen simulator from the folder held in globalsettings, reporting any failure.
    /// </summary>
    class startapplication
    {
        System.Diagnostics.Process myProc;
        errorhandling myErr;
        /// <summary>
        /// If the folder is null or wrong, Start throws, nothing starts, and the error is shown.
        /// </summary>
        public void startFSX()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                myProc = new System.Diagnostics.Process();
                // The folder is joined with a backslash, so a folder value ending in one gives a
                // doubled separator.
                myProc.StartInfo.FileName = globalsettings.FSXFolder + @"\fsx.exe";
                // No Exited event is raised, so the app does not follow the simulator once it has
                // started.
                myProc.EnableRaisingEvents = false;
                myProc.Start();
            }
            catch (System.Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandling("startapplication.startFSX() - " + ex.ToString());
            }
        }

        /// <summary>
        /// Reports any start failure, as startFSX does.
        /// </summary>
        public void startP3D()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                myProc = new System.Diagnostics.Process();
                myProc.StartInfo.FileName = globalsettings.P3DFolder + @"\Prepar3D.exe";
                myProc.EnableRaisingEvents = false;
                myProc.Start();
            }
            catch (System.Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandling("startapplication.startP3D() - " + ex.ToString());
            }
        }
   
        /// <summary>
        /// Starts the same executable name as startP3D, but from the folder stored for the second
        /// version.
        /// </summary>
        public void startP3D2()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                myProc = new System.Diagnostics.Process();
                myProc.StartInfo.FileName = globalsettings.P3D2Folder + @"\Prepar3D.exe";
                myProc.EnableRaisingEvents = false;
                myProc.Start();
            }
            catch (System.Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandling("startapplication.startP3D2() - " + ex.ToString());
            }
        }
    }
}
