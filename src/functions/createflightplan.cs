/*
 * Maintains a custom flight plan's waypoints through stored procedures and exports the plan as an
 * XML .pln document. addWaypoint and deleteWaypoint each pass globalsettings.FlightPlanID and the
 * quoted inputs to a stored procedure, and they log any exception instead of throwing it.
 * exportFlightPlan runs five queries in a fixed order: departure and arrival rows, plan header,
 * departure airport, arrival airport, then every waypoint. It keeps the values it needs in
 * instance fields so that later XML elements can use data fetched by earlier queries. It then
 * copies the written file into simulator folders under the user's Personal folder.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Data.SqlClient;
using System.IO;

namespace welleria.functions
{
    /// <summary>
    /// Instances carry state between the steps of one export in the string fields. The fields are
    /// never reset, so values from an earlier export on the same instance stay until a later query
    /// overwrites them.
    /// </summary>
    internal class createflightplan
    {
        /// <summary>
        /// Reused for every statement the class builds; each method overwrites it before executing.
        /// </summary>
        private string strSql;
        private string strTitle;
        /// <summary>
        /// Filled from the 'D' and 'A' waypoint rows and used twice: for the title text and as the
        /// ICAO keys of the airport lookups.
        /// </summary>
        private string strDepart;
        private string strArrival;
        private string strDLat;
        private string strDLont;
        private string strALat;
        private string strALont;
        /// <summary>
        /// Airport names from the lookup table, written into DepartureName and DestinationName near
        /// the end of the header section.
        /// </summary>
        private string strDName;
        private string strAName;
        private string strFolder;
        private string strThemeName;
        /// <summary>
        /// Parking position from the plan header row, written later as DeparturePosition.
        /// </summary>
        private string strParking;
        private string strCruise;

        /// <summary>
        /// Held as a field so the catch block in exportFlightPlan can close a writer left open by a
        /// failure.
        /// </summary>
        private StreamWriter myWrite;
        private SqlDataReader myRead;
        private errorhandling myErr;
        private database myDB;
        private folder myFolder;

        /// <summary>
        /// Appends a waypoint to the plan named by globalsettings.FlightPlanID; the stored
        /// procedure receives the coordinates as quoted strings, not numbers.
        /// </summary>
        public void addWaypoint(string strLat,string strLont)
        {
            try
            {
                // Forces '.' as the decimal separator for any number formatting on this thread;
                // the setting stays on the thread after the method returns.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                using (database myDB = new database())
                {
                    // Example: plan 12 with lat "47.5" and lont "8.55" gives
                    // proc_WELLERIA_AddCustomFlightPlanWaypoint 12,'47.5','8.55'.
                    strSql = "proc_WELLERIA_AddCustomFlightPlanWaypoint " + globalsettings.FlightPlanID + ",'" + quoteSql(strLat) + "','" + quoteSql(strLont) + "'";
                    myDB.saveData(strSql);
                }
            }
            catch (Exception e)
            {
                myErr = new errorhandling();
                myErr.errorHandling("functions.addWaypoint() " + e.ToString());
            }
        }

        /// <summary>
        /// Removes a waypoint from the current plan, identified only by the waypoint string passed
        /// to the stored procedure.
        /// </summary>
        public void deleteWaypoint(string strWaypoint)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                using (database myDB = new database())
                {
                    strSql = "proc_WELLERIA_DeleteCustomFlightPlanWaypoint " + globalsettings.FlightPlanID + ",'" + quoteSql(strWaypoint) + "'";
                    myDB.saveData(strSql);
                }
            }
            catch (Exception e)
            {
                // Failures are logged through errorhandling and swallowed, so the caller gets no
                // signal that the delete did not happen.
                myErr = new errorhandling();
                myErr.errorHandling("functions.deleteWaypoint() " + e.ToString());
            }
        }

        /// <summary>
        /// Writes the plan to flightplanP3D.pln in the application folder, then copies it into the
        /// simulator folders. Elements are written in the order they must appear in the file, which
        /// is why the title is emitted inside the first query loop.
        /// </summary>
        public void exportFlightPlan()
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // globalsettings is pointed at the new file before anything is written, so both
                // settings stay set even if the export fails later.
                strFolder = getFolder() + "\\flightplanP3D.pln";
                globalsettings.UseFlightPlan = true;
                globalsettings.FlightPlan = strFolder;

                // Creates the file or overwrites an existing one.
                myWrite = new StreamWriter(strFolder);

                myWrite.WriteLine("<?xml version='1.0' encoding='UTF-8'?>");
                myWrite.WriteLine("");
                myWrite.WriteLine("<SimBase.Document Type='AceXML' version='1,0'>");
                myWrite.WriteLine("<Descr>AceXML Document</Descr>");
                myWrite.WriteLine("<FlightPlan.FlightPlan>");

                // Only departure ('D') and arrival ('A') rows, ordered by wayid. The title is
                // written when the 'A' row is read, so the 'D' row must come first in that order,
                // or strDepart still holds null or a value from an earlier export.
                strSql = "select * from tblFlightPlanWaypoints where planid = " + globalsettings.FlightPlanID + " and type in ('D','A') order by wayid asc";
                myDB = new database();
                myRead = myDB.readData(strSql);
                while (myRead.Read())
                {
                    if (myRead["type"].ToString() == "D")
                    {
                        strDepart = myRead["waypoint"].ToString();
                        strDLat = myRead["lat"].ToString();
                        strDLont = myRead["lont"].ToString();
                    }
                    else if (myRead["type"].ToString() == "A")
                    {
                        strArrival = myRead["waypoint"].ToString();
                        strALat = myRead["lat"].ToString();
                        strALont = myRead["lont"].ToString();

                        // the title must appear before the FPType and other stuff in the flightplan 
                        myWrite.WriteLine("<Title>" + strDepart + "/" + strArrival + "</Title>");
                        // Kept for the Descr element, which can only be written after both airport
                        // lookups have run.
                        strTitle = strDepart + "/" + strArrival;
                    }
                }
                myRead.Close();

                // One header row is expected per plan; each row read writes FPType, RouteType and
                // CruisingAlt once, so extra rows would repeat them.
                strSql = "select * from tblFlightPlan where planid = " + globalsettings.FlightPlanID;
                myDB = new database();
                myRead = myDB.readData(strSql);
                while (myRead.Read())
                {
                    myWrite.WriteLine("<FPType>" + myRead["flighttype"].ToString() + "</FPType>");
                    myWrite.WriteLine("<RouteType>HighAlt</RouteType>");
                    myWrite.WriteLine("<CruisingAlt>" + myRead["altitude"].ToString() + "</CruisingAlt>");

                    strCruise = myRead["altitude"].ToString();
                    strParking = myRead["parking"].ToString();
                }
                myRead.Close();

                // If no airport matches the ICAO code, no DepartureID or DepartureLLA is written
                // and strDName keeps its earlier value.
                strSql = "select * from tlkpAirports where icao = '" + quoteSql(strDepart) + "'";
                myDB = new database();
                myRead = myDB.readData(strSql);
                while (myRead.Read())
                {
                    myWrite.WriteLine("<DepartureID>" + myRead["icao"].ToString() + "</DepartureID>");
                    // The LLA text is latitude, longitude and a fixed "+00" altitude, separated by
                    // ", ".
                    myWrite.WriteLine("<DepartureLLA>" + myRead["latitude"].ToString() + ", " + myRead["lontitude"].ToString() + ", +00</DepartureLLA>");
                    strDName = myRead["airportname"].ToString();
                }
                myRead.Close();

                strSql = "select * from tlkpAirports where icao = '" + quoteSql(strArrival) + "'";
                myDB = new database();
                myRead = myDB.readData(strSql);
                while (myRead.Read())
                {
                    myWrite.WriteLine("<DestinationID>" + myRead["icao"].ToString() + "</DestinationID>");
                    myWrite.WriteLine("<DestinationLLA>" + myRead["latitude"].ToString() + ", " + myRead["lontitude"].ToString() + ", +00</DestinationLLA>");
                    strAName = myRead["airportname"].ToString();
                }
                myRead.Close();

                // this belongs to the 'title' part of the flightplan but needs the values picked up from the database
                myWrite.WriteLine("<Descr>" + strTitle + "</Descr>");
                // This block finishes the header section using the values collected by the four
                // earlier queries.
                myWrite.WriteLine("<DeparturePosition>" + strParking + "</DeparturePosition>");
                myWrite.WriteLine("<DepartureName>" + strDName + "</DepartureName>");
                myWrite.WriteLine("<DestinationName>" + strAName + "</DestinationName>");
                myWrite.WriteLine("<AppVersion>");
                myWrite.WriteLine("<AppVersionMajor>10</AppVersionMajor>");
                myWrite.WriteLine("<AppVersionBuild>3708</AppVersionBuild>");
                myWrite.WriteLine("</AppVersion>");

                // Reads all waypoints of the plan, departure and arrival included, in wayid order,
                // so the route in the file runs from departure to arrival.
                strSql = "select * from tblFlightPlanWaypoints where planid = '" + globalsettings.FlightPlanID + "' order by wayid asc";
                myDB = new database();
                myRead = myDB.readData(strSql);
                while (myRead.Read())
                {
                    // Departure and arrival rows produce identical Airport entries. Every other
                    // type is written as a VOR entry with an empty ICAORegion.
                    if (myRead["type"].ToString() == "D")
                    {
                        myWrite.WriteLine("<ATCWaypoint id='" + myRead["waypoint"].ToString() + "'>");
                        myWrite.WriteLine("<ATCWaypointType>Airport</ATCWaypointType>");
                        myWrite.WriteLine("<WorldPosition>" + myRead["lat"].ToString() + ", " + myRead["lont"].ToString() + ", +00</WorldPosition>");
                        myWrite.WriteLine("<ICAO>");
                        myWrite.WriteLine("<ICAOIdent>" + myRead["waypoint"].ToString() + "</ICAOIdent>");
                        myWrite.WriteLine("</ICAO>");
                        myWrite.WriteLine("</ATCWaypoint>");
                    }
                    else if (myRead["type"].ToString() == "A")
                    {
                        myWrite.WriteLine("<ATCWaypoint id='" + myRead["waypoint"].ToString() + "'>");
                        myWrite.WriteLine("<ATCWaypointType>Airport</ATCWaypointType>");
                        myWrite.WriteLine("<WorldPosition>" + myRead["lat"].ToString() + ", " + myRead["lont"].ToString() + ", +00</WorldPosition>");
                        myWrite.WriteLine("<ICAO>");
                        myWrite.WriteLine("<ICAOIdent>" + myRead["waypoint"].ToString() + "</ICAOIdent>");
                        myWrite.WriteLine("</ICAO>");
                        myWrite.WriteLine("</ATCWaypoint>");
                    }
                    else
                    {
                        myWrite.WriteLine("<ATCWaypoint id='" + myRead["waypoint"].ToString() + "'>");
                        myWrite.WriteLine("<ATCWaypointType>VOR</ATCWaypointType>");
                        myWrite.WriteLine("<WorldPosition>" + myRead["lat"].ToString() + ", " + myRead["lont"].ToString() + ", +00</WorldPosition>");
                        myWrite.WriteLine("<ICAO>");
                        myWrite.WriteLine("<ICAORegion></ICAORegion>");
                        myWrite.WriteLine("<ICAOIdent>" + myRead["waypoint"].ToString() + "</ICAOIdent>");
                        myWrite.WriteLine("</ICAO>");
                        myWrite.WriteLine("</ATCWaypoint>");
                    }
                }
                myRead.Close();

                myWrite.WriteLine("</FlightPlan.FlightPlan>");
                myWrite.WriteLine("</SimBase.Document>");

                // The writer must be closed before the copies below, so that the content is
                // flushed and the file is no longer held open while File.Copy reads it.
                myWrite.Close();

                // copy flightplan to the simulator folders
                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Flight Simulator X Files\\" + strThemeName) == false)
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Flight Simulator X Files\\" + strThemeName);
                    File.Copy(strFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Flight Simulator X Files\\" + strThemeName + "\\flightplanP3D.pln", true);
                }
                else
                {
                    File.Copy(strFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Flight Simulator X Files\\" + strThemeName + "\\flightplanP3D.pln", true);
                }
                // The second copy happens only if that simulator's root folder already exists; it
                // is never created here.
                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Prepar3D Files"))
                {
                    if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Prepar3D Files\\" + strThemeName) == false)
                    {
                        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Prepar3D Files\\" + strThemeName);
                        File.Copy(strFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Prepar3D Files\\" + strThemeName + "\\flightplanP3D.pln", true);
                    }
                    else
                    {
                        File.Copy(strFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Prepar3D Files\\" + strThemeName + "\\flightplanP3D.pln", true);
                    }
                }
            }
            catch (Exception e)
            {
                // Releases the file handle on failure; the exception is then logged and not
                // rethrown.
                if (myWrite != null) { myWrite.Close(); }
                myErr = new errorhandling();
                myErr.errorHandling("functions.exportFlightPlan() " + e.ToString());
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal. For example
        /// "O'Hare" becomes "O''Hare". A null value comes back as null, which the concatenation
        /// then turns into an empty literal.
        /// </summary>
        private static string quoteSql(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Base folder of the application as reported by folder; both the output file and the copy
        /// sources are built from it.
        /// </summary>
        private string getFolder()
        {
            myFolder = new folder();
            return myFolder.getFolder();
        }
    }
}
