/*
 * Reads the saved options from the tblConfig table into the static globalsettings fields at
 * startup, before searchapplication.setREXPath runs and the splash window opens. Each column sets
 * one field: bit and integer columns are converted with Convert, and text columns with ToString.
 * Any failure is logged and shown through errorhandling rather than thrown to the caller.
 */
using System;
using System.Data.SqlClient;

namespace welleria.functions
{
    /// <summary>
    /// Loads the saved options from tblConfig into globalsettings, one column each.
    /// </summary>
    class settings
    {
        /// <summary>
        /// These hold per-instance working state for loadOptions, and each call overwrites all
        /// three.
        /// </summary>
        string strSql;
        SqlDataReader myRead;
        errorhandling myErr;

        public void loadOptions()
        {
            try
            {
                // database.Dispose does nothing, so this block does not close the connection. The
                // connection closes when the reader is closed below, because readData opens it
                // with CommandBehavior.CloseConnection.
                using (database myDb = new database())
                {
                    strSql = "select * from tblConfig";
                    myRead = myDb.readData(strSql);
                    // Each row overwrites the same fields, so with several rows the last one wins.
                    // With no rows, globalsettings keeps whatever values it already had.
                    while (myRead.Read())
                    {
                        // A NULL in a bit or integer column makes Convert throw, which ends the
                        // load at that column with the earlier fields already set. A NULL in a
                        // text column becomes an empty string through DBNull.ToString.
                        globalsettings.InitialSetup = Convert.ToBoolean(myRead["initial"]);
                        globalsettings.FSXFolder = myRead["fsxfolder"].ToString();
                        globalsettings.P3DFolder = myRead["p3dfolder"].ToString();
                        globalsettings.P3D2Folder = myRead["p3d2folder"].ToString();
                        globalsettings.REXTDFolder = myRead["rextdfolder"].ToString();
                        globalsettings.Email = myRead["email"].ToString();
                        globalsettings.UserProfile = myRead["profile"].ToString();
                        globalsettings.EnableLog = Convert.ToBoolean(myRead["log"]);
                        globalsettings.EnableNotifications = Convert.ToBoolean(myRead["notify"]);
                        // Integer columns must fit in Int32. A larger value or a non-numeric
                        // string throws, just as a NULL does.
                        globalsettings.CirrusOpacity = Convert.ToInt32(myRead["cirrus"]);
                        globalsettings.CumulusOpacity = Convert.ToInt32(myRead["cumulus"]);
                        globalsettings.EnableGustyWinds = Convert.ToBoolean(myRead["gustywinds"]);
                        globalsettings.StormTurb = myRead["stormturb"].ToString();
                        globalsettings.HighCloudTurb = myRead["hicloudturb"].ToString();
                        globalsettings.LowCloudTurb = myRead["lowcloudturb"].ToString();
                        globalsettings.WindTrub = myRead["windturb"].ToString();
                        globalsettings.UpperWind = myRead["upperwind"].ToString();
                        globalsettings.MidWind = myRead["midwind"].ToString();
                        globalsettings.LowWInd = myRead["lowwind"].ToString();
                        globalsettings.SurfaceWind = myRead["surfwind"].ToString();
                        globalsettings.UpperVis = myRead["uppervis"].ToString();
                        globalsettings.MidVis = myRead["midvis"].ToString();
                        globalsettings.LowVis = myRead["lowvis"].ToString();
                        globalsettings.EnableUnstable = Convert.ToBoolean(myRead["unstable"]);
                        globalsettings.RunFSX = Convert.ToBoolean(myRead["runfsx"]);
                        globalsettings.RunP3D = Convert.ToBoolean(myRead["runp3d"]);
                        globalsettings.RunP3D2 = Convert.ToBoolean(myRead["runp3d2"]);
                        globalsettings.EnableDetailMap = Convert.ToBoolean(myRead["detailmap"]);
                        globalsettings.TextureResolution = Convert.ToInt32(myRead["textres"]);
                        globalsettings.TextureDirectX = Convert.ToInt32(myRead["directx"]);
                        globalsettings.TextureHDR = Convert.ToBoolean(myRead["hdr"]);
                        globalsettings.ShowRadar = Convert.ToBoolean(myRead["radar"]);
                        globalsettings.EnableHaze = Convert.ToBoolean(myRead["haze"]);
                        globalsettings.EnableP3DVis = Convert.ToBoolean(myRead["p3dvis"]);
                        globalsettings.EnableAudio = Convert.ToBoolean(myRead["audio"]);
                        globalsettings.EnableBlock = Convert.ToBoolean(myRead["block"]);
                    }
                    myRead.Close();
                }
            }
            catch (Exception ex)
            {
                // The message carries the full exception text with its stack trace, and
                // errorHandling both appends it to errorlog.txt and shows it in a message box.
                myErr = new errorhandling();
                myErr.errorHandling("settings.loadOptions() - " + ex.ToString());
            }
        }
    }
}
