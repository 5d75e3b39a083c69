/*
 * Holds application-wide settings and lookup tables in one place. Nearly all state lives in
 * private static fields behind public static properties whose getters and setters only pass values
 * through. Any code in the process therefore reads and writes the same values, with no validation,
 * locking or change notification. The lookup tables are readonly instance arrays, so they are
 * reached through a globalsettings instance, and several are parallel arrays read with one shared
 * index. Unassigned fields start at the type defaults: null strings and bitmaps, zero numbers and
 * false flags, while the wind, temperature and METAR collections start empty.
 */
namespace welleria.functions
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in this assembly can reach these
    /// settings.
    /// </summary>
    class globalsettings
    {
        
        //readonly variables and global variables
        public const string BuildNumber = "4.0.2015.0717";

        /// <summary>
        /// The tables below are instance fields: each new globalsettings gets its own arrays, and
        /// readonly only stops the field being reassigned, so code holding an instance can still
        /// overwrite elements in it. This table has five codes, valid indices 0 to 4, and the last
        /// two are equal, so indices 3 and 4 both give "S".
        /// </summary>
        public readonly string[] StormTurbulence = { "N", "M", "H", "S", "S" };
        /// <summary>
        /// The high-cloud, low-cloud and wind turbulence tables hold the same five codes in the
        /// same order, so one index gives the same code from any of them; editing one alone makes
        /// them diverge.
        /// </summary>
        public readonly string[] HighCloudTurbulence = { "N", "O", "L", "M", "H" };
        public readonly string[] LowCLoudTurbulence = { "N", "O", "L", "M", "H" };
        public readonly string[] WindTurbulence = { "N", "O", "L", "M", "H" };
        /// <summary>
        /// Indices 0 and 1 both give "G", so the first two levels produce the same code and cannot
        /// be told apart from the result.
        /// </summary>
        public readonly string[] WindShear = { "G", "G", "M", "S", "I" };
        /// <summary>
        /// Five distinct codes, indices 0 to 4, so each index maps to a different string.
        /// </summary>
        public readonly string[] CloudIcing = { "N", "T", "L", "M", "S" };
        /// <summary>
        /// Eleven entries rising from "1/16SM" at index 0 to "30SM" at index 10, each with the same
        /// suffix; this runs the opposite way to the Visibility table further down, which descends.
        /// </summary>
        public readonly string[] CellVisibility = { "1/16SM", "1/4SM", "1/2SM", "3/4SM", "1SM", "3SM", "5SM", "8SM", "9SM", "20SM", "30SM" };
        /// <summary>
        /// Sixteen three-digit strings in steps of about 22.5, from "000" to "338". For example
        /// index 4 is "090" and index 9 is "203" because 9 × 22.5 = 202.5. The half steps in the
        /// first half are cut down (index 3 gives "067" from 67.5) while later ones go up, so the
        /// strings cannot be rebuilt from the index with a single rounding rule.
        /// </summary>
        public readonly string[] CellWindDir = { "000", "022", "045", "067", "090", "112", "135", "157", "180", "203", "225", "248", "270", "293", "315", "338" };
        /// <summary>
        /// Four values, and each matching entry of AdvStormTurb is exactly twice the one here:
        /// index 2 gives 6000 here and 12000 there, and both tables give 0 at index 0.
        /// </summary>
        public readonly int[] AdvCumulusTurb = { 0, 4000, 6000, 8000 };
        public readonly int[] AdvStormTurb = { 0, 8000, 12000, 16000 };
        /// <summary>
        /// Nine entries: index 0 gives "CLR" and any index from 1 to 8 gives the index itself as
        /// text, so 5 gives "5".
        /// </summary>
        public readonly string[] CloudOpacity = { "CLR", "1", "2", "3", "4", "5", "6", "7", "8" };
        /// <summary>
        /// MapSize, MapIcons and MapDesc are parallel three-entry arrays. Index 0 pairs 300.0 with
        /// 40 and "Local", and index 2 pairs 10.0 with 13 and "Continent", so the size value falls
        /// as the description widens.
        /// </summary>
        public readonly double[] MapSize = { 300.0, 23.0, 10.0 };
        public readonly int[] MapIcons = { 40, 15, 13 };
        public readonly string[] MapDesc = { "Local", "Country", "Continent" };
        /// <summary>
        /// Two entries only, so valid indices are 0 and 1.
        /// </summary>
        public readonly string[] MapType = { "CUSTOM AIRPORT", "ACTUAL AIRPORT" };
        /// <summary>
        /// Three tables of eight image names each, one per level. The digit after "rad" equals the
        /// index, so RadarLevel2[3] is "rad3_level2.png", and any index outside 0 to 7 throws.
        /// </summary>
        public readonly string[] RadarLevel1 = { "rad0_level1.png", "rad1_level1.png", "rad2_level1.png", "rad3_level1.png", "rad4_level1.png", "rad5_level1.png", "rad6_level1.png", "rad7_level1.png" };
        public readonly string[] RadarLevel2 = { "rad0_level2.png", "rad1_level2.png", "rad2_level2.png", "rad3_level2.png", "rad4_level2.png", "rad5_level2.png", "rad6_level2.png", "rad7_level2.png" };
        public readonly string[] RadarLevel3 = { "rad0_level3.png", "rad1_level3.png", "rad2_level3.png", "rad3_level3.png", "rad4_level3.png", "rad5_level3.png", "rad6_level3.png", "rad7_level3.png" };
        /// <summary>
        /// Three names; the first has no digit, so index 1 gives "wxrad_bg0.png" and the digit is
        /// one less than the index from there on.
        /// </summary>
        public readonly string[] OldRadBG = { "wxrad_bg.png", "wxrad_bg0.png", "wxrad_bg1.png" };
        /// <summary>
        /// Ten fade names whose digit equals the index, 0 to 9.
        /// </summary>
        public readonly string[] OldRadFade = { "wxrad_fade0.png", "wxrad_fade1.png", "wxrad_fade2.png", "wxrad_fade3.png", "wxrad_fade4.png", "wxrad_fade5.png", "wxrad_fade6.png", "wxrad_fade7.png", "wxrad_fade8.png", "wxrad_fade9.png" };
        public readonly string[] OldRadarLevel1 = { "wxrad0_level1.png", "wxrad1_level1.png", "wxrad2_level1.png", "wxrad3_level1.png", "wxrad4_level1.png", "wxrad5_level1.png", "wxrad6_level1.png", "wxrad7_level1.png" };
        /// <summary>
        /// All three names share the "wxrad0" prefix, and the digit after "snow" is one more than
        /// the index, so index 0 gives "wxrad0_snow1.png".
        /// </summary>
        public readonly string[] OldSnowLevel = { "wxrad0_snow1.png", "wxrad0_snow2.png", "wxrad0_snow3.png" };
        public readonly string[] OldRadarLevel2 = { "wxrad0_level2.png", "wxrad1_level2.png", "wxrad2_level2.png", "wxrad3_level2.png", "wxrad4_level2.png", "wxrad5_level2.png", "wxrad6_level2.png", "wxrad7_level2.png" };
        public readonly string[] OldRadarLevel3 = { "wxrad0_level3.png", "wxrad1_level3.png", "wxrad2_level3.png", "wxrad3_level3.png", "wxrad4_level3.png", "wxrad5_level3.png", "wxrad6_level3.png", "wxrad7_level3.png" };
        /// <summary>
        /// OldRadarZoom, OldRadarSize and OldRadarDisplace are parallel four-entry arrays, and each
        /// displacement is exactly half the matching size; for example index 2 gives zoom 225.0,
        /// size 90 and displacement 45.
        /// </summary>
        public readonly double[] OldRadarZoom = { 165.0, 195.0, 225.0, 255.0 }; //map .35645 degrees across
        public readonly int[] OldRadarSize = { 60, 70, 90, 100 }; //distance to display the map
        public readonly int[] OldRadarDisplace = { 30, 35, 45, 50 }; //displacement from left and top for this map fade

        /// <summary>
        /// These seven-entry parallel arrays keep the half-size rule of the older set: index 4
        /// gives zoom 195.0, size 100 and displacement 50. The last four zooms repeat the older
        /// zoom table three places later, with DLRadarZoom[3] equal to OldRadarZoom[0] at 165.0,
        /// but the sizes at those positions differ.
        /// </summary>
        public readonly double[] DLRadarZoom = { 25.0, 50.0, 135.0, 165.0, 195.0, 225.0, 255.0 };
        public readonly int[] DLRadarSize = { 20, 40, 60, 80, 100, 120, 140 };
        public readonly int[] DLRadarDisplace = { 10, 20, 30, 40, 50, 60, 70 };

        /// <summary>
        /// Folder-name tables, one per texture category; each is indexed on its own and none has to
        /// match another's length.
        /// </summary>
        public readonly string[] CloudTypeFolder = { "32 Bit", "DXT5" };
        public readonly string[] CloudsResFolder = { "512", "1024", "2048", "4096" };
        /// <summary>
        /// The runway and taxiway resolution tables hold the same two names in the same order.
        /// </summary>
        public readonly string[] RunwayResFolder = { "Standard", "HD" };
        public readonly string[] TaxiwayResFolder = { "Standard", "HD" };
        public readonly string[] SkyType = { "Base", "HDR" };
        /// <summary>
        /// SunTypeFolder and WaveResFolder hold the same three names in the same order.
        /// </summary>
        public readonly string[] SunTypeFolder = { "Base", "DX10", "DX11" };
        public readonly string[] WaterTypeFolder = { "base", "base10" };
        public readonly string[] WaveTypeFolder = { "32_bit", "DXT1" };
        public readonly string[] WaveResFolder = { "Base", "DX10", "DX11" };
        /// <summary>
        /// All three constants are "Base". Being const, they are fixed when the code compiles and
        /// can't be changed while the program runs.
        /// </summary>
        public const string AirportFolder = "Base";
        public const string RunwayFolder = "Base";
        public const string SkyFolder = "Base";

        /// <summary>
        /// Fourteen text values descending from "60" to "0", mixing whole numbers and fractions.
        /// Index order, not text order, gives their ranking, and comparing them as numbers needs
        /// parsing first.
        /// </summary>
        public readonly string[] Visibility = { "60", "50", "40", "30", "20", "9", "8", "5", "3", "1", "3/4", "1/2", "1/4", "0" };
        /// <summary>
        /// Starts at 0 and changes only through RadarSweepCount; nothing here increments, wraps or
        /// bounds it.
        /// </summary>
        static int intRadarSweepCounter = 0;

        public static int RadarSweepCount
        {
            get
            {
                return intRadarSweepCounter;
            }
            set
            {
                intRadarSweepCounter = value;
            }
        }
        /// <summary>
        /// Starts false until code sets RadarSweep.
        /// </summary>
        static bool bRadarSweep;
        public static bool RadarSweep
        {
            get
            {
                return bRadarSweep;
            }
            set
            {
                bRadarSweep = value;
            }
        }
   
        ///global variables
        #region Global Variables
        //private
        #region TextureDirect
        static int intTextureRes;
        /// <summary>
        /// The texture and tool-menu values below all start at 0 or false, and each is reached only
        /// through its matching public property further down.
        /// </summary>
        static int intDirectX;
        static bool bHDR;

        //tool menu
        static int toolVis;
        static int toolWindDir;
        static int toolWindSpd;
        static int toolCldTurb;
        static int toolCldShear;
        static int toolCldCov;
        static int toolFog;
        static int toolUprWindDir;
        #endregion

        #region REXTextureDirect
        /// <summary>
        /// Starts false; only RunServerTheme reads or writes it.
        /// </summary>
        static bool bRunServerTheme;
        #endregion

        #region RexSimStudioDLL
        static bool bInitialSetup;
        /// <summary>
        /// The three simulator flags are independent, and nothing here keeps them exclusive, so
        /// more than one can be true at once.
        /// </summary>
        static bool bRunFSX, bRunP3D, bRunP3D2;
        #endregion

        #region Preferences
        static bool bLog;
        /// <summary>
        /// Every preference flag starts false, so features gated on them read as off until code
        /// sets them.
        /// </summary>
        static bool bNotify, bGusty, bUnstable, bDetailMap, bUseFlightPlan, bRadar, bHaze, bP3DVis, bAudio, bBlock;
        /// <summary>
        /// Both opacities start at 0, which as a CloudOpacity index gives "CLR".
        /// </summary>
        static int intCirrus, intCumulus;
        #endregion

        #region GlobalPaths 
        //global paths
        static string strREXTDFolder;
        /// <summary>
        /// Each path starts null. Concatenating a null path with a file name yields only the
        /// file-name part, so such a path is relative rather than rooted in a folder.
        /// </summary>
        static string strFSXFolder;
        static string strP3DFolder;
        static string strP3D2Folder;
        static string strMyDocumentFolder;
        static string strFlightPlan;
        static string strProfileName;
        static string strEmail;
        #endregion

        static string strLat;
        static string strLont;
        /// <summary>
        /// Holds one METAR text, separate from the BriefingMetars list; setting one never touches
        /// the other.
        /// </summary>
        static string strMetar;
        #region Main WindowsType
        static string strFlightType;
        static string strCruiseAlt;
        static string strParking;
        #endregion

        #region Maps
        //map pictureboxes
        static System.Drawing.Bitmap bitBackupMap;
        static System.Drawing.Bitmap bitWeatherMap;
        static System.Drawing.Bitmap bitFlightPlan;
        static System.Drawing.Bitmap radZoomSml;
        static System.Drawing.Bitmap radZoomMed;
        static System.Drawing.Bitmap radZoomLg;
        #endregion
        /// <summary>
        /// The three collections are created once, when the type is first used, so reading them
        /// before any setter runs gives empty collections rather than null.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> dicWinds = new System.Collections.Generic.Dictionary<string, string>();
        static System.Collections.Generic.Dictionary<string, string> dicTemps = new System.Collections.Generic.Dictionary<string, string>();
        static System.Collections.Generic.List<string> listMetar = new System.Collections.Generic.List<string>();
        /// <summary>
        /// The getter hands out the live dictionary, so any caller can add or remove entries that
        /// every other reader then sees. The setter swaps the whole object, so code still holding
        /// the old reference keeps the old contents, and nothing here blocks assigning null.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GlobalWinds
        {
            get
            {
                return dicWinds;
            }
            set
            {
                dicWinds = value;
            }
        }
        public static System.Collections.Generic.Dictionary<string, string> GlobalTemps
        {
            get
            {
                return dicTemps;
            }
            set
            {
                dicTemps = value;
            }
        }
        /// <summary>
        /// The list allows duplicate METAR strings and keeps them in insertion order.
        /// </summary>
        public static System.Collections.Generic.List<string> BriefingMetars
        {
            get
            {
                return listMetar;
            }
            set
            {
                listMetar = value;
            }
        }
        /// <summary>
        /// The turbulence, wind and visibility strings below start null and are kept separately
        /// from the lookup tables, so nothing checks that a stored value appears in any table.
        /// </summary>
        static string strStormTurb;
        static string strHiCldTurb;
        static string strLoCldTurb;
        static string strWindTurb;
        static string strUprWind;
        static string strMidWind;
        static string strLoWind;
        static string strSurfWind;
        static string strUprVis;
        static string strMidVis;
        static string strLoVis;
        static string strThemeID;
        static string strServerThemeID;
        static string strPlanID;
        static string strServerPlanID;
        static string strThemeName;
        static string strGlobalWeather;
        static string strWeatherTexture;
        static string strTemp, strPress;
        /// <summary>
        /// Starts at 0 and is read and written only through MapSizeIndex.
        /// </summary>
        static int intMapSize;
        static string strMapIcao;
        static string strMapLat;
        static string strMapLont;
        
        static string strBriefLat;
        static string strBriefLont;
        /// <summary>
        /// Starts at 0.0 until BriefingZoom is set.
        /// </summary>
        static double dBriefZoom;

        /// <summary>
        /// Numeric weather values start at 0 and are kept apart from the text versions held in
        /// strTemp and strPress.
        /// </summary>
        static int intTemp;
        static int intDew;
        static int intWxType;
        static int intPress;

        /// <summary>
        /// Starts false, so UseOldRadar reads false until it is set.
        /// </summary>
        static bool bUserOldRadar;

        static int intOldRadarRng;

        /// <summary>
        /// Both radar ranges start at 0, the first index of their tables.
        /// </summary>
        static int intDLRadarRng;

        //weather engine
        static bool bLoadHiClds ;
        /// <summary>
        /// Every load flag from here down starts false and pairs with exactly one property. Setting
        /// a flag has no side effect in this class, so any loading it controls happens only in code
        /// that reads it.
        /// </summary>
        static bool bLoadLoClds;
        static bool bLoadLightning;

        static bool bLoadDawnSky ;
        static bool bLoadDaySky ;
        static bool bLoadDuskSky ;
        static bool bLoadSun ;
        static bool bLoadWater;
        static bool bLoadWaves;

        //airport marks
        static bool bLoadAirportLights ;
        static bool bLoadAirportSigns ;
        static bool bLoadJetwayMarks ;
        static bool bLoadParkMarks ;
        static bool bLoadSurface;
        static bool bLoadTerrain;

        //runway
        static bool bLoadAspRun ;
        static bool bLoadConRun ;
        static bool bLoadRunDetail ;
        static bool bLoadRunMarks;

        //taxiway
        static bool bLoadAspTaxi ;
        static bool bLoadConTaxi;
        static bool bLoadTaxiDetail ;
        static bool bLoadTaxiMarks;

        //system
        static bool bLoadRain;
        static bool bLoadThunder;
        static bool bLoadWind;
        static bool bLoadWxEng;
        //GENERAL SETTINGS [METAR]
        public static int Temperature
        {
            get
            {
                return intTemp;
            }
            set
            {
                intTemp = value;
            }
        }
       /// <summary>
       /// Temperature, Dewpoint and Pressure hold ints, while LocalTemps and LocalPress hold
       /// separate strings; updating one kind never updates the other.
       /// </summary>
       public static int Dewpoint
        {
            get
            {
                return intDew;
            }
            set
            {
                intDew = value;
            }
        }
        public static int Pressure
        {
            get
            {
                return intPress;
            }
            set
            {
                intPress = value;
            }
        }
        /// <summary>
        /// Stored as a plain int with no range or code check.
        /// </summary>
        public static int WxType
        {
            get
            {
                return intWxType;
            }
            set
            {
                intWxType = value;
            }
        }
        /// <summary>
        /// Both flags start false and change only through Erase and Close.
        /// </summary>
        static bool bErase;
        static bool bClose;
        /// <summary>
        /// Action and Function start null, so code comparing them against a string must allow for
        /// null before either is set.
        /// </summary>
        static string strAction;
        static string strFunction;

        //[FX WEATHER SETTINGS] 
        public static string LocalTemps
        {
            get
            {
                return strTemp;
            }
            set
            {
                strTemp = value;
            }
        }
        public static string LocalPress
        {
            get
            {
                return strPress;
            }
            set
            {
                strPress = value;
            }
        }
        /// <summary>
        /// Reads bInstallText, which is declared near the end of the class; C# allows a member to
        /// use a field declared later, and the field starts false.
        /// </summary>
        public static bool InstallTextures
        {
            get
            {
                return bInstallText;
            }
            set
            {
                bInstallText = value;
            }
        }
        #region Actions
        /// <summary>
        /// Turn off all memory using items when pull up the menu
        /// </summary>
        static string strMenuBar;
        /// <summary>
        /// Starts null until code sets Menubar.
        /// </summary>
        public static string Menubar
        {
            get
            {
                return strMenuBar;
            }
            set
            {
                strMenuBar = value;
            }
        }
        /// <summary>
        /// Plain flag; setting it to true does nothing in this class.
        /// </summary>
        public static bool Erase
        {
            get
            {
                return bErase;
            }
            set
            {
                bErase = value;
            }
        }
        /// <summary>
        /// //start close countdown
        /// </summary>
        public static bool Close
        {
            // The setter only stores the value; the countdown itself runs in code that reads the
            // flag.
            get
            {
                return bClose;
            }
            set
            {
                bClose = value;
            }
        }

        /// <summary>
        /// Value to used, calculate, update
        /// </summary>
        public static string Action
        {
            get
            {
                return strAction;
            }
            set
            {
                strAction = value;
            }
        }

        /// <summary>
        /// action to be used - shared by different windows
        /// </summary>
        public static string Function
        {
            get
            {
                return strFunction;
            }
            set
            {
                strFunction = value;
            }
        }

        #endregion
        /// <summary>
        /// Controls nothing in this class; code that reads it decides what happens when it is
        /// false.
        /// </summary>
        public static bool LoadWxEng
        {
            get
            {
                return bLoadWxEng;
            }
            set
            {
                bLoadWxEng = value;
            }
        }
        public static bool LoadHiClouds
        {
            get
            {
                return bLoadHiClds;
            }
            set
            {
                bLoadHiClds = value;
            }
        }
        /// <summary>
        /// Kept separate from LoadHiClouds, so high and low cloud loading can be switched on and
        /// off independently.
        /// </summary>
        public static bool LoadLoClouds
        {
            get
            {
                return bLoadLoClds;
            }
            set
            {
                bLoadLoClds = value;
            }
        }
        public static bool LoadLightning
        {
            get
            {
                return bLoadLightning;
            }
            set
            {
                bLoadLightning = value;
            }
        }
        public static bool LoadDawnSky
        {
            get
            {
                return bLoadDawnSky;
            }
            set
            {
                bLoadDawnSky = value;
            }
        }
        /// <summary>
        /// The dawn, day and dusk flags are independent, so any mix of them, including none, can be
        /// set at once.
        /// </summary>
        public static bool LoadDaySky
        {
            get
            {
                return bLoadDaySky;
            }
            set
            {
                bLoadDaySky = value;
            }
        }
        public static bool LoadDuskSky
        {
            get
            {
                return bLoadDuskSky;
            }
            set
            {
                bLoadDuskSky = value;
            }
        }
        public static bool LoadSun
        {
            get
            {
                return bLoadSun;
            }
            set
            {
                bLoadSun = value;
            }
        }
        public static bool LoadWater
        {
            get
            {
                return bLoadWater;
            }
            set
            {
                bLoadWater = value;
            }
        }
        public static bool LoadWaves
        {
            get
            {
                return bLoadWaves;
            }
            set
            {
                bLoadWaves = value;
            }
        }
      
        /// <summary>
        /// The airport-mark flags are independent, so any subset of them can be true.
        /// </summary>
        public static bool LoadAirportLights
        {
            get
            {
                return bLoadAirportLights;
            }
            set
            {
                bLoadAirportLights = value;
            }
        }
        public static bool LoadAirportSigns
        {
            get
            {
                return bLoadAirportSigns;
            }
            set
            {
                bLoadAirportSigns = value;
            }
        }
        public static bool LoadJetwayMarks
        {
            get
            {
                return bLoadJetwayMarks;
            }
            set
            {
                bLoadJetwayMarks = value;
            }
        }
        public static bool LoadParkMarks
        {
            get
            {
                return bLoadParkMarks;
            }
            set
            {
                bLoadParkMarks = value;
            }
        }
        public static bool LoadSurface
        {
            get
            {
                return bLoadSurface;
            }
            set
            {
                bLoadSurface = value;
            }
        }
        public static bool LoadTerrain
        {
            get
            {
                return bLoadTerrain;
            }
            set
            {
                bLoadTerrain = value;
            }
        }
        /// <summary>
        /// The asphalt and concrete flags for both runway and taxiway are independent, and nothing
        /// prevents both being true or both false.
        /// </summary>
        public static bool LoadAsphaltRunway
        {
            get
            {
                return bLoadAspRun;
            }
            set
            {
                bLoadAspRun = value;
            }
        }
        public static bool LoadConcreteRunway
        {
            get
            {
                return bLoadConRun;
            }
            set
            {
                bLoadConRun = value;
            }
        }
        public static bool LoadRunwayDetail
        {
            get
            {
                return bLoadRunDetail;
            }
            set
            {
                bLoadRunDetail = value;
            }
        }
        public static bool LoadRunwayMarks
        {
            get
            {
                return bLoadRunMarks;
            }
            set
            {
                bLoadRunMarks = value;
            }
        }
        public static bool LoadAsphaltTaxiway
        {
            get
            {
                return bLoadAspTaxi;
            }
            set
            {
                bLoadAspTaxi = value;
            }
        }
        public static bool LoadConcreteTaxiway
        {
            get
            {
                return bLoadConTaxi;
            }
            set
            {
                bLoadConTaxi = value;
            }
        }
        public static bool LoadTaxiwayDetails
        {
            get
            {
                return bLoadTaxiDetail;
            }
            set
            {
                bLoadTaxiDetail = value;
            }
        }
        public static bool LoadTaxiwayMarks
        {
            get
            {
                return bLoadTaxiMarks;
            }
            set
            {
                bLoadTaxiMarks = value;
            }
        }
        /// <summary>
        /// The rain, thunder and wind flags all start false and have no side effects when set.
        /// </summary>
        public static bool LoadRain
        {
            get
            {
                return bLoadRain;
            }
            set
            {
                bLoadRain = value;
            }
        }
        public static bool LoadThunder
        {
            get
            {
                return bLoadThunder;
            }
            set
            {
                bLoadThunder = value;
            }
        }
        public static bool LoadWind
        {
            get
            {
                return bLoadWind;
            }
            set
            {
                bLoadWind = value;
            }
        }
                  /// <summary>
                  /// Latitude and longitude are kept as text, so this class does no parsing or
                  /// range checking of them.
                  /// </summary>
                  public static string BriefingLat
        {
            get
            {
                return strBriefLat;
            }
            set
            {
                strBriefLat = value;
            }
        }
        public static string BriefingLont
        {
            get
            {
                return strBriefLont;
            }
            set
            {
                strBriefLont = value;
            }
        }
        /// <summary>
        /// Starts at 0.0; any double, including a negative one, is accepted.
        /// </summary>
        public static double BriefingZoom
        {
            get
            {
                return dBriefZoom;
            }
            set
            {
                dBriefZoom = value;
            }
        }
               /// <summary>
               /// Starts false, so audio reads as off until a caller sets it.
               /// </summary>
               public static bool EnableAudio
        {
            get
            {
                return bAudio;
            }
            set
            {
                bAudio = value;
            }
        }
        public static bool EnableP3DVis
        {
            get
            {
                return bP3DVis;
            }
            set
            {
                bP3DVis = value;
            }
        }
        public static bool EnableHaze
        {
            get
            {
                return bHaze;
            }
            set
            {
                bHaze = value;
            }
        }
        public static bool EnableBlock
        {
            get
            {
                return bBlock;
            }
            set
            {
                bBlock = value;
            }
        }
        public static string Parking
        {
            get
            {
                return strParking;
            }
            set
            {
                strParking = value;
            }
        }
        /// <summary>
        /// Kept as text, so a value that is not a number is stored unchanged.
        /// </summary>
        public static string CruiseAltitude
        {
            get
            {
                return strCruiseAlt;
            }
            set
            {
                strCruiseAlt = value;
            }
        }
        public static string FlightType
        {
            get
            {
                return strFlightType;
            }
            set
            {
                strFlightType = value;
            }
        }
        /// <summary>
        /// Any string is stored, including an empty one or null.
        /// </summary>
        public static string MapIcao
        {
            get
            {
                return strMapIcao;
            }
            set
            {
                strMapIcao = value;
            }
        }
         public static string MapLatitude
        {
            get
            {
                return strMapLat;
            }
            set
            {
                strMapLat = value;
            }
        }
        public static string MapLongitude
        {
            get
            {
                return strMapLont;
            }
            set
            {
                strMapLont = value;
            }
        }
        /// <summary>
        /// Shares no state with ThemeID or ServerThemeID; they are set separately.
        /// </summary>
        public static bool RunServerTheme
        {
            get
            {
                return bRunServerTheme;
            }
            set
            {
                bRunServerTheme = value;
            }
        }
        
        
        
        public static bool ShowRadar
        {
            get
            {
                return bRadar;
            }
            set
            {
                bRadar = value;
            }
        }
        /// <summary>
        /// Accepts any int. Used as an index into the four-entry old radar tables, only 0 to 3 stay
        /// in range.
        /// </summary>
        public static int OldRadarRng
        {
            get
            {
                return intOldRadarRng;
            }
            set
            {
                intOldRadarRng = value;
            }
        }
        /// <summary>
        /// Accepts any int. Against the seven-entry DL radar tables, only 0 to 6 stay in range.
        /// </summary>
        public static int DLRadarRng
        {
            get
            {
                return intDLRadarRng;
            }
            set
            {
                intDLRadarRng = value;
            }
        }
        public static bool UseOldRadar
        {
            get
            {
                return bUserOldRadar;
            }
            set
            {
                bUserOldRadar = value;
            }
        }
       /// <summary>
       /// The three radar zoom bitmaps are shared references, so every reader gets the same object.
       /// The setter only swaps the reference, so disposing a replaced bitmap is up to whoever held
       /// it.
       /// </summary>
       public static System.Drawing.Bitmap RadarZoomSmall
        {
            get
            {
                return radZoomSml;
            }
            set
            {
                radZoomSml = value;
            }
        }
        public static System.Drawing.Bitmap RadarZoomMed
        {
            get
            {
                return radZoomMed;
            }
            set
            {
                radZoomMed = value;
            }
        }
        public static System.Drawing.Bitmap RadarZoomLarge
        {
            get
            {
                return radZoomLg;
            }
            set
            {
                radZoomLg = value;
            }
        }
        /// <summary>
        /// Independent of FlightPlan, so this can be true while no plan is set and FlightPlan is
        /// still null.
        /// </summary>
        public static bool UseFlightPlan
        {
            get
            {
                return bUseFlightPlan;
            }
            set
            {
                bUseFlightPlan = value;
            }
        }
        public static string FlightPlan
        {
            get
            {
                return strFlightPlan;
            }
            set
            {
                strFlightPlan = value;
            }
        }
        public static string WeatherTextures
        {
            get
            {
                return strWeatherTexture;
            }
            set
            {
                strWeatherTexture = value;
            }
        }
        /// <summary>
        /// Starts at 0 and accepts any int; against the four-entry CloudsResFolder table, only 0 to
        /// 3 stay in range.
        /// </summary>
        public static int TextureResolution
        {
            get
            {
                return intTextureRes;
            }
            set
            {
                intTextureRes = value;
            }
        }
        public static int TextureDirectX
        {
            get
            {
                return intDirectX;
            }
            set
            {
                intDirectX = value;
            }
        }
        /// <summary>
        /// Starts false; as a 0 or 1 choice it would match the two-entry SkyType table.
        /// </summary>
        public static bool TextureHDR
        {
            get
            {
                return bHDR;
            }
            set
            {
                bHDR = value;
            }
        }
        /// <summary>
        /// The tool-menu ints all start at 0 and are stored without range checks.
        /// </summary>
        public static int ToolUprWindDir
        {
            get
            {
                return toolUprWindDir;
            }
            set
            {
                toolUprWindDir = value;
            }
        }
        public static int ToolEnableFog
        {
            get
            {
                return toolFog;
            }
            set
            {
                toolFog = value;
            }
        }
        public static int ToolSurfaceVisibility
        {
            get
            {
                return toolVis;
            }
            set
            {
                toolVis = value;
            }
        }
        public static int ToolWindDirection
        {
            get
            {
                return toolWindDir;
            }
            set
            {
                toolWindDir = value;
            }
        }
        public static int ToolWindSpeed
        {
            get
            {
                return toolWindSpd;
            }
            set
            {
                toolWindSpd = value;
            }
        }
        public static int ToolCloudTurbulence
        {
            get
            {
                return toolCldTurb;
            }
            set
            {
                toolCldTurb = value;
            }
        }
        public static int ToolCloudShear
        {
            get
            {
                return toolCldShear;
            }
            set
            {
                toolCldShear = value;
            }
        }
        public static int ToolCloudCoverage
        {
            get
            {
                return toolCldCov;
            }
            set
            {
                toolCldCov = value;
            }
        }
        
        public static bool EnableUnstable
        {
            get
            {
                return bUnstable;
            }
            set
            {
                bUnstable = value;
            }
        }
        /// <summary>
        /// Starts at 0, which picks the first entry of the three-entry map tables; only 0 to 2 stay
        /// in range there.
        /// </summary>
        public static int MapSizeIndex
        {
            get
            {
                return intMapSize;
            }
            set
            {
                intMapSize = value;
            }
        }
        public static string GlobalWeather
        {
            get
            {
                return strGlobalWeather;
            }
            set
            {
                strGlobalWeather = value;
            }
        }
        public static string ThemeName
        {
            get
            {
                return strThemeName;
            }
            set
            {
                strThemeName = value;
            }
        }
        /// <summary>
        /// ThemeID and ServerThemeID are separate fields, and setting one never updates the other.
        /// </summary>
        public static string ThemeID
        {
            get
            {
                return strThemeID;
            }
            set
            {
                strThemeID = value;
            }
        }
        public static string ServerThemeID
        {
            get
            {
                return strServerThemeID;
            }
            set
            {
                strServerThemeID = value;
            }
        }
        /// <summary>
        /// FlightPlanID and ServerFlightPlanID are likewise separate, with no sync between them.
        /// </summary>
        public static string FlightPlanID
        {
            get
            {
                return strPlanID;
            }
            set
            {
                strPlanID = value;
            }
        }
        public static string ServerFlightPlanID
        {
            get
            {
                return strServerPlanID;
            }
            set
            {
                strServerPlanID = value;
            }
        }
        /// <summary>
        /// The three visibility strings are stored as given, so nothing checks them against the
        /// Visibility table.
        /// </summary>
        public static string LowVis
        {
            get
            {
                return strLoVis;
            }
            set
            {
                strLoVis = value;
            }
        }
        public static string MidVis
        {
            get
            {
                return strMidVis;
            }
            set
            {
                strMidVis = value;
            }
        }
        public static string UpperVis
        {
            get
            {
                return strUprVis;
            }
            set
            {
                strUprVis = value;
            }
        }
        public static string SurfaceWind
        {
            get
            {
                return strSurfWind;
            }
            set
            {
                strSurfWind = value;
            }
        }
        public static string LowWInd
        {
            get
            {
                return strLoWind;
            }
            set
            {
                strLoWind = value;
            }
        }
        public static string MidWind
        {
            get
            {
                return strMidWind;
            }
            set
            {
                strMidWind = value;
            }
        }
        public static string UpperWind
        {
            get
            {
                return strUprWind;
            }
            set
            {
                strUprWind = value;
            }
        }
        /// <summary>
        /// A string kept apart from the WindTurbulence table, so it can hold any text, not only a
        /// table code.
        /// </summary>
        public static string WindTrub
        {
            get
            {
                return strWindTurb;
            }
            set
            {
                strWindTurb = value;
            }
        }
        public static string LowCloudTurb
        {
            get
            {
                return strLoCldTurb;
            }
            set
            {
                strLoCldTurb = value;
            }
        }
        public static string HighCloudTurb
        {
            get
            {
                return strHiCldTurb;
            }
            set
            {
                strHiCldTurb = value;
            }
        }
        public static string StormTurb
        {
            get
            {
                return strStormTurb;
            }
            set
            {
                strStormTurb = value;
            }
        }
        
        public static bool EnableDetailMap
        {
            get
            {
                return bDetailMap;
            }
            set
            {
                bDetailMap = value;
            }
        }
        /// <summary>
        /// Accepts any int; against the nine-entry CloudOpacity table, only 0 to 8 stay in range.
        /// </summary>
        public static int CirrusOpacity
        {
            get
            {
                return intCirrus;
            }
            set
            {
                intCirrus = value;
            }
        }
        public static int CumulusOpacity
        {
            get
            {
                return intCumulus;
            }
            set
            {
                intCumulus = value;
            }
        }
        public static bool EnableGustyWinds
        {
            get
            {
                return bGusty;
            }
            set
            {
                bGusty = value;
            }
        }
        public static bool EnableLog
        {
            get
            {
                return bLog;
            }
            set
            {
                bLog = value;
            }
        }
        public static bool EnableNotifications
        {
            get
            {
                return bNotify;
            }
            set
            {
                bNotify = value;
            }
        }
        /// <summary>
        /// Like the radar bitmaps, the map bitmaps are shared by reference, and replacing one does
        /// not dispose the previous image.
        /// </summary>
        public static System.Drawing.Bitmap BackupMap
        {
            get
            {
                return bitBackupMap;
            }
            set
            {
                bitBackupMap = value;
            }
        }
        public static System.Drawing.Bitmap WeatherMap
        {
            get
            {
                return bitWeatherMap;
            }
            set
            {
                bitWeatherMap = value;
            }
        }
        public static System.Drawing.Bitmap FlightPlanMap
        {
            get
            {
                return bitFlightPlan;
            }
            set
            {
                bitFlightPlan = value;
            }
        }
        /// <summary>
        /// A single string, separate from the BriefingMetars list.
        /// </summary>
        public static string Metar
        {
            get
            {
                return strMetar;
            }
            set
            {
                strMetar = value;
            }
        }
        public static string Latitude
        {
            get
            {
                return strLat;
            }
            set
            {
                strLat = value;
            }
        }
        public static string Longitude
        {
            get
            {
                return strLont;
            }
            set
            {
                strLont = value;
            }
        }
        /// <summary>
        /// Starts false until code sets it.
        /// </summary>
        public static bool InitialSetup
        {
            get
            {
                return bInitialSetup;
            }
            set
            {
                bInitialSetup = value;
            }
        }
        public static bool RunFSX
        {
            get
            {
                return bRunFSX;
            }
            set
            {
                bRunFSX = value;
            }
        }
        public static bool RunP3D
        {
            get
            {
                return bRunP3D;
            }
            set
            {
                bRunP3D = value;
            }
        }
        public static bool RunP3D2
        {
            get
            {
                return bRunP3D2;
            }
            set
            {
                bRunP3D2 = value;
            }
        }
        /// <summary>
        /// Null until assigned. startapplication appends "\fsx.exe" to this value, so a null or
        /// wrong folder makes the process start fail.
        /// </summary>
        public static string FSXFolder
        {
            get
            {
                return strFSXFolder;
            }
            set
            {
                strFSXFolder = value;
            }
        }
        public static string P3DFolder
        {
            get
            {
                return strP3DFolder;
            }
            set
            {
                strP3DFolder = value;
            }
        }
        public static string P3D2Folder
        {
            get
            {
                return strP3D2Folder;
            }
            set
            {
                strP3D2Folder = value;
            }
        }
        /// <summary>
        /// The stored text is kept as given, and no rule here adds or removes a trailing separator.
        /// </summary>
        public static string REXTDFolder
        {
            get
            {
                return strREXTDFolder;
            }
            set
            {
                strREXTDFolder = value;
            }
        }
        public static string MyDocumentFolder
        {
            get
            {
                return strMyDocumentFolder;
            }
            set
            {
                strMyDocumentFolder = value;
            }
        }
        /// <summary>
        /// Reads and writes the profile-name field, strProfileName.
        /// </summary>
        public static string UserProfile
        {
            get
            {
                return strProfileName;
            }
            set
            {
                strProfileName = value;
            }
        }
        public static string Email
        {
            get
            {
                return strEmail;
            }
            set
            {
                strEmail = value;
            }
        }
       
        /// <summary>
        /// Backs InstallTextures, which is declared earlier in the class; it starts false.
        /// </summary>
        static bool bInstallText;
        static bool bBetaCode;
        static string strBetaCode;
        /// <summary>
        /// ReqBetaCode and BetaCode are independent, so the flag can be true while the code text is
        /// still null.
        /// </summary>
        public static bool ReqBetaCode
        {
            get
            {
                return bBetaCode;
            }
            set
            {
                bBetaCode = value;
            }
        }
        public static string BetaCode
        {
            get
            {
                return strBetaCode;
            }
            set
            {
                strBetaCode = value;
            }
        }
       
        #endregion
    }
}
