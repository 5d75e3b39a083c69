/*
 * Reads the install folders of several simulators and of a companion tool from per-user registry
 * keys, and records this application's own folder and build number there. Each reader resets its
 * field to an empty string, walks the key path one subkey at a time, and catches every exception.
 * A missing key or value therefore comes back as an empty string instead of an error. Every method
 * first sets the current thread's culture to en-US, and that setting stays in force on the thread
 * after the method returns.
 */
using Microsoft.Win32;

namespace welleria.functions
{
    /// <summary>
    /// Each field keeps the last result of its getter; getFSXPath and getFSXSEPath both use strFSX,
    /// so a later call overwrites the earlier one.
    /// </summary>
    class searchapplication
    {
        string strREXTD;
        string strFSX;
        string strP3D;
        string strP3D2;
        folder myFolder;
        /// <summary>
        /// Software is opened writable so that CreateSubKey can create or reopen the two keys below
        /// it, and existing AppPath and Version values are overwritten. Any failure, such as denied
        /// access, is swallowed and not reported.
        /// </summary>
        public void setREXPath()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                RegistryKey baseKey = Registry.CurrentUser;
                RegistryKey baseKey1 = baseKey.OpenSubKey(@"Software", true);
                RegistryKey baseKey2 = baseKey1.CreateSubKey(@"REX Game Studios");
                RegistryKey baseKey3 = baseKey2.CreateSubKey(@"MELLETEC Weather Architect");

                baseKey3.SetValue(@"AppPath", getFolder());
                baseKey3.SetValue(@"Version", globalsettings.BuildNumber);

                baseKey3.Close();
                baseKey2.Close();
                baseKey1.Close();
                baseKey.Close();
            }
            catch
            {
                ;
            }

        }
        public string getREXTextDirect()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                // Reset first, so a failure at any later step returns "" rather than a value left
                // over from an earlier call.
                strREXTD = "";

                RegistryKey baseKey = Registry.CurrentUser;
                // OpenSubKey returns null for an absent key, and the next call on that null
                // throws; the empty catch turns this into the "" result.
                RegistryKey baseKey1 = baseKey.OpenSubKey(@"Software");
                RegistryKey baseKey2 = baseKey1.OpenSubKey(@"REX Game Studios");
                RegistryKey baseKey3 = baseKey2.OpenSubKey(@"MELLETEC Texture Direct");
                // GetValue returns null when AppPath is missing, so ToString throws and the result
                // stays "". On success a backslash is appended, so a stored value X comes back as
                // X\, while the simulator getters return the stored text unchanged.
                strREXTD = baseKey3.GetValue(@"AppPath").ToString() + @"\";

                baseKey3.Close();
                baseKey2.Close();
                baseKey1.Close();
                baseKey.Close();

            }
            catch
            {
                ;
            }

            return strREXTD;

        }
        public string getFSXPath()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                strFSX = "";

                RegistryKey baseKey = Registry.CurrentUser;
                RegistryKey baseKey1 = baseKey.OpenSubKey(@"Software");
                RegistryKey baseKey2 = baseKey1.OpenSubKey(@"Microsoft");
                RegistryKey baseKey3 = baseKey2.OpenSubKey(@"Microsoft Games");
                RegistryKey baseKey4 = baseKey3.OpenSubKey(@"Flight Simulator");
                RegistryKey baseKey5 = baseKey4.OpenSubKey(@"10.0");

                strFSX = baseKey5.GetValue(@"AppPath").ToString();

                baseKey5.Close();
                baseKey4.Close();
                baseKey3.Close();
                baseKey2.Close();
                baseKey1.Close();
                baseKey.Close();

            }
            catch
            {
                ;
            }

            return strFSX;

        }
        /// <summary>
        /// Walks the same path as getFSXPath but under the Steam Edition key, returning "" when any
        /// part is missing.
        /// </summary>
        public string getFSXSEPath()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                strFSX = "";

                RegistryKey baseKey = Registry.CurrentUser;
                RegistryKey baseKey1 = baseKey.OpenSubKey(@"Software");
                RegistryKey baseKey2 = baseKey1.OpenSubKey(@"Microsoft");
                RegistryKey baseKey3 = baseKey2.OpenSubKey(@"Microsoft Games");
                RegistryKey baseKey4 = baseKey3.OpenSubKey(@"Flight Simulator - Steam Edition");
                RegistryKey baseKey5 = baseKey4.OpenSubKey(@"10.0");

                strFSX = baseKey5.GetValue(@"AppPath").ToString();

                baseKey5.Close();
                baseKey4.Close();
                baseKey3.Close();
                baseKey2.Close();
                baseKey1.Close();
                baseKey.Close();

            }
            catch
            {
                ;
            }

            return strFSX;

        }
      
        /// <summary>
        /// The same walk and fallback under the first Prepar3D key, returning "" on any failure.
        /// </summary>
        public string getP3DPath()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                strP3D = "";

                RegistryKey baseKey = Registry.CurrentUser;
                RegistryKey baseKey1 = baseKey.OpenSubKey(@"Software");
                RegistryKey baseKey2 = baseKey1.OpenSubKey(@"LockheedMartin");
                RegistryKey baseKey3 = baseKey2.OpenSubKey(@"Prepar3D");

                strP3D = baseKey3.GetValue(@"AppPath").ToString();

                baseKey3.Close();
                baseKey2.Close();
                baseKey1.Close();
                baseKey.Close();

            }
            catch
            {
                ;
            }

            return strP3D;

        }
        
        /// <summary>
        /// Reads a separate vendor and product key from getP3DPath, so the two results can differ
        /// or either can be "".
        /// </summary>
        public string getP3D2Path()
        {
            try
            {
                //fix 7.3 decimal point calculation issues
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                

                strP3D2 = "";

                RegistryKey baseKey = Registry.CurrentUser;
                RegistryKey baseKey1 = baseKey.OpenSubKey(@"Software");
                RegistryKey baseKey2 = baseKey1.OpenSubKey(@"Lockheed Martin");
                RegistryKey baseKey3 = baseKey2.OpenSubKey(@"Prepar3D v2");

                strP3D2 = baseKey3.GetValue(@"AppPath").ToString();

                baseKey3.Close();
                baseKey2.Close();
                baseKey1.Close();
                baseKey.Close();

            }
            catch
            {
                ;
            }

            return strP3D2;

        }

        /// <summary>
        /// Creates a fresh folder object on each call; setREXPath stores the returned text as
        /// AppPath.
        /// </summary>
        private string getFolder()
        {
            myFolder = new folder();
            return myFolder.getFolder();
        }

    }
}
