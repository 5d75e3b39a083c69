namespace welleria.functions
{
    /// <summary>
    /// Gives the program's own folder, where the executable and its maps, weather and files
    /// folders are.
    /// </summary>
    class folder
    {
        /// <summary>
        /// Returns the folder without a trailing backslash; callers add "\\" and the file name.
        /// </summary>
        public string getFolder()
        {
            return System.IO.Path.GetDirectoryName(new System.Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
        }
    }
}
