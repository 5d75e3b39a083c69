/*
 * Composes weather text for airports, locations and flight-plan waypoints by running stored
 * procedures or a lookup query through the database wrapper and reading each row with a data
 * reader. Temperature, dewpoint and pressure come from a remote web service through getRealTempDew
 * or getRealSurfaceTempDew, which fall back to local values from globalsettings when the service
 * fails or returns nothing. Wind direction comes from globalsettings rather than from the row, and
 * every text value passes through sqlText before it is placed in quotes. The SQL text, reader,
 * message and list fields are shared by all methods, so each call overwrites what the previous
 * call left in them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace welleria.functions
{
    internal class briefing
       {
         bool bDelay;
         int intCount;
         /// <summary>
         /// Working state reused by every query method, so a value held here is only valid until
         /// the next call on the same instance replaces it.
         /// </summary>
         string strSql, strMsg;    
         List<string> listTemp, listWx;    
         Dictionary<string, string> dicDelay;
         Dictionary<int, string> dicSigments;
         SqlDataReader myRead;
         DataSet myDS;
         DataView myDV;
         errorhandling myErr;

          #region Textural Briefing 
         /// <summary>
         /// Returns "ICAO - name" for the last matching row, or null when nothing matches.
         /// </summary>
         public string getAirport(string strLoc)
         {
             using(database myDB = new database())
             {
              strSql = "select icao, airportname, latitude, lontitude from tlkpAirports where icao = '" + sqlText(strLoc) + "'";
              myRead = myDB.readData(strSql);
              // Reset before reading so a call with no match returns null rather than text left in
              // the shared field by an earlier method.
              strMsg = null;
              while(myRead.Read()){
                    strMsg = myRead["icao"].ToString() + " - " + myRead["airportname"].ToString();
              }
              myRead.Close();
             }
            return strMsg;
         }

         /// <summary>
         /// Maps each non-empty delay column of the weather row to a one-letter key: wxdelay to W,
         /// visdelay to V, turbdelay to T and sheardelay to I. With no rows, or all columns empty,
         /// the dictionary is empty, never null. Dictionary.Add throws ArgumentException if a
         /// second row supplies a key that is already present.
         /// </summary>
         public Dictionary<string, string> getAirportDelay(string strLoc)
         {
             using (database myDB = new database())
             {
                 // A fresh dictionary per call, so a dictionary returned by an earlier call is not
                 // changed by this one.
                 dicDelay = new Dictionary<string, string>();
                 strSql = "proc_WELLERIA_GetAirportWeather " + globalsettings.ThemeID + ",'" + sqlText(strLoc) + "'";
                 myRead = myDB.readData(strSql);
                 while (myRead.Read())
                 {
                     if ((myRead["wxdelay"].ToString()).Length > 0) { dicDelay.Add("W", myRead["wxdelay"].ToString()); }
                     if ((myRead["visdelay"].ToString()).Length > 0) { dicDelay.Add("V", myRead["visdelay"].ToString()); }
                     if ((myRead["turbdelay"].ToString()).Length > 0) { dicDelay.Add("T", myRead["turbdelay"].ToString()); }
                     if ((myRead["sheardelay"].ToString()).Length > 0) { dicDelay.Add("I", myRead["sheardelay"].ToString()); }
                 }
                 myRead.Close();
             }
             return dicDelay;
         }

         /// <summary>
         /// Numbers each returned row from 0 in reader order and stores its sig and sigmsg columns
         /// joined by a dash, so rows (A, x) and (B, y) give {0: "A-x", 1: "B-y"}. No rows gives an
         /// empty dictionary.
         /// </summary>
         public Dictionary<int, string> getAirportSigments(string strLoc)
         {
             using (database myDB = new database())
             {
                 // The counter is a field, so it must be zeroed here or the keys would continue
                 // from where the previous call stopped.
                 intCount = 0;
                 dicSigments = new Dictionary<int, string>();
                 strSql = "proc_WELLERIA_GetAirportSigmets " + globalsettings.ThemeID + ",'" + sqlText(strLoc) + "'";
                 myRead = myDB.readData(strSql);
                 while (myRead.Read())
                 {
                     dicSigments.Add(intCount,(myRead["sig"].ToString()) + "-" + (myRead["sigmsg"].ToString()));
                     intCount++;
                 }
                 myRead.Close();
             }
             return dicSigments;
         }
       
         /// <summary>
         /// Builds a METAR-style line. Only the last row read survives, and with no rows null is
         /// returned.
         /// </summary>
         public string getWeatherMetar(string strLoc)
         {
             using(database myDB = new database())
             {
                // Same procedure as getAirportDelay and getTexturalBriefing, so all three read the
                // same weather row layout.
                strSql = "proc_WELLERIA_GetAirportWeather " + globalsettings.ThemeID + ",'"+ sqlText(strLoc) +"'";
                myRead = myDB.readData(strSql);
                strMsg = null;
                while (myRead.Read())
                {
                    listTemp = new List<string>();
                    // Expects three entries: temperature, dewpoint and pressure.
                    listTemp = getRealTempDew(strLoc, (myRead["lat"].ToString()), (myRead["lont"].ToString()));
                    // Month and day are padded to two characters by formatDateTime, so month "3"
                    // and day "7" become "03" and "07" after the year.
                    strMsg = strLoc + " " + (myRead["year"].ToString()) + formatDateTime((myRead["mo"].ToString())) + formatDateTime((myRead["day"].ToString()));
                    strMsg = strMsg + " " + formatDateTime((myRead["time"].ToString())) +"Z";
                    // Direction comes from the global setting and is padded to three digits,
                    // followed by the speed padded to two, so 45 degrees at 8 knots reads
                    // "04508KTS".
                    strMsg = strMsg + " "+ formatWindDir(globalsettings.ToolUprWindDir.ToString())+ formatDateTime((myRead["wndspd"].ToString()))+ "KTS";
                    strMsg = strMsg + " "+ (myRead["vismetar"].ToString());
                    // For anything other than CLR, the weather code is written first, then cldft
                    // joined directly to cldmetar with no space between them.
                    if ((myRead["cldmetar"]).ToString() != "CLR")
                    {
                        strMsg = strMsg + " " + (myRead["wxmetar"].ToString());
                        strMsg = strMsg + " " + (myRead["cldft"].ToString()) + (myRead["cldmetar"].ToString());
                    }
                    else { strMsg += " CLR"; }
                    // Only the first three entries are read; extra service rows add entries that
                    // are never used here.
                    strMsg = strMsg + " "+ listTemp[0] +"/"+ listTemp[1];
                    strMsg = strMsg + " Q" + listTemp[2];
                }
                myRead.Close();
             }
             return strMsg;
         }

         /// <summary>
         /// Queries by the given coordinates, but asks the surface service using the lat and lont
         /// columns of the returned row. strLoc is only the label at the start of the text. The
         /// last row read decides the result, and no rows gives null.
         /// </summary>
         public string getLocationWeather(string strLoc, string strLat, string strLont)
         {
             using (database myDB = new database())
             {
                 strSql = "proc_WELLERIA_GetLocationWeather " + globalsettings.ThemeID + ",'" + sqlText(strLat) + "','" + sqlText(strLont) + "'";
                 myRead = myDB.readData(strSql);
                 strMsg = null;
                 while (myRead.Read())
                 {
                     listTemp = new List<string>();
                     listTemp = getRealSurfaceTempDew((myRead["lat"].ToString()), (myRead["lont"].ToString()));
                     strMsg = strLoc + " " + (myRead["year"].ToString()) + formatDateTime((myRead["mo"].ToString())) + formatDateTime((myRead["day"].ToString()));
                     strMsg = strMsg + " " + formatDateTime((myRead["time"].ToString())) + "Z";
                     strMsg = strMsg + " " + formatWindDir(globalsettings.ToolUprWindDir.ToString()) + formatDateTime((myRead["wndspd"].ToString())) + "KTS";
                     strMsg = strMsg + " " + (myRead["vismetar"].ToString());
                     if ((myRead["cldmetar"]).ToString() != "CLR") { 
                         strMsg = strMsg + " " + (myRead["wxmetar"].ToString());
                         strMsg = strMsg + " " + (myRead["cldft"].ToString()) + (myRead["cldmetar"].ToString());
                     }
                     else { strMsg += " CLR"; }
                     // The dewpoint is the integer temperature minus a random 3 to 9, because Next
                     // excludes its upper bound, so a temperature of 15 gives 6 to 12.
                     // Convert.ToInt32 throws FormatException if the temperature text is not a
                     // whole number.
                     Random randNum = new Random();
                     strMsg = strMsg + " " + listTemp[0] + "/" + (Convert.ToInt32(listTemp[0]) - randNum.Next(3, 10));
                     // Pressure comes from the row's press column with no Q prefix, unlike
                     // getWeatherMetar.
                     strMsg = strMsg + " " + (myRead["press"].ToString());
                 }
                 myRead.Close();
             }
             return strMsg;
         }

       /// <summary>
       /// Builds a briefing in sentences from the same weather row as getWeatherMetar, naming the
       /// place by the airport column rather than strLoc. Only the last row read survives, and no
       /// rows returns null.
       /// </summary>
       public string getTexturalBriefing(string strLoc)
        {
           using(database myDB = new database())
             {
                strSql = "proc_WELLERIA_GetAirportWeather " + globalsettings.ThemeID + ",'"+ sqlText(strLoc) +"'";
                myRead = myDB.readData(strSql);
                strMsg = null;
                while (myRead.Read())
                {
                    listTemp = new List<string>();
                    listTemp = getRealTempDew(strLoc, (myRead["lat"].ToString()), (myRead["lont"].ToString()));
                    strMsg = "Weather Briefing for..."+ (myRead["airport"].ToString())+". ";              
                    strMsg = strMsg +" At..."+formatDateTime((myRead["time"].ToString())) +" zulu. ";
                    strMsg = strMsg +" Wind: "+formatWindDir(globalsettings.ToolUprWindDir.ToString()) +" degrees at "+ formatDateTime((myRead["wndspd"].ToString())) +" knots.";
                    // An empty vismsg falls back to a fixed 20 statute miles.
                    if ((myRead["vismsg"]).ToString() != "")
                    {
                        strMsg = strMsg + " Visibility: " + (myRead["vismsg"].ToString()) + ". ";
                    }
                    else { strMsg += " Visibility: 20 statute miles. "; }
                    // Alerts are built from visdelay, wxdelay and sheardelay only; turbdelay does
                    // not appear in this text.
                    if ((myRead["visdelay"]).ToString() != "")
                    {
                        strMsg = strMsg + " Airport Alert: " + (myRead["visdelay"].ToString()) + ". ";
                    }
                    // Cloud base and weather conditions appear only when cldmsg differs from the
                    // exact, case-sensitive text "clear skies".
                    if ((myRead["cldmsg"]).ToString() != "clear skies")
                    {
                        strMsg = strMsg + " Clouds: " + (myRead["cldmsg"].ToString()) + " at " + (myRead["cldbase"].ToString()) + ". ";
                        strMsg = strMsg + " Weather: "+(myRead["wxcond"].ToString())+". ";
                    }
                    else { strMsg += " Weather: clear skies with no clouds. "; }
                    if ((myRead["wxdelay"]).ToString() != "")
                    {
                        strMsg = strMsg + " Airport Alert: " + (myRead["wxdelay"].ToString()) + ". ";
                    }
                    if ((myRead["sheardelay"]).ToString() != "")
                    {
                        strMsg = strMsg + " Airport Alert: " + (myRead["sheardelay"].ToString()) + ". ";
                    }
                    // These values come from getRealTempDew, so they may be the local fallback
                    // values from globalsettings.
                    strMsg = (strMsg + " Temperature: " + listTemp[0] + ". Dewpoint: " + listTemp[1] + ". ");
                    strMsg = strMsg + " Altimeter: " + listTemp[2] + " millibars.";
                    if ((myRead["wxsig"]).ToString() != "")
                    {
                        // The end hour is the current UTC hour plus two, unpadded and wrapping
                        // past midnight, so at 23:10 UTC it reads 1. The start hour is the row
                        // time padded to two digits.
                        strMsg = strMsg + " Sigmet Alert: valid from " + formatDateTime((myRead["time"].ToString())) + " zulu until " + (DateTime.UtcNow.AddHours(2).Hour.ToString()) + " zulu. " + (myRead["wxsig"].ToString()) + ". ";
                    }
                }
                myRead.Close();
             }
            
            return strMsg;
        }

       /// <summary>
       /// Waypoint form of the briefing. The procedure also takes the current flight plan, strLoc
       /// is the spoken name, and there are no airport alert lines. Temperature comes from the
       /// surface service, the dewpoint is derived as in getLocationWeather, and the altimeter is
       /// the row's press column.
       /// </summary>
       public string getTexturalBriefingWaypoint(string strLoc)
       {
           using (database myDB = new database())
           {
               strSql = "proc_WELLERIA_GetWaypointWeather " + globalsettings.ThemeID + "," + globalsettings.FlightPlanID + ",'" + sqlText(strLoc) + "'";
               myRead = myDB.readData(strSql);
               strMsg = null;
               while (myRead.Read())
               {
                   listTemp = new List<string>();
                   listTemp = getRealSurfaceTempDew((myRead["lat"].ToString()), (myRead["lont"].ToString()));
                   strMsg = "Weather Briefing for..." + (strLoc) + ". ";
                   strMsg = strMsg + " At..." + formatDateTime((myRead["time"].ToString())) + " zulu. ";
                   strMsg = strMsg + " Wind: " + formatWindDir(globalsettings.ToolUprWindDir.ToString()) + " degrees at " + formatDateTime((myRead["wndspd"].ToString())) + " knots. ";
                   if ((myRead["vismsg"]).ToString() != "")
                   {
                       strMsg = strMsg + " Visibility: " + (myRead["vismsg"].ToString()) + ". ";
                   }
                   else { strMsg += " Visibility: 20 statute miles. "; }
                   if ((myRead["cldmsg"]).ToString() != "clear skies")
                   {
                       strMsg = strMsg + " Clouds: " + (myRead["cldmsg"].ToString()) + " at " + (myRead["cldbase"].ToString()) + ". ";
                       strMsg = strMsg + " Weather: " + (myRead["wxcond"].ToString()) + ". ";
                   }
                   else { strMsg += " Weather: clear skies with no clouds."; }

                   Random randNum = new Random();
                   strMsg = strMsg + " Temperature: " + listTemp[0] + ". Dewpoint: " + (Convert.ToInt32(listTemp[0]) - randNum.Next(3, 10)) + ". ";
                   strMsg = strMsg + " Altimeter: " + (myRead["press"].ToString()) + " millibars. ";
                   if ((myRead["wxsig"]).ToString() != "")
                   {
                       strMsg = strMsg + " Sigmet Alert: valid from " + formatDateTime((myRead["time"].ToString())) + " zulu until " + (DateTime.UtcNow.AddHours(2).Hour.ToString()) + " zulu. " + (myRead["wxsig"].ToString()) + ". ";
                   }
               }
               myRead.Close();
           }

           return strMsg;
       }       
       #endregion

        #region subs

       /// <summary>
       /// Doubles every single quote so the value stays inside the surrounding quoted literal, for
       /// example O'Hare becomes O''Hare; null becomes an empty string.
       /// </summary>
       private string sqlText(string strVal)
       {
           return (strVal ?? "").Replace("'", "''");
       }

       /// <summary>
       /// Pads only values of one character or less to two, so "7" gives "07", "12" is unchanged
       /// and "" gives "0". A null argument throws NullReferenceException.
       /// </summary>
       private string formatDateTime(string strVal)
       {
           if (strVal.Length < 2) { strVal = "0" + strVal; }
           return strVal;
       }

       /// <summary>
       /// Pads to three characters, so "5" gives "005" and "45" gives "045". Empty and
       /// three-or-more-character values are returned unchanged.
       /// </summary>
       private string formatWindDir(string strVal)
       {
           if (strVal.Length == 1){strVal = "00" + strVal;}
           else if (strVal.Length == 2) { strVal = "0" + strVal; }
           return strVal;
       }

       /// <summary>
       /// Returns temperature, dewpoint and pressure in that order, three entries for each row
       /// returned. On any failure, or when no row comes back, the list becomes the local
       /// temperature twice plus the local pressure, appended after any entries already added.
       /// </summary>
       private List<string> getRealTempDew(string strIcao, string strLat, string strLont)
        {
           // Created before the try, so the catch always appends to a list that was started in
           // this call.
           listWx = new List<string>();
           try{
            using (com.rexwebservices.www.rexdirect myService = new com.rexwebservices.www.rexdirect())
            {
                myDS = myService.getREXWXArchitectRealTimeTempDew(strIcao, strLat, strLont);
                myDV = new DataView(myDS.Tables["Table"]);
                // An empty table is turned into an exception so that the fallback in the catch
                // also covers the no-data case.
                if (myDV.Count == 0) { throw new DataException("No weather row for " + strIcao); }
                foreach (DataRowView myDRV in myDV)
                {
                    listWx.Add(myDRV["temp"].ToString());
                    listWx.Add(myDRV["dew"].ToString());
                    listWx.Add(myDRV["press"].ToString());
                }
            }
           }
           catch{
               listWx.Add(globalsettings.LocalTemps);
               listWx.Add(globalsettings.LocalTemps);
               listWx.Add(globalsettings.LocalPress);
              } 
          return listWx;
        }

        /// <summary>
        /// Returns temperature, wind direction and wind speed per row. On failure, or when no row
        /// comes back, every entry is the local temperature.
        /// </summary>
        private List<string> getRealSurfaceTempDew(string strLat, string strLont)
        {
            // The list is created inside the try, as its first statement, so the fallback in the
            // catch is appended to this call's list.
            try{
                listWx = new List<string>();
                using (com.rexwebservices.www.rexdirect myService = new com.rexwebservices.www.rexdirect())
                {
                    myDS = myService.getREXWXArchitectRealTimeSurfaceTempDew(strLat, strLont);
                    myDV = new DataView(myDS.Tables["Table"]);
                    if (myDV.Count == 0) { throw new DataException("No weather row for " + strLat + "," + strLont); }
                    foreach (DataRowView myDRV in myDV)
                    {
                        listWx.Add(myDRV["temp"].ToString());
                        listWx.Add(myDRV["wnddir"].ToString());
                        listWx.Add(myDRV["wndspd"].ToString());
                    }
                }
            }
            catch { 
                // getLocationWeather and getTexturalBriefingWaypoint read only index 0, so neither
                // uses the wind entries.
                listWx.Add(globalsettings.LocalTemps);
                listWx.Add(globalsettings.LocalTemps);
                listWx.Add(globalsettings.LocalTemps);
            }
            return listWx;
        }
        #endregion
    }
}
