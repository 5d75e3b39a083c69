/*
 * Builds cloud layer strings for one weather type by reading its row from tlkpWeather and joining
 * coverage, condition code, base, height, top, turbulence, precipitation and icing columns in a
 * fixed order. The EnableUnstable flag chooses between the stable and unstable column sets.
 * Turbulence codes are looked up in arrays on a new globalsettings object, using indices held in
 * static settings. Each public method catches any exception, logs the method name and exception
 * text through errorhandling, and returns whatever its result field holds. Result fields are not
 * reset per call, so a type with no matching row returns what an earlier call left there, or null.
 */
using System;
using System.Data.SqlClient;


namespace welleria.functions
{
    internal class clouds
    {
        #region Cloud Textures      
        string strSql, strCld0, strCld1, strCld2, strFog, strCov, strHgt, strTurb, strIce;
        SqlDataReader myRead;
        database myDB;
        globalsettings mySet;
        errorhandling myErr;
        /// <summary>
        /// Fog layer: coverage comes from cldcov0, a literal 001 stands where the other layers use
        /// their height column, and turbulence is taken at level L. The last matching row wins.
        /// </summary>
        public string getFogLevel(string strWxType)
        {
            try{
                strSql = "select * from tlkpWeather where wxtype = '" + sqlText(strWxType) + "'";
                myDB = new database(); myRead = myDB.readData(strSql);
                while (myRead.Read())
                {               
                    // Unstable mode replaces the cldstable0 code with cldunstable0 in both places;
                    // the rest of the string is the same.
                    if (!globalsettings.EnableUnstable) {
                        strFog = " " + (myRead["cldcov0"].ToString()) + (myRead["cldstable0"].ToString()) + (myRead["cldbase0"].ToString()) + "&" + (myRead["cldstable0"].ToString());
                        strFog = strFog + "001" + (myRead["cldtop0"].ToString()) + getCloudTurbulence(strWxType, "L") + (myRead["preciprate"].ToString()) + (myRead["preciptype"].ToString()) + "000" + (myRead["cldice0"].ToString());
                    }
                    else {
                        strFog = " " + (myRead["cldcov0"].ToString()) + (myRead["cldunstable0"].ToString()) + (myRead["cldbase0"].ToString()) + "&" + (myRead["cldunstable0"].ToString());
                        strFog = strFog + "001" + (myRead["cldtop0"].ToString()) + getCloudTurbulence(strWxType, "L") + (myRead["preciprate"].ToString()) + (myRead["preciptype"].ToString()) + "000" + (myRead["cldice0"].ToString());
                    }
                }
                myRead.Close();
            }
            catch (Exception e) { myErr = new errorhandling(); myErr.errorHandling("clouds.getFogLevel() - " + e.ToString()); }
            return strFog;
        }
        
        /// <summary>
        /// Surface layer: unlike the other levels, coverage comes from the caller. strCldTurb is an
        /// index into the low cloud turbulence table, so "2" selects its third entry.
        /// </summary>
        public string getCloudLevel0(string strWxType, string strCldCov, string strCldTurb) {
            try{
                strSql = "select * from tlkpWeather where wxtype = '" + sqlText(strWxType) + "'";
                myDB = new database(); myRead = myDB.readData(strSql);
                while (myRead.Read()) {
                    if (!globalsettings.EnableUnstable) {
                        strCld0 = " " + strCldCov + (myRead["cldstable0"].ToString()) + (myRead["cldbase0"].ToString()) + "&" + (myRead["cldstable0"].ToString());
                        strCld0 = strCld0 + (myRead["cldhgt0"].ToString()) + (myRead["cldtop0"].ToString()) + getSurfaceCloudTurbulence(strCldTurb) + (myRead["preciprate"].ToString()) + (myRead["preciptype"].ToString()) + "000" + (myRead["cldice0"].ToString());
                    }
                    else {
                        strCld0 = " " + strCldCov + (myRead["cldunstable0"].ToString()) + (myRead["cldbase0"].ToString()) + "&" + (myRead["cldunstable0"].ToString());
                        strCld0 = strCld0 + (myRead["cldhgt0"].ToString()) + (myRead["cldtop0"].ToString()) + getSurfaceCloudTurbulence(strCldTurb) + (myRead["preciprate"].ToString()) + (myRead["preciptype"].ToString()) + "000" +(myRead["cldice0"].ToString());
                    }
                }
                myRead.Close();
            }
            catch (Exception e)
            {
                myErr = new errorhandling();
                myErr.errorHandling("clouds.getCloudLevel0() - " + e.ToString());
            }
            return strCld0;
        }
        
        /// <summary>
        /// Middle layer: in unstable mode, coverage and base come from cldcovu1 and cldbaseu1.
        /// "VN000" takes the place of the precipitation columns, and strCldCov is not read.
        /// </summary>
        public string getCloudLevel1(string strWxType, string strCldCov)
        {
            try{
                strSql = "select * from tlkpWeather where wxtype = '" + sqlText(strWxType) + "'";
                myDB = new database(); myRead = myDB.readData(strSql);
                while (myRead.Read())
                {
                    if (!globalsettings.EnableUnstable) {
                        strCld1 = " " + (myRead["cldcov1"].ToString()) + (myRead["cldstable1"].ToString()) + (myRead["cldbase1"].ToString()) + "&" + (myRead["cldstable1"].ToString());
                        strCld1 = strCld1 + (myRead["cldhgt1"].ToString()) + (myRead["cldtop1"].ToString()) + getCloudTurbulence(strWxType, "M") + "VN000" +(myRead["cldice1"].ToString());
                    }
                    else {
                        strCld1 = " " + (myRead["cldcovu1"].ToString()) + (myRead["cldunstable1"].ToString()) + (myRead["cldbaseu1"].ToString()) + "&" + (myRead["cldunstable1"].ToString());
                        strCld1 = strCld1 + (myRead["cldhgt1"].ToString()) + (myRead["cldtop1"].ToString()) + getCloudTurbulence(strWxType, "M") + "VN000" +(myRead["cldice1"].ToString());
                    }
                }
                myRead.Close();
            }
            catch (Exception e)
            {
                myErr = new errorhandling();
                myErr.errorHandling("clouds.getCloudLevel1() - " + e.ToString());
            }
            return strCld1;
        }

