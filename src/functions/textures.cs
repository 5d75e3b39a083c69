/*
 * Picks a random texture number for each category of a weather theme and copies the chosen texture
 * files into a simulator folder. generateWeatherTheme resets the stored theme, draws a number per
 * category from lists that depend on a weather-type code, and saves each pick through addTheme as
 * a stored-procedure call. installTheme reads the row(s) in tblCurrentTheme into a key-to-number
 * dictionary. For each key it queries tlkpFileStructures for the files to copy, builds source and
 * target paths from the globalsettings flags, and copies each file, optionally writing a log. The
 * methods share instance fields (SQL text, reader, log writer, path parts) that each call
 * overwrites. Every public method catches its own exceptions and passes them to errorhandling
 * instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.IO;

namespace welleria.functions
{
    /// <summary>
    /// Working values live in instance fields rather than locals, so values left by one call remain
    /// on the instance after it returns and are overwritten by the next call.
    /// </summary>
    class textures
    {
        #region DECLARATIONS

        /// <summary>
        /// Set false for each file row of the non-sun keys, then true when that key's Load flag in
        /// globalsettings is on; it decides between copying the file and logging it as disabled.
        /// </summary>
        bool bInstall;
        /// <summary>
        /// Counts wave file rows handled while LoadWaves is on; reset to 0 at the start of each
        /// install so the WaterConstants.xml step runs at most once per install, on the first such
        /// row.
        /// </summary>
        int intCounter = 0;
        /// <summary>
        /// Holds the SQL or procedure text of the most recent query; every method overwrites it
        /// before running its command.
        /// </summary>
        string strSql = string.Empty;
        string strSql1 = string.Empty;
        string strVal = string.Empty;
        /// <summary>
        /// Holds the current random pick as a string before convertNum pads it; reused for every
        /// category in turn.
        /// </summary>
        string strTheme = string.Empty;
        string strErrorMsg = string.Empty;
        /// <summary>
        /// Folder segment placed after the texture number in the source path; reset to empty for
        /// each file row and set by the key's case in installTheme.
        /// </summary>
        string strFolder = string.Empty;
        /// <summary>
        /// Resolution segment placed after strFolder in the source path; it stays empty for keys
        /// whose case does not set it, which leaves an empty segment in the path.
        /// </summary>
        string strRes = string.Empty;
        /// <summary>
        /// Destination root chosen from the RunFSX / RunP3D flags; the file row's folder column is
        /// appended to it with no separator added between them.
        /// </summary>
        string strFSFolder = string.Empty;
        string strCopyFrom = string.Empty;
        string strCopyTo = string.Empty;
        string strFolderNum = string.Empty;

        /// <summary>
        /// Both tables map 1-based int keys to two-digit number strings, so a Random.Next(1, count
        /// + 1) draw always lands on an existing key; they are rebuilt on every
        /// generateWeatherTheme call.
        /// </summary>
        System.Collections.Hashtable myCirrus;
        System.Collections.Hashtable myCumulus;
        /// <summary>
        /// One Random is created per generateWeatherTheme call and shared by all of that call's
        /// picks.
        /// </summary>
        System.Random randVal;
        System.Data.DataSet myDS;
        System.Data.DataView myDV;
        /// <summary>
        /// Maps install keys such as "cirrus" to the stored texture number for that category; the
        /// keys must match both the filekey values in tlkpFileStructures and the case labels in
        /// installTheme.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> myDic;
        /// <summary>
        /// Shared reader reused by createWeatherTheme and by each query in installTheme; each use
        /// is closed before the next query opens a new one.
        /// </summary>
        System.Data.SqlClient.SqlDataReader myRead;
        /// <summary>
        /// Log writer, created only when EnableLog is on; every write in installTheme is guarded by
        /// the same flag.
        /// </summary>
        System.IO.StreamWriter myWrite;

        /// <summary>
        /// EVENT DECLARATIONS
        /// </summary>
        public event EventHandler GoError;

        /// <summary>
        /// A new instance is created for each file row to read the folder-name arrays
        /// (CloudsResFolder, SunTypeFolder and others), which are instance members, while the flags
        /// used beside them are read statically.
        /// </summary>
        globalsettings mySet;
        folder myFolder;
        errorhandling myErr;

        #endregion

        #region GENERATE THEME

        /// <summary>
        /// CREATE WEATHER THEME
        /// </summary>
        public void createWeatherTheme()
        {
            // The procedure runs with globalsettings.ThemeID appended unquoted as its argument,
            // and the result is stored in globalsettings.WeatherTextures.
            try
            {
                using (database myData = new database())
                {
                    strSql = "proc_WELLERIA_CreateTextureWeather " + globalsettings.ThemeID;
                    myRead = myData.readData(strSql);

                    // Each row overwrites WeatherTextures, so only the last row's wxtype remains;
                    // with no rows the previous value is left unchanged.
                    while (myRead.Read())
                    {
                        globalsettings.WeatherTextures = myRead["wxtype"].ToString();
                    }

                    myRead.Close();
                }
            }
            catch (Exception myEx)
            {
                // The exception is passed to errorhandling with the method name prefixed and is
                // not rethrown, so callers return normally and cannot tell that the read failed.
                myErr = new errorhandling();
                myErr.errorHandling("themes.createWeatherTheme() - " + myEx.ToString());
            }
        }

        /// <summary>
        /// RESET THEME
        /// </summary>
        public void resetTheme()
        {
            try
            {
                // The reset procedure takes no arguments and runs through saveData, since it
                // returns no rows.
                strSql = "proc_REXTEXTURE_ResetToTheme";

                using (database myData = new database())
                {
                    myData.saveData(strSql);
                }
            }
            catch (Exception myEx)
            {
                myErr = new errorhandling();
                myErr.errorHandling("themes.resetTheme() - " + myEx.ToString());
            }
        }

        /// <summary>
        /// ADD TEXTURE TO THEME
        /// </summary>
        public void addTheme(string strCategory, string strSelected)
        {
            try
            {
                // The first argument is fixed at 1, and both strings are quoted after escapeSql
                // doubles any single quote, e.g. category "o'x" is sent as 'o''x'.
                strSql = "proc_REXTEXTURE_AddToTheme 1, '" + escapeSql(strCategory) + "','" + escapeSql(strSelected) + "'";

                using (database myData = new database())
                {
                    myData.saveData(strSql);
                }
            }
            catch (Exception myEx)
            {
                myErr = new errorhandling();
                myErr.errorHandling("themes.addTheme() - " + myEx.ToString());
            }
        }

        /// <summary>
        /// GENERATE WEATHER THEME
        /// </summary>
        public void generateWeatherTheme(string strWxType)
        {
            try
            {
                // Reset runs first so that each category starts from the reset state before the
                // picks below are added. Because resetTheme and addTheme catch their own errors, a
                // failed reset does not stop the adds that follow.
                resetTheme();

                //CIRRUS CLOUD TYPE
                myCirrus = new System.Collections.Hashtable();
                myCirrus.Clear();
                myCumulus = new System.Collections.Hashtable();
                myCumulus.Clear();
                // Seeded by the default Random constructor; all picks for cirrus, cumulus and the
                // other categories come from this one sequence.
                randVal = new Random();

                // Codes "1", "2" and "4" have their own cirrus lists; any other code, such as "3"
                // or "5", and a null string fall to default.
                switch (strWxType)
                {
                    case "1": //FAIR WEATHER
                        myCirrus.Add(1, "02");
                        myCirrus.Add(2, "06");
                        myCirrus.Add(3, "07");
                        myCirrus.Add(4, "08");
                        myCirrus.Add(5, "10");
                        myCirrus.Add(6, "11");
                        myCirrus.Add(7, "13");
                        myCirrus.Add(8, "15");
                        // Next(1, 9) returns 1 to 8 inclusive, matching the eight keys; a draw of
                        // 3, for example, yields "07".
                        strTheme = myCirrus[randVal.Next(1, 9)].ToString();
                        break;
                    case "2": //PARTLY CLOUDY
                        myCirrus.Add(1, "02");
                        myCirrus.Add(2, "03");
                        myCirrus.Add(3, "06");
                        myCirrus.Add(4, "07");
                        myCirrus.Add(5, "08");
                        myCirrus.Add(6, "10");
                        myCirrus.Add(7, "12");
                        myCirrus.Add(8, "13");
                        myCirrus.Add(9, "15");
                        // The upper bound is the key count plus one, so all nine entries can be
                        // drawn, e.g. a draw of 9 gives "15".
                        strTheme = myCirrus[randVal.Next(1, 10)].ToString();
                        break;
                    case "4": //STORMS
                        myCirrus.Add(1, "05");
                        myCirrus.Add(2, "07");
                        myCirrus.Add(3, "08");
                        myCirrus.Add(4, "09");
                        myCirrus.Add(5, "11");
                        myCirrus.Add(6, "14");
                        myCirrus.Add(7, "16");
                        // Next(1, 8) covers keys 1 to 7, so a draw of 7 gives "16".
                        strTheme = myCirrus[randVal.Next(1, 8)].ToString();
                        break;
                    default:
                        // With no list, any number from 1 to 16 is drawn directly; a draw of 7
                        // becomes "7" here and "07" after convertNum.
                        strTheme = (randVal.Next(1, 17)).ToString();
                        break;
                }

                // convertNum changes only single-digit strings, so the two-digit list values pass
                // through unchanged and only the default branch's numbers are padded.
                addTheme("cirrus", convertNum(strTheme));

                // Cumulus adds its own list for "5"; codes "3", null and any other unlisted code
                // use the 14-entry random list in default.
                switch (strWxType)
                {
                    case "1": //FAIR WEATHER
                        myCumulus.Add(1, "01");
                        myCumulus.Add(2, "02");
                        myCumulus.Add(3, "03");
                        myCumulus.Add(4, "09");
                        myCumulus.Add(5, "12");
                        myCumulus.Add(6, "14");
                        myCumulus.Add(7, "17");
                        myCumulus.Add(8, "18");
                        myCumulus.Add(9, "19");
                        myCumulus.Add(10, "15");
                        myCumulus.Add(11, "28");
                        myCumulus.Add(12, "30");
                        // Next(1, 13) returns 1 to 12, one of the twelve keys; key 10 gives "15",
                        // since the list is not in ascending order.
                        strTheme = myCumulus[randVal.Next(1, 13)].ToString();
                        break;
                    case "2": //PARTLY CLOUDY
                        myCumulus.Add(1, "01");
                        myCumulus.Add(2, "02");
                        myCumulus.Add(3, "03");
                        myCumulus.Add(4, "04");
                        myCumulus.Add(5, "13");
                        myCumulus.Add(6, "14");
                        myCumulus.Add(7, "15");
                        myCumulus.Add(8, "16");
                        myCumulus.Add(9, "18");
                        myCumulus.Add(10, "21");
                        myCumulus.Add(11, "24");
                        myCumulus.Add(12, "30");
                        strTheme = myCumulus[randVal.Next(1, 13)].ToString();
                        break;
                    case "4": //STORMS
                        myCumulus.Add(1, "05");
                        myCumulus.Add(2, "06");
                        myCumulus.Add(3, "07");
                        myCumulus.Add(4, "08");
                        myCumulus.Add(5, "21");
                        myCumulus.Add(6, "22");
                        myCumulus.Add(7, "23");
                        myCumulus.Add(8, "24");
                        strTheme = myCumulus[randVal.Next(1, 9)].ToString();
                        break;
                    case "5": //AIR MASS
                        myCumulus.Add(1, "02");
                        myCumulus.Add(2, "29");
                        myCumulus.Add(3, "30");
                        myCumulus.Add(4, "32");
                        // Only four entries exist for this code, so Next(1, 5) draws from keys 1
                        // to 4.
                        strTheme = myCumulus[randVal.Next(1, 5)].ToString();
                        break;
                    default: //RANDOM
                        myCumulus.Add(1, "02");
                        myCumulus.Add(2, "04");
                        myCumulus.Add(3, "10");
                        myCumulus.Add(4, "11");
                        myCumulus.Add(5, "13");
                        myCumulus.Add(6, "15");
                        myCumulus.Add(7, "16");
                        myCumulus.Add(8, "18");
                        myCumulus.Add(9, "20");
                        myCumulus.Add(10, "26");
                        myCumulus.Add(11, "27");
                        myCumulus.Add(12, "29");
                        myCumulus.Add(13, "31");
                        myCumulus.Add(14, "32");
                        // Next(1, 15) covers all fourteen keys, e.g. a draw of 14 gives "32".
                        strTheme = myCumulus[randVal.Next(1, 15)].ToString();
                        break;
                }

                addTheme("cumulus", convertNum(strTheme));

                // The remaining categories do not depend on the weather type; each draws from 1 up
                // to one less than the exclusive bound, e.g. lightning gets 1 to 14, padded to
                // "01".."14".
                strTheme = (randVal.Next(1, 15)).ToString();
                addTheme("lightning", convertNum(strTheme));

                // Halo and the three sky categories all draw 1 to 23 independently, so they
                // usually get different numbers.
                strTheme = (randVal.Next(1, 24)).ToString();
                addTheme("halo", convertNum(strTheme));

                strTheme = (randVal.Next(1, 6)).ToString();
                addTheme("terrain", convertNum(strTheme));

                // Both runway surfaces draw 1 to 30 independently; values 10 and up need no
                // padding, while 1 to 9 become "01".."09".
                strTheme = (randVal.Next(1, 31)).ToString();
                addTheme("runwayasphalt", convertNum(strTheme));

                strTheme = (randVal.Next(1, 31)).ToString();
                addTheme("runwayconcrete", convertNum(strTheme));

                strTheme = (randVal.Next(1, 4)).ToString();
                addTheme("runwaymarks", convertNum(strTheme));

                strTheme = (randVal.Next(1, 14)).ToString();
                addTheme("taxiasphalt", convertNum(strTheme));

                strTheme = (randVal.Next(1, 16)).ToString();
                addTheme("taxiconcrete", convertNum(strTheme));

                strTheme = (randVal.Next(1, 5)).ToString();
                addTheme("taximarks", convertNum(strTheme));

                strTheme = (randVal.Next(1, 24)).ToString();
                addTheme("skydawn", convertNum(strTheme));

                strTheme = (randVal.Next(1, 24)).ToString();
                addTheme("skyday", convertNum(strTheme));

                strTheme = (randVal.Next(1, 24)).ToString();
                addTheme("skydusk", convertNum(strTheme));

                // Next(1, 3) yields 1 or 2, so precipitation and thunder each end up "01" or "02".
                strTheme = (randVal.Next(1, 3)).ToString();
                addTheme("precip", convertNum(strTheme));

                strTheme = (randVal.Next(1, 3)).ToString();
                addTheme("thunder", convertNum(strTheme));

                strTheme = (randVal.Next(1, 12)).ToString();
                addTheme("sun", convertNum(strTheme));

                strTheme = (randVal.Next(1, 19)).ToString();
                addTheme("water", convertNum(strTheme));

                // Wave is the last pick; install keys such as jetway, parking, signs, refraction,
                // runwaydetail, taxidetails and wind get no pick here.
                strTheme = (randVal.Next(1, 20)).ToString();
                addTheme("wave", convertNum(strTheme));
            }
            catch (Exception myEx)
            {
                myErr = new errorhandling();
                myErr.errorHandling("themes.generateWeatherTheme() - " + myEx.ToString());
            }
        }

        /// <summary>
        /// INSTALL TEXTURES
        /// </summary>
        public void installTheme()
        {
            try
            {
                // StreamWriter(path) creates the log in the application folder and replaces any
                // earlier log of the same name.
                if (globalsettings.EnableLog == true)
                {
                    //SETUP LOG FILE
                    myWrite = new StreamWriter(getFolder() + "\\installlog.txt");
                    myWrite.WriteLine("REX WEATHER ARCHITECT - TEXTURE INSTALL LOG");
                    myWrite.WriteLine("LOG DATE: " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString());
                }

                //SET FS FOLDER
                if (globalsettings.RunFSX == true)
                {
                    strFSFolder = globalsettings.FSXFolder;
                }
                else if (globalsettings.RunP3D == true)
                {
                    strFSFolder = globalsettings.P3DFolder;
                }
                else
                {
                    strFSFolder = globalsettings.P3D2Folder;
                }

                //CHECK IF REX TDX FOLDER IS SETUP
                if (Directory.Exists(globalsettings.REXTDFolder))
                {
                    //LOAD THEME
                    myDic = new Dictionary<string, string>();
                    myDic.Clear();
                    // Reset here so the single WaterConstants.xml step can run again on each
                    // install.
                    intCounter = 0;

                    strSql = "select * from tblCurrentTheme";
                    using (database myData = new database())
                    {
                        myRead = myData.readData(strSql);

                        while (myRead.Read())
                        {
                            //SETUP COLLECTION
                            myDic.Add("jetway", myRead["airportjetwaymarks"].ToString());
                            myDic.Add("halo", myRead["airportlighting"].ToString());
                            myDic.Add("parking", myRead["airportparkingmarks"].ToString());
                            myDic.Add("signs", myRead["airportsignage"].ToString());
                            myDic.Add("refraction", myRead["airportsurfacereflect"].ToString());
                            myDic.Add("terrain", myRead["airportterrain"].ToString());
                            myDic.Add("cirrus", myRead["cloudcirrus"].ToString());
                            myDic.Add("cumulus", myRead["cloudcumulus"].ToString());
                            myDic.Add("lightning", myRead["cloudlightning"].ToString());
                            myDic.Add("runwayasphalt", myRead["runwayasphalt"].ToString());
                            myDic.Add("runwayconcrete", myRead["runwayconcrete"].ToString());
                            myDic.Add("runwaydetail", myRead["runwaydetail"].ToString());
                            myDic.Add("runwaymarks", myRead["runwaymarks"].ToString());
                            myDic.Add("skydawn", myRead["skydawn"].ToString());
                            myDic.Add("skyday", myRead["skyday"].ToString());
                            myDic.Add("skydusk", myRead["skydusk"].ToString());
                            myDic.Add("precip", myRead["soundprecip"].ToString());
                            myDic.Add("thunder", myRead["soundthunder"].ToString());
                            myDic.Add("wind", myRead["soundwind"].ToString());
                            myDic.Add("sun", myRead["sun"].ToString());
                            myDic.Add("taxiasphalt", myRead["taxiwayasphalt"].ToString());
                            myDic.Add("taxiconcrete", myRead["taxiwayconcrete"].ToString());
                            myDic.Add("taxidetails", myRead["taxiwaydetail"].ToString());
                            myDic.Add("taximarks", myRead["taxiwaymarks"].ToString());
                            myDic.Add("water", myRead["water"].ToString());
                            myDic.Add("wave", myRead["wave"].ToString());
                        }

                        myRead.Close();
                    }

                    // Each category runs its own query on a new database connection, and every
                    // returned row is one file to copy.
                    foreach (KeyValuePair<string, string> myKVP in myDic)
                    {
                        //GET FILE STRUCTURES
                        strSql = "select * from tlkpFileStructures where filekey = '" + myKVP.Key + "'";
                        using (database myData = new database())
                        {
                            myRead = myData.readData(strSql);

                            // Each row supplies rexfolder, folder and filename; the source path is
                            // REXTDFolder\rexfolder\number\strFolder\strRes\filename and the
                            // target is strFSFolder + folder + \filename.
                            while (myRead.Read())
                            {
                                mySet = new globalsettings();
                                // Cleared per row so a segment chosen for an earlier key cannot
                                // carry over into this row's path.
                                strFolder = string.Empty;
                                strRes = string.Empty;

                                //SELECT RESOLUTION
                                switch (myKVP.Key)
                                {
                                    case "cirrus":

                                        //CLOUDS
                                        switch (globalsettings.TextureResolution)
                                        {
                                            case 0: //128_RESOLUTION
                                                strRes = mySet.CloudsResFolder[0];
                                                strFolder = mySet.CloudTypeFolder[1];
                                                break;
                                            case 1: //256_RESOLUTION
                                                strRes = mySet.CloudsResFolder[1];
                                                strFolder = mySet.CloudTypeFolder[1];
                                                break;
                                            default: //512_RESOLUTION
                                                strRes = mySet.CloudsResFolder[2];
                                                strFolder = mySet.CloudTypeFolder[0];
                                                break;
                                        }
                                        break;
                                    case "cumulus":

                                        //CLOUDS
                                        switch (globalsettings.TextureResolution)
                                        {
                                            case 0: //128_RESOLUTION
                                                strFolder = mySet.CloudTypeFolder[1];
                                                break;
                                            case 1: //256_RESOLUTION
                                                strFolder = mySet.CloudTypeFolder[1];
                                                break;
                                            default: //512_RESOLUTION
                                                strFolder = mySet.CloudTypeFolder[0];
                                                break;
                                        }

                                        // Unlike cirrus, which maps any value above 1 to index 2,
                                        // cumulus uses the raw TextureResolution as the index, so
                                        // the two agree only for values 0, 1 and 2.
                                        strRes = mySet.CloudsResFolder[globalsettings.TextureResolution];
                                        break;
                                    case "runwayasphalt":
                                    case "runwayconcrete":

                                        //RUNWAYS
                                        switch (globalsettings.TextureResolution)
                                        {
                                            case 0:
                                            case 1:
                                                strRes = mySet.RunwayResFolder[0];
                                                break;
                                            default:
                                                strRes = mySet.RunwayResFolder[1];
                                                break;
                                        }
                                        break;
                                    case "taxiasphalt":
                                    case "taxiconcrete":

                                        //TAXIWAYS
                                        switch (globalsettings.TextureResolution)
                                        {
                                            case 0:
                                            case 1:
                                                strRes = mySet.TaxiwayResFolder[0];
                                                break;
                                            default:
                                                strRes = mySet.TaxiwayResFolder[1];
                                                break;
                                        }
                                        break;
                                    case "sun":

                                        //SUN
                                        switch (globalsettings.TextureDirectX)
                                        {
                                            case 0: //DX8
                                                strFolder = mySet.SunTypeFolder[0];
                                                break;
                                            case 1: //DX9
                                                strFolder = mySet.SunTypeFolder[1];
                                                break;
                                            case 2: //DX10-11
                                                strFolder = mySet.SunTypeFolder[2];
                                                break;
                                            default: //CLEAR
                                                strFolder = mySet.SunTypeFolder[2];
                                                break;
                                        }
                                        break;
                                    case "water":

                                        //WATER
                                        switch (globalsettings.TextureDirectX)
                                        {
                                            case 0: //DX8
                                                strFolder = mySet.WaterTypeFolder[0];
                                                break;
                                            default: //DX9-11
                                                strFolder = mySet.WaterTypeFolder[1];
                                                break;
                                        }
                                        break;
                                    case "wave":

                                        //WAVES
                                        //FOLDER
                                        switch (globalsettings.TextureResolution)
                                        {
                                            case 0:
                                            case 1:
                                                strFolder = mySet.WaveTypeFolder[1];
                                                break;
                                            default:
                                                strFolder = mySet.WaveTypeFolder[0];
                                                break;
                                        }

                                        //RESOLUTION
                                        switch (globalsettings.TextureDirectX)
                                        {
                                            case 0: //DX8
                                                strRes = mySet.WaveResFolder[0];
                                                break;
                                            case 1: //DX9
                                                strRes = mySet.WaveResFolder[1];
                                                break;
                                            case 2: //DX10-11
                                                strRes = mySet.WaveResFolder[2];
                                                break;
                                            default: //CLEAR
                                                strRes = mySet.WaveResFolder[2];
                                                break;
                                        }
                                        break;
                                    case "skydawn":
                                    case "skyday":
                                    case "skydusk":

                                        //SKIES
                                        if (globalsettings.TextureHDR == true)
                                        {
                                            strFolder = mySet.SkyType[1];
                                        }
                                        else
                                        {
                                            strFolder = mySet.SkyType[0];

                                        }
                                        break;
                                    default:
                                        strFolder = "Base";
                                        break;
                                }

                                //COPY FILE
                                strCopyFrom = "";
                                strCopyTo = "";

                                // Sun rows go through this branch only when LoadSun is on; with
                                // LoadSun off they reach the flag checks below, where none match
                                // "sun", so they are logged as disabled.
                                if (myKVP.Key == "sun" && globalsettings.LoadSun == true)
                                {
                                    // sunglow2.bmp is copied only for P3D2 with the sun folder
                                    // equal to "DX11" and a number in the list below; otherwise it
                                    // is neither copied nor logged.
                                    if (myRead["filename"].ToString() == "sunglow2.bmp")
                                    {
                                        if (globalsettings.RunP3D2 == true && strFolder == "DX11")
                                        {
                                            // Numbers "05", "07" and any number not listed skip
                                            // the copy without a log line.
                                            switch (myKVP.Value)
                                            {
                                                case "01":
                                                case "02":
                                                case "03":
                                                case "04":
                                                case "06":
                                                case "08":
                                                    strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\" + myKVP.Value + "\\" + strFolder + "\\" + strRes + "\\" + myRead["filename"].ToString();
                                                    strCopyTo = strFSFolder + myRead["folder"].ToString() + "\\" + myRead["filename"].ToString();
                                                    FileInfo myFI = new FileInfo(strCopyFrom);
                                                    myFI.CopyTo(strCopyTo, true);

                                                    if (globalsettings.EnableLog == true)
                                                    {
                                                        myWrite.WriteLine("COPIED FROM: " + strCopyFrom);
                                                        myWrite.WriteLine("COPIED TO: " + strCopyTo);
                                                        myWrite.WriteLine("");
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else if (myRead["filename"].ToString() == "suneffect.cfg" && globalsettings.RunP3D2 == true)
                                    {
                                        strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\" + myKVP.Value + "\\" + strFolder + "\\" + strRes + "\\" + myRead["filename"].ToString();
                                        strCopyTo = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\Lockheed Martin\\Prepar3D v2\\" + myRead["filename"].ToString();
                                        FileInfo myFI = new FileInfo(strCopyFrom);
                                        myFI.CopyTo(strCopyTo, true);

                                        if (globalsettings.EnableLog == true)
                                        {
                                            myWrite.WriteLine("COPIED FROM: " + strCopyFrom);
                                            myWrite.WriteLine("COPIED TO: " + strCopyTo);
                                            myWrite.WriteLine("");
                                        }
                                    }
                                    else
                                    {
                                        // Every other sun file follows the normal source and
                                        // target layout; CopyTo overwrites an existing target.
                                        strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\" + myKVP.Value + "\\" + strFolder + "\\" + strRes + "\\" + myRead["filename"].ToString();
                                        strCopyTo = strFSFolder + myRead["folder"].ToString() + "\\" + myRead["filename"].ToString();
                                        FileInfo myFI = new FileInfo(strCopyFrom);
                                        myFI.CopyTo(strCopyTo, true);

                                        if (globalsettings.EnableLog == true)
                                        {
                                            myWrite.WriteLine("COPIED FROM: " + strCopyFrom);
                                            myWrite.WriteLine("COPIED TO: " + strCopyTo);
                                            myWrite.WriteLine("");
                                        }
                                    }
                                }
                                else
                                {
                                    //COPY OTHER FILES
                                    bInstall = false;

                                    // Each key is tested against its own Load flag; at most one of
                                    // these checks can match a given key, and a key with no
                                    // matching check keeps bInstall false.
                                    if (myKVP.Key == "cirrus" && globalsettings.LoadHiClouds == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "cumulus" && globalsettings.LoadLoClouds == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "halo" && globalsettings.LoadAirportLights == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "spotlight" && globalsettings.LoadAirportLights == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "jetway" && globalsettings.LoadJetwayMarks == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "lightning" && globalsettings.LoadLightning == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "parking" && globalsettings.LoadParkMarks == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "precip" && globalsettings.LoadRain == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "refraction" && globalsettings.LoadSurface == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "runwayasphalt" && globalsettings.LoadAsphaltRunway == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "runwayconcrete" && globalsettings.LoadConcreteRunway == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "runwaydetail" && globalsettings.LoadRunwayDetail == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "runwaymarks" && globalsettings.LoadRunwayMarks == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "signs" && globalsettings.LoadAirportSigns == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "skydawn" && globalsettings.LoadDawnSky == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "skyday" && globalsettings.LoadDaySky == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "skydusk" && globalsettings.LoadDuskSky == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "taxiasphalt" && globalsettings.LoadAsphaltTaxiway == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "taxiconcrete" && globalsettings.LoadConcreteTaxiway == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "taxidetails" && globalsettings.LoadTaxiwayDetails == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "taximarks" && globalsettings.LoadTaxiwayMarks == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "terrain" && globalsettings.LoadTerrain == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "thunder" && globalsettings.LoadThunder == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "water" && globalsettings.LoadWater == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (myKVP.Key == "wave" && globalsettings.LoadWaves == true)
                                    {
                                        bInstall = true;

                                        //SPECIAL CASE - HIDE WAVES ON NONE SELECTED
                                        if (globalsettings.TextureDirectX == 3 && intCounter == 0)
                                        {
                                            //WATERCONSTANTS.XML - BACKUP FILE
                                            string strAppFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Lockheed Martin\\Prepar3D v2";

                                            // When the per-user folder is missing, this step is
                                            // skipped without a log line and the wave file itself
                                            // is still copied below.
                                            if (Directory.Exists(strAppFolder))
                                            {
                                                // The backup is made only when no .org file exists
                                                // yet, so the first backup is kept across later
                                                // installs instead of being replaced by an already
                                                // modified file.
                                                if (File.Exists(strAppFolder + "\\WaterConstants.xml") && !File.Exists(strAppFolder + "\\WaterConstants.xml.org"))
                                                {
                                                    File.Copy(strAppFolder + "\\WaterConstants.xml", strAppFolder + "\\WaterConstants.xml.org", true);
                                                }

                                                //WATERCONSTANTS.XML - COPY FILE
                                                File.Copy(this.getFolder() + "\\files\\WaterConstants.xml", strAppFolder + "\\WaterConstants.xml", true);

                                                if (globalsettings.EnableLog == true)
                                                {
                                                    myWrite.WriteLine("COPIED TO: " + this.getFolder() + "\\files\\WaterConstants.xml");
                                                    myWrite.WriteLine("COPIED TO: " + strAppFolder + "\\WaterConstants.xml");
                                                    myWrite.WriteLine("");
                                                }
                                            }
                                        }

                                        // Counted only inside the LoadWaves branch, so the
                                        // replacement above runs for the first wave row of an
                                        // install and never for later rows.
                                        intCounter += 1;
                                    }

                                    if (myKVP.Key == "wind" && globalsettings.LoadWind == true)
                                    {
                                        bInstall = true;
                                    }

                                    if (bInstall == true)
                                    {
                                        // Cumulus uses its own source layout. The LoadLoClouds
                                        // test repeats the one that already set bInstall for this
                                        // key.
                                        if (myKVP.Key == "cumulus" && globalsettings.LoadLoClouds == true)
                                        {
                                            // Convert.ToInt32 throws on a non-numeric value, which
                                            // ends the whole install through the outer catch.
                                            // Numbers 17 and up take a fixed 512 folder named
                                            // after strFolder plus " P3D" or " FSX" by HDR,
                                            // ignoring strRes; e.g. "18" without HDR gives
                                            // ...\18\<strFolder> FSX\512\<filename>.
                                            if (System.Convert.ToInt32(myKVP.Value) >= 17)
                                            {
                                                if (globalsettings.TextureHDR == true)
                                                {
                                                    strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\" + myKVP.Value + "\\" + strFolder + " P3D\\512\\" + myRead["filename"].ToString();
                                                }
                                                else
                                                {
                                                    strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\" + myKVP.Value + "\\" + strFolder + " FSX\\512\\" + myRead["filename"].ToString();
                                                }
                                            }
                                            else
                                            {
                                                strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\" + myKVP.Value + "\\" + strFolder + "\\" + strRes + "\\" + myRead["filename"].ToString();
                                            }

                                            // For any cumulus number, a missing source file falls
                                            // back to the same file under number "01" with the
                                            // normal folder and resolution segments; the fallback
                                            // path itself is not checked before the copy.
                                            if (!File.Exists(strCopyFrom))
                                            {
                                                strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\01\\" + strFolder + "\\" + strRes + "\\" + myRead["filename"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            strCopyFrom = globalsettings.REXTDFolder + "\\" + myRead["rexfolder"].ToString() + "\\" + myKVP.Value + "\\" + strFolder + "\\" + strRes + "\\" + myRead["filename"].ToString();
                                        }

                                        // The target uses the file row's folder column directly
                                        // after strFSFolder, so one of them must supply the
                                        // separator between them.
                                        strCopyTo = strFSFolder + myRead["folder"].ToString() + "\\" + myRead["filename"].ToString();

                                        FileInfo myFI = new FileInfo(strCopyFrom);
                                        // CopyTo overwrites an existing target; a missing source
                                        // file or target directory throws, and the outer catch
                                        // then stops the rest of the install.
                                        myFI.CopyTo(strCopyTo, true);

                                        if (globalsettings.EnableLog == true)
                                        {
                                            myWrite.WriteLine("COPIED FROM: " + strCopyFrom);
                                            myWrite.WriteLine("COPIED TO: " + strCopyTo);
                                            myWrite.WriteLine("");
                                        }
                                    }
                                    else
                                    {
                                        // Disabled keys are logged once per file row, so a key
                                        // with three rows in tlkpFileStructures writes three
                                        // disabled lines.
                                        if (globalsettings.EnableLog == true)
                                        {
                                            myWrite.WriteLine(myKVP.Key + " - TEXTURE INSTALL DISABLED");
                                            myWrite.WriteLine("");
                                        }
                                    }
                                }
                            }

                            myRead.Close();
                        }
                    }
                }
                else
                {
                    if (globalsettings.EnableLog == true)
                    {
                        // Written only when logging is on, so with logging off a missing source
                        // folder leaves no trace and the method simply returns.
                        myWrite.WriteLine("WARNING!!! -- REX TEXTURE DIRECT IS NOT INSTALLED");
                    }
                }

                if (globalsettings.EnableLog == true)
                {
                    //CLOSE LOG FILE
                    myWrite.Close();
                    myWrite.Dispose();
                }
            }
            catch (Exception myEx)
            {
                // All install errors end here, so one failed copy stops all the copies after it.
                // The log written so far is closed, so it keeps the lines before the error.
                if (myWrite != null) { myWrite.Close(); }
                // The exception is handed to errorhandling and not rethrown, and GoError is not
                // raised, so the caller returns normally after a partial install.
                myErr = new errorhandling();
                myErr.errorHandling("install.installTheme() - " + myEx.ToString());
            }
        }

        #endregion

        #region EVENT TRIGGERS

        /// <summary>
        /// ERROR MESSAGE
        /// </summary>
        public string ErrorMessage
        {
            // Exposes strErrorMsg as read-only; this class has no setter for it.
            get { return strErrorMsg; }
        }

        /// <summary>
        /// WHEN EXCEPTION IS CAUGHT
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnGoError(EventArgs e)
        {
            // Raises GoError with this instance as sender only when at least one handler is
            // attached, so calling it with no subscribers is a no-op.
            if (GoError != null)
            {
                GoError(this, e);
            }
        }

        #endregion

        #region FOLDER FUNCTIONS

        /// <summary>
        /// CONVERT SINGLE DIGIT FOLDER TO DOUBLE (1->01)
        /// </summary>
        /// <param name="strNum"></param>
        /// <returns></returns>
        private string convertNum(string strNum)
        {
            // Only one-character strings are padded: "7" becomes "07", while "16" and the empty
            // string are returned unchanged. A null argument throws on .Length, but every caller
            // here passes the result of ToString.
            if (strNum.Length == 1)
            {
                strNum = "0" + strNum;
            }

            return strNum;
        }

        /// <summary>
        /// ESCAPE QUOTES IN SQL STRING VALUES
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private string escapeSql(string strValue)
        {
            // Null is returned unchanged, and string concatenation in addTheme then sends it as an
            // empty quoted value ''.
            if (strValue == null)
            {
                return strValue;
            }

            // Doubling each quote keeps it inside the quoted SQL literal, e.g. ab'c becomes ab''c.
            return strValue.Replace("'", "''");
        }

        /// <summary>
        /// GET ASSEMBLY PATH
        /// </summary>
        /// <returns></returns>
        private string getFolder()
        {
            // A new folder object is made on each call; installTheme uses the result for the log
            // file path and for the shipped WaterConstants.xml.
            myFolder = new folder();
            return myFolder.getFolder();
        }

        #endregion
    }
}
