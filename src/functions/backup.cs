/*
 * Copies several database tables to XML files in a folder under the user's Personal folder, and
 * loads them back. Each backup method builds the folder path, creates the folder if needed,
 * deletes the old file, and writes the query result with DataSet.WriteXml. Each restore method
 * reads the XML into a DataSet. Most restores then truncate the target table and call a stored
 * procedure once per row, usually through executeRestore, which builds the call text and
 * parameters from a column list. Every public method catches its own exceptions and passes them to
 * errorhandling, so callers never see a throw. Only restoreThemeHeader reports an outcome, through
 * its return value.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace welleria.functions
{
    class backup
    {
        /// <summary>
        /// Result of the latest restoreThemeHeader call. It is assigned on success and in each
        /// catch, so a value from an earlier call never carries over.
        /// </summary>
        private bool bFileNotFound;
        /// <summary>
        /// Shared by all methods and overwritten on each use. executeRestore starts it afresh from
        /// the procedure name, so text left by an earlier call is not appended to.
        /// </summary>
        private string strSql;
        /// <summary>
        /// Rebuilt at the start of each backup method. No method relies on a value left by another
        /// call.
        /// </summary>
        private string strBackupPath;
        /// <summary>
        /// Holds a folder in restoreThemeHeader but a full file path in the other restores.
        /// </summary>
        private string strRestorePath;
        /// <summary>
        /// Replaced by each restore method. Both this and myDV keep the last restored data alive
        /// until the next call.
        /// </summary>
        private DataSet myDS;
        private DataView myDV;
        private folder myFolder;
        private errorhandling myErr;
        private settings mySet;

        public void backupCustomAirports()
        {
            try
            {
                // The path has no trailing backslash, so each file name below is appended with a
                // leading one.
                strBackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT";

                // Directory.CreateDirectory also creates any missing parent folders, so the first
                // backup works on a fresh profile.
                if (Directory.Exists(strBackupPath) == false)
                    Directory.CreateDirectory(strBackupPath);

                // With the old file removed first, a failing query or write leaves no airports.xml
                // at all rather than the earlier copy.
                if (File.Exists(strBackupPath + @"\airports.xml"))
                    File.Delete(strBackupPath + @"\airports.xml");

                using (database myDb = new database())
                {
                    // Only rows with version 'C' are saved, and only these six columns.
                    // restoreCustomAirports reads back exactly these column names.
                    strSql = "select airportname, city, latitude, lontitude, alt, icao from tlkpAirports where version = 'C'";
                    // No schema is written here, so ReadXml in the matching restore infers the
                    // columns and every value comes back as a string.
                    myDb.readDataSet(strSql).WriteXml(strBackupPath + @"\airports.xml");
                }
            }
            catch (Exception ex)
            {
                // Backup errors go to errorHandling, while the restores use errorHandlingSilent.
                // The message carries the method name and the full exception text.
                myErr = new errorhandling();
                myErr.errorHandling("backup.backupCustomAirports() - " + ex.ToString());
            }
        }

        public void backupSettings()
        {
            try
            {
                strBackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT";

                if (Directory.Exists(strBackupPath) == false)
                    Directory.CreateDirectory(strBackupPath);

                if (File.Exists(strBackupPath + @"\settings.xml"))
                    File.Delete(strBackupPath + @"\settings.xml");

                using(database myDb = new database())
                {
                    // Every column that restoreSettings later asks for by name must appear in this
                    // select-all output, or the restore fails on the first row.
                    strSql = "select * from tblConfig";
                    myDb.readDataSet(strSql).WriteXml(strBackupPath + @"\settings.xml");
                }
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandling("backup.backupSettings() - " + ex.ToString());
            }
        }

        public void backupThemeHeader()
        {
            try
            {
                strBackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT";

                if (Directory.Exists(strBackupPath) == false)
                    Directory.CreateDirectory(strBackupPath);

                // The schema file is deleted only when the data file exists. A lone schema file is
                // left here and then overwritten by WriteXmlSchema.
                if (File.Exists(strBackupPath + @"\themeheader.xml"))
                {
                    File.Delete(strBackupPath + @"\themeheader.xml");
                    File.Delete(strBackupPath + @"\themeheaderschema.xml");
                }

                using (database myDb = new database())
                {
                    strSql = "select * from tblThemeHeader order by themeid asc";
                    myDb.readDataSet(strSql).WriteXml(strBackupPath + @"\themeheader.xml");
                    // The query runs a second time just to write the schema. restoreThemeHeader
                    // needs this file to restore typed columns instead of inferred strings.
                    myDb.readDataSet(strSql).WriteXmlSchema(strBackupPath + @"\themeheaderschema.xml");
                }
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandling("backup.backupThemeHeader() - " + ex.ToString());
            }
        }

        public void backupThemeDetails()
        {
            try
            {
                strBackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT";

                if (Directory.Exists(strBackupPath) == false)
                    Directory.CreateDirectory(strBackupPath);

                if (File.Exists(strBackupPath + @"\themedetails.xml"))
                    File.Delete(strBackupPath + @"\themedetails.xml");

                using (database myDb = new database())
                {
                    strSql = "select * from tblThemeDetails order by recid asc";
                    myDb.readDataSet(strSql).WriteXml(strBackupPath + @"\themedetails.xml");
                }
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandling("backup.backupThemeDetails() - " + ex.ToString());
            }
        }

        public void backupFlightPlan()
        {
            try
            {
                strBackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT";

                if (Directory.Exists(strBackupPath) == false)
                    Directory.CreateDirectory(strBackupPath);

                // File.Delete does not throw for a missing file, so a missing waypoints.xml beside
                // an existing flightplans.xml causes no error.
                if (File.Exists(strBackupPath + @"\flightplans.xml"))
                {
                    File.Delete(strBackupPath + @"\flightplans.xml");
                    File.Delete(strBackupPath + @"\waypoints.xml");
                }

                using (database myDb = new database())
                {
                    strSql = "select * from tblFlightPlan order by planid asc";
                    myDb.readDataSet(strSql).WriteXml(strBackupPath + @"\flightplans.xml");
                }

                // If the flight plan query fails, control jumps to the catch and waypoints.xml is
                // not written.
                using (database myDb = new database())
                {
                    strSql = "select * from tblFlightPlanWaypoints order by wayid asc";
                    myDb.readDataSet(strSql).WriteXml(strBackupPath + @"\waypoints.xml");
                }
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandling("backup.backupFlightPlan() - " + ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the other restores, this one builds its command inline rather than through
        /// executeRestore, and it reads a schema first.
        /// </summary>
        public bool restoreThemeHeader()
        {
            try
            {
                strRestorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT";
                // Both the schema and the data file must exist; otherwise nothing is truncated and
                // the method returns true, as for a file that is not found.
                if (Directory.Exists(strRestorePath) && File.Exists(strRestorePath + @"\themeheaderschema.xml") && File.Exists(strRestorePath + @"\themeheader.xml"))
                {
                    myDS = new DataSet();
                    // The schema is read before the data so that ReadXml fills typed columns
                    // instead of inferring string columns.
                    myDS.ReadXmlSchema(strRestorePath + @"\themeheaderschema.xml");
                    myDS.ReadXml(strRestorePath + @"\themeheader.xml");
                    // The backup XML is read as a table named "Table", and the data is taken from
                    // that table.
                    myDV = new DataView(myDS.Tables["Table"]);

                    using (database myDb = new database())
                    {
                        // The table is emptied only after the file is read, so a corrupt or
                        // unreadable file leaves tblThemeHeader unchanged.
                        strSql = "truncate table tblThemeHeader";
                        myDb.saveData(strSql);
                    }

                    foreach (DataRowView rowView in myDV)
                    {
                        using (database myDb = new database())
                        {
                            // Each parameter is filled from the XML column of the same name
                            // without the @. A renamed column would throw at the matching
                            // AddWithValue after the table has already been emptied.
                            strSql = "proc_WELLERIA_RestoreThemeHeader @themeid, @themename, @profile, @mapsize, @departure, @latitude, @lontitude, @image, @glbwnddir";

                            using SqlConnection myCon = new SqlConnection(myDb.setProvider());
                            using SqlCommand myCmd = new SqlCommand(strSql, myCon);
                            myCmd.Parameters.AddWithValue("@themeid", rowView["themeid"]);
                            myCmd.Parameters.AddWithValue("@themename", rowView["themename"]);
                            myCmd.Parameters.AddWithValue("@profile", rowView["profile"]);
                            myCmd.Parameters.AddWithValue("@mapsize", rowView["mapsize"]);
                            myCmd.Parameters.AddWithValue("@departure", rowView["departure"]);
                            myCmd.Parameters.AddWithValue("@latitude", rowView["latitude"]);
                            myCmd.Parameters.AddWithValue("@lontitude", rowView["lontitude"]);
                            myCmd.Parameters.AddWithValue("@image", rowView["image"]);
                            myCmd.Parameters.AddWithValue("@glbwnddir", rowView["glbwnddir"]);

                            // A new connection is opened for each row. The using declarations
                            // dispose the command and the connection when each loop iteration's
                            // block ends.
                            myCon.Open();
                            myCmd.ExecuteReader();
                            myCon.Close();
                        }
                    }
                }
                else
                {
                    // Sends the missing-file case to the FileNotFoundException handler, which is
                    // the only path that returns true.
                    throw new FileNotFoundException();
                }

                // Returns true only when a file is not found; every other failure returns false.
                bFileNotFound = false;
            }
            catch (FileNotFoundException notfound)
            {
                bFileNotFound = true;
                myErr = new errorhandling();
                myErr.errorHandlingSilent("The weather theme restore file was not found.");
            }
            catch (Exception ex)
            {
                bFileNotFound = false;
                myErr = new errorhandling();
                myErr.errorHandlingSilent(ex.ToString());
            }

            return bFileNotFound;
        }

        /// <summary>
        /// A missing file makes this method return without doing anything and without logging,
        /// because the File.Exists check skips the whole body.
        /// </summary>
        public void restoreThemeDetails()
        {
            try
            {
                // Unlike restoreThemeHeader, this path includes the file name. There is no schema
                // file, so every column arrives as a string.
                strRestorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT\themedetails.xml";
                if (File.Exists(strRestorePath))
                {
                    myDS = new DataSet();
                    myDS.ReadXml(strRestorePath);
                    myDV = new DataView(myDS.Tables["Table"]);

                    using (database myDb = new database())
                    {
                        strSql = "truncate table tblThemeDetails";
                        myDb.saveData(strSql);
                    }

                    foreach (DataRowView rowView in myDV)
                    {
                        using (database myDb = new database())
                        {
                            // The column list becomes the procedure's argument list in this order.
                            // For example, themeid and x yield "proc_WELLERIA_RestoreThemeDetails
                            // @themeid, @x, …".
                            executeRestore(myDb, "proc_WELLERIA_RestoreThemeDetails", rowView,
                                "themeid", "x", "y", "type", "lat", "long", "vis",
                                "wnddir", "wndspd", "cldturb", "cldshear",
                                "cldcov", "fog", "icao", "metar",
                                "temp", "dew", "press", "alt");
                        }
                    }
                }
            }
            catch (FileNotFoundException notfound)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent("The weather theme restore file was not found.");
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent(ex.ToString());
            }
        }

        /// <summary>
        /// Restores only flightplans.xml. The waypoints saved by backupFlightPlan come back only
        /// through restoreWaypoints.
        /// </summary>
        public void restoreFlightPlan()
        {
            try
            {
                strRestorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT\flightplans.xml";
                if (File.Exists(strRestorePath))
                {
                    myDS = new DataSet();
                    myDS.ReadXml(strRestorePath);
                    myDV = new DataView(myDS.Tables["Table"]);

                    using (database myDb = new database())
                    {
                        // Rows are cleared only after the XML has parsed. A row that fails midway
                        // leaves the table partly restored, because the exception ends the loop.
                        strSql = "truncate table tblFlightPlan";
                        myDb.saveData(strSql);
                    }

                    foreach (DataRowView rowView in myDV)
                    {
                        using (database myDb = new database())
                        {
                            executeRestore(myDb, "proc_WELLERIA_RestoreFlightPlans", rowView,
                                "planid", "themeid", "departure",
                                "destination", "flighttype", "altitude", "parking");
                        }
                    }
                }
            }
            catch (FileNotFoundException notfound)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent("The flight plan restore file was not found.");
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent(ex.ToString());
            }
        }

        public void restoreWaypoints()
        {
            try
            {
                // Reads the waypoints.xml that backupFlightPlan writes alongside flightplans.xml.
                strRestorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT\waypoints.xml";
                if (File.Exists(strRestorePath))
                {
                    myDS = new DataSet();
                    myDS.ReadXml(strRestorePath);
                    myDV = new DataView(myDS.Tables["Table"]);

                    using (database myDb = new database())
                    {
                        strSql = "truncate table tblFlightPlanWaypoints";
                        myDb.saveData(strSql);
                    }

                    foreach (DataRowView rowView in myDV)
                    {
                        using (database myDb = new database())
                        {
                            executeRestore(myDb, "proc_WELLERIA_RestoreWaypoints", rowView,
                                "wayid", "planid", "waypoint",
                                "waynum", "lat", "lont", "type");
                        }
                    }
                }
            }
            catch (FileNotFoundException notfound)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent("The flight plan waypoints restore file was not found.");
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent(ex.ToString());
            }
        }

        public void restoreSettings()
        {
            try
            {
                strRestorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT\settings.xml";
                if (File.Exists(strRestorePath))
                {
                    myDS = new DataSet();
                    myDS.ReadXml(strRestorePath);
                    myDV = new DataView(myDS.Tables["Table"]);

                    using (database myDb = new database())
                    {
                        // tblConfig is emptied only after the file is parsed; if reading
                        // settings.xml fails, the table keeps its rows.
                        strSql = "truncate table tblConfig";
                        myDb.saveData(strSql);
                    }

                    foreach (DataRowView rowView in myDV)
                    {
                        using (database myDb = new database())
                        {
                            // Column order here must match the parameter order of
                            // proc_WELLERIA_RestoreSettings, since values bind by position.
                            executeRestore(myDb, "proc_WELLERIA_RestoreSettings", rowView,
                                "initial", "fsxfolder", "p3dfolder", "p3d2folder", "rextdfolder",
                                "email", "profile", "log", "notify", "cirrus", "cumulus", "gustywinds", "stormturb",
                                "hicloudturb", "lowcloudturb", "windturb", "upperwind", "midwind", "lowwind", "surfwind", "uppervis",
                                "midvis", "lowvis", "unstable", "runfsx", "runp3d", "runp3d2", "detailmap", "textres", "directx",
                                "hdr", "radar", "haze", "p3dvis", "audio", "block");
                        }
                    }

                    // This runs only after every row is written. Any row failure jumps to the
                    // catch and skips it.
                    mySet = new settings();
                    mySet.loadOptions();
                }
            }
            catch (FileNotFoundException notfound)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent("The settings restore file was not found.");
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent(ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the other restores, no truncate is issued here, so the stored procedure runs
        /// against whatever tblAirports rows already exist.
        /// </summary>
        public void restoreCustomAirports()
        {
            try
            {
                // The file holds only the six columns selected in backupCustomAirports, which
                // match the names passed below.
                strRestorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\REX 4 DIRECT\WEATHER ARCHITECT\airports.xml";
                if (File.Exists(strRestorePath))
                {
                    myDS = new DataSet();
                    myDS.ReadXml(strRestorePath);
                    myDV = new DataView(myDS.Tables["Table"]);

                    foreach (DataRowView rowView in myDV)
                    {
                        using (database myDb = new database())
                        {
                            executeRestore(myDb, "proc_WELLERIA_RestoreCustomAirports", rowView,
                                "airportname", "city", "latitude",
                                "lontitude", "alt", "icao");
                        }
                    }

                    // This runs only when the file exists and every row has been restored.
                    mySet = new settings();
                    mySet.loadOptions();
                }
            }
            catch (FileNotFoundException notfound)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent("The airports restore file was not found.");
            }
            catch (Exception ex)
            {
                myErr = new errorhandling();
                myErr.errorHandlingSilent(ex.ToString());
            }
        }

        private void executeRestore(database myDb, string strProc, DataRowView rowView, params string[] columns)
        {
            strSql = strProc;
            for (int i = 0; i < columns.Length; i++)
                strSql += (i == 0 ? " " : ", ") + "@" + columns[i];

            using (SqlConnection myCon = new SqlConnection(myDb.setProvider()))
            using (SqlCommand myCmd = new SqlCommand(strSql, myCon))
            {
                for (int i = 0; i < columns.Length; i++)
                    myCmd.Parameters.AddWithValue("@" + columns[i], rowView[columns[i]]);

                myCon.Open();
                // The using blocks close the connection after each single row, even when execution
                // throws.
                myCmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates a new folder object on each call and returns whatever its getFolder gives.
        /// </summary>
        private string getFolder()
        {
            myFolder = new folder();
            return myFolder.getFolder();
        }
    }
}