        /// <summary>
        /// High layer with the same shape as level 1, using the level 2 columns and turbulence at
        /// level H.
        /// </summary>
        public string getCloudLevel2(string strWxType)
        {
            try{
                strSql = "select * from tlkpWeather where wxtype = '" + sqlText(strWxType) + "'";
                myDB = new database(); myRead = myDB.readData(strSql);
                while (myRead.Read())
                {
                    if (!globalsettings.EnableUnstable) {
                        strCld2 = " " + (myRead["cldcov2"].ToString()) + (myRead["cldstable2"].ToString()) +(myRead["cldbase2"].ToString()) + "&" + (myRead["cldstable2"].ToString());
                        strCld2 = strCld2 + (myRead["cldhgt2"].ToString()) + (myRead["cldtop2"].ToString()) + getCloudTurbulence(strWxType, "H") + "VN000" + (myRead["cldice2"].ToString());
                    }
                    else {
                        strCld2 = " " + (myRead["cldcovu2"].ToString()) + (myRead["cldunstable2"].ToString()) + (myRead["cldbaseu2"].ToString()) + "&" + (myRead["cldunstable2"].ToString());
                        strCld2 = strCld2 + (myRead["cldhgt2"].ToString()) + (myRead["cldtop2"].ToString()) + getCloudTurbulence(strWxType, "H") + "VN000" +(myRead["cldice2"].ToString());
                    }
                }
                myRead.Close();
            }
            catch (Exception e)
            {
                myErr = new errorhandling();
                myErr.errorHandling("clouds.getCloudLevel2() - " + e.ToString());
            }
            return strCld2;
        }

        /// <summary>
        /// Doubles single quotes so the weather type stays within its quoted literal; null becomes
        /// empty.
        /// </summary>
        private string sqlText(string strVal)
        {
            return (strVal ?? "").Replace("'", "''");
        }
        
        /// <summary>
        /// Storm types LST, MST and HST use the storm table whatever the height. Otherwise H and M
        /// both read the high cloud table and L reads the low one. Any other letter leaves strTurb
        /// at its previous value. A non-numeric or out-of-range setting throws, and the calling
        /// method's catch logs it.
        /// </summary>
        private string getCloudTurbulence(string strWx, string strHgt)
        {   
            mySet = new globalsettings();
            switch(strWx)
            {
                case "LST": case "MST": case "HST":
                    strTurb = mySet.StormTurbulence[Convert.ToInt32(globalsettings.StormTurb)]; break;
                default:
                    if (strHgt == "H") { strTurb =  mySet.HighCloudTurbulence[Convert.ToInt32(globalsettings.HighCloudTurb)]; }
                    else if (strHgt == "M") { strTurb =  mySet.HighCloudTurbulence[Convert.ToInt32(globalsettings.HighCloudTurb)]; }
                    else if (strHgt == "L") { strTurb =  mySet.LowCLoudTurbulence[Convert.ToInt32(globalsettings.LowCloudTurb)]; }
                    break;
            }  
            return strTurb;
        }

        /// <summary>
        /// Converts the caller's text to an index into the low cloud table. Non-numeric text throws
        /// FormatException, which getCloudLevel0 catches and logs.
        /// </summary>
        private string getSurfaceCloudTurbulence(string strVal)
        {
            mySet = new globalsettings();
            strVal = mySet.LowCLoudTurbulence[Convert.ToInt32(strVal)];
            return strVal;
        }
       
        /// <summary>
        /// Picks a random coverage digit for a weather type and level. Next excludes its upper
        /// bound, so at level 1 LR/LS give 4 to 7, MR/MS give 5 or 6, HR/HS give 5 to 7, and LST,
        /// MST and HST give a fixed 5, 6 and 7. Any other level gives 1 to 7. Unlisted weather
        /// types return an empty string.
        /// </summary>
        private string getCloudCoverage(string strWx, int intLvl)
        {
            Random randNum = new Random();
            string strTex = "";
            switch(strWx)
            {
                case "LR":case "LS":
                    if (intLvl == 1) { strTex = randNum.Next(4, 8).ToString(); }
                    else{ strTex = randNum.Next(1, 8).ToString(); }
                    break;
                case "MR": case "MS":
                    if (intLvl == 1) { strTex = randNum.Next(5, 7).ToString(); }
                    else { strTex = randNum.Next(1, 8).ToString(); }
                    break;
                case "HR": case "HS":
                    if (intLvl == 1) { strTex = randNum.Next(5, 8).ToString(); }
                    else { strTex = randNum.Next(1, 8).ToString(); }
                    break;
                case "LST":
                    if (intLvl == 1) { strTex = "5"; }
                    else { strTex = randNum.Next(1, 8).ToString(); }
                    break;
                case "MST":
                    if (intLvl == 1) { strTex = "6"; }
                    else { strTex = randNum.Next(1, 8).ToString(); }
                    break;
                case "HST":
                    if (intLvl == 1) { strTex = "7"; }
                    else { strTex = randNum.Next(1, 8).ToString(); }
                    break;
            }
            return strTex;
        }
        #endregion
    }
}
