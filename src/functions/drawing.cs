/*
 * Renders a fixed-size map bitmap for the current theme. It centres a shapefile map on the theme's
 * coordinates, or on the first flight-plan waypoint when a plan is in use, then overlays radar and
 * snow icons for three weather levels. With a plan it also draws labelled waypoint markers joined
 * by route lines. Map scale and icon size follow globalsettings.MapSizeIndex. The centre
 * coordinates are kept as strings in strLat and strLont and are used both for zooming and as
 * arguments to the weather procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Globalization;
using EGIS.Controls;
using EGIS.ShapeFileLib;

namespace welleria.functions
{
    /// <summary>
    /// The fields hold the intermediate state of one drawMap call. Because they persist on the
    /// instance, a later call starts with the previous call's values until they are overwritten.
    /// </summary>
    internal class drawing
    {
        private int intCounter;
        private string strSql;

        /// <summary>
        /// Coordinates of the first flight-plan waypoint, used as the starting pixel of the route.
        /// </summary>
        private string strFPLat;
        private string strFPLont;

        private string strLat;
        private string strLont;

        /// <summary>
        /// Waypoints keyed 0..n-1 in waynum order, each value being "lat,lont,waypoint" so the
        /// route loop can split it back into three parts.
        /// </summary>
        private Dictionary<int, string> myWaypoints;
        private SqlDataReader myRead;
        private Bitmap myMap;
        private database myDB;
        private folder myFolder;
        private globalsettings mySet;
        private errorhandling myErr;

        /// <summary>
        /// Returns the rendered map, or whatever the myMap field holds if an exception stops the
        /// drawing part way.
        /// </summary>
        public Bitmap drawMap()
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                using (database myDB = new database())
                {
                    strSql = "select * from tblThemeHeader where themeid = " + globalsettings.ThemeID;
                    myRead = myDB.readData(strSql);

                    // If several header rows exist, the last one sets the centre. The centre is
                    // also published to globalsettings for other code.
                    while (myRead.Read())
                    {
                        strLat = myRead["latitude"].ToString();
                        strLont = myRead["lontitude"].ToString();

                        globalsettings.MapLatitude = strLat;
                        globalsettings.MapLongitude = strLont;
                    }
                    myRead.Close();
                }

                using SFMap myGIS = new SFMap();
                mySet = new globalsettings();

                // Waypoints are loaded before the map is centred because the first waypoint
                // replaces the theme centre.
                if (globalsettings.UseFlightPlan)
                {
                    intCounter = 0;
                    myWaypoints = new Dictionary<int, string>();
                    strSql = "select * from tblFlightPlanWaypoints where planid = " + globalsettings.FlightPlanID + " order by waynum asc";
                    myDB = new database();
                    using (DataView dvWaypoints = new DataView(myDB.readDataSet(strSql).Tables["Table"]))
                    {
                        foreach (DataRowView drWaypoint in dvWaypoints)
                        {
                            // The first waypoint also overwrites strLat and strLont, so the map
                            // and the weather query are centred on the plan's start instead of the
                            // theme header.
                            if (intCounter == 0)
                            {
                                myWaypoints.Add(intCounter, drWaypoint["lat"].ToString() + "," + drWaypoint["lont"].ToString() + "," + drWaypoint["waypoint"].ToString());
                                strFPLat = drWaypoint["lat"].ToString();
                                strFPLont = drWaypoint["lont"].ToString();
                                strLat = drWaypoint["lat"].ToString();
                                strLont = drWaypoint["lont"].ToString();
                            }
                            else
                            {
                                myWaypoints.Add(intCounter, drWaypoint["lat"].ToString() + "," + drWaypoint["lont"].ToString() + "," + drWaypoint["waypoint"].ToString());
                            }
                            intCounter++;
                        }
                    }
                }

                double dblSize;
                int intdotSize;
                int intDotOffset;

                // Index 0 gives the closest view with the largest icons. Example: index 1 gives
                // zoom 10 with 14-pixel icons shifted back by 7 pixels. Any index other than 0 or
                // 1 falls to the default values.
                switch (globalsettings.MapSizeIndex)
                {
                    case 0:
                        dblSize = 50d;
                        intdotSize = 20;
                        intDotOffset = 10;
                        break;
                    case 1:
                        dblSize = 10d;
                        intdotSize = 14;
                        intDotOffset = 7;
                        break;
                    default:
                        dblSize = 5d;
                        intdotSize = 8;
                        intDotOffset = 4;
                        break;
                }

                // The order of AddShapeFile calls fixes the layer indices used below. The roads
                // layer exists only for index 0, which moves the airports layer from index 7 to
                // index 8.
                myGIS.ClearShapeFiles();
                myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_ocean.shp", "ocean", "");
                myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_land.shp", "land", "");
                myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_coastline.shp", "coastline", "");
                myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_admin_0_boundary_lines_land.shp", "borders", "");
                myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_lakes.shp", "lakes", "");
                myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_admin_1_states_provinces_lines.shp", "states", "");
                myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_urban_areas.shp", "urban", "");

                if (globalsettings.MapSizeIndex == 0)
                {
                    myGIS.AddShapeFile(getFolder() + "\\maps\\ne_10m_roads.shp", "roads", "");
                }

                myGIS.AddShapeFile(getFolder() + "\\maps\\airport.shp", "airports", "");

                // Layers 3 (borders) and 5 (states) are not styled here and keep their default
                // rendering.
                ShapeFile sfOcean = myGIS[0];
                sfOcean.RenderSettings.OutlineColor = Color.Black;
                sfOcean.RenderSettings.FillColor = Color.LightSteelBlue;

                ShapeFile sfLand = myGIS[1];
                sfLand.RenderSettings.OutlineColor = Color.Black;
                sfLand.RenderSettings.FillColor = Color.LightYellow;

                ShapeFile sfCoastLine = myGIS[2];
                sfCoastLine.RenderSettings.FillColor = Color.RoyalBlue;

                ShapeFile sfLakes = myGIS[4];
                sfLakes.RenderSettings.FillColor = Color.LightBlue;

                ShapeFile sfUrban = myGIS[6];
                sfUrban.RenderSettings.OutlineColor = Color.DarkOrange;
                sfUrban.RenderSettings.FillColor = Color.LightGoldenrodYellow;

                if (globalsettings.MapSizeIndex == 0)
                {
                    ShapeFile sfRoads = myGIS[7];
                    sfRoads.RenderSettings.OutlineColor = Color.Brown;

                    ShapeFile sfAirports = myGIS[8];
                    // Airports are labelled from the third field name of the layer's DBF table.
                    sfAirports.RenderSettings.FieldName = sfAirports.RenderSettings.DbfReader.GetFieldNames()[2];
                    sfAirports.RenderSettings.Font = new Font("Segoe UI", 12f);
                }
                else
                {
                    ShapeFile sfAirports = myGIS[7];
                    sfAirports.RenderSettings.FieldName = sfAirports.RenderSettings.DbfReader.GetFieldNames()[2];
                    sfAirports.RenderSettings.Font = new Font("Segoe UI", 12f);
                }

                // PointD takes longitude as x and latitude as y, so the arguments are passed in
                // that order.
                myGIS.SetZoomAndCentre(dblSize, new PointD(Convert.ToDouble(strLont), Convert.ToDouble(strLat)));

                // The map control is sized to the bitmap so that pixel coordinates from
                // GisPointToPixelCoord line up with the drawn image.
                myMap = new Bitmap(699, 433);
                myGIS.Size = myMap.Size;
                myGIS.DrawToBitmap(myMap, new Rectangle(0, 0, 699, 433));

                using Graphics gfx = Graphics.FromImage(myMap);
                gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                mySet = new globalsettings();

                // Weather points for level 1 around the map centre. The three levels are drawn in
                // order, so level 3 icons end up on top of levels 2 and 1.
                strSql = "proc_WELLERIA_GetFullRadarLevel " + globalsettings.ThemeID + ",1," + strLat + "," + strLont;
                using (database myDB = new database())
                {
                    myRead = myDB.readData(strSql);
                    while (myRead.Read())
                    {
                        int intX = myGIS.GisPointToPixelCoord(Convert.ToDouble(myRead["long"].ToString()), Convert.ToDouble(myRead["lat"].ToString())).X;
                        int intY = myGIS.GisPointToPixelCoord(Convert.ToDouble(myRead["long"].ToString()), Convert.ToDouble(myRead["lat"].ToString())).Y;

                        // Rows of type "R" get the radar icon for this level. Any other type gets
                        // the snow icon, whose array index is the level minus one.
                        if (myRead["type"].ToString() == "R")
                        {
                            Image imgRadar = Bitmap.FromFile(getFolder() + "\\weather\\" + mySet.OldRadarLevel1[0]);
                            Bitmap bmpRadar = new Bitmap(imgRadar, intdotSize, intdotSize);
                            // The offset is half the icon size, so the icon is centred on the
                            // point. Example: size 20 at pixel (100,50) is drawn from (90,40) to
                            // (110,70).
                            gfx.DrawImage(bmpRadar, new Point(intX - intDotOffset, intY - intDotOffset));
                            bmpRadar.Dispose();
                            imgRadar.Dispose();
                        }
                        else
                        {
                            Image imgSnow = Bitmap.FromFile(getFolder() + "\\weather\\" + mySet.OldSnowLevel[0]);
                            Bitmap bmpSnow = new Bitmap(imgSnow, intdotSize, intdotSize);
                            gfx.DrawImage(bmpSnow, new Point(intX - intDotOffset, intY - intDotOffset));
                            bmpSnow.Dispose();
                            imgSnow.Dispose();
                        }
                    }
                    myRead.Close();
                }

                // Same drawing as level 1, but with level 2 radar and the second snow image.
                strSql = "proc_WELLERIA_GetFullRadarLevel " + globalsettings.ThemeID + ",2," + strLat + "," + strLont;
                using (database myDB = new database())
                {
                    myRead = myDB.readData(strSql);
                    while (myRead.Read())
                    {
                        int intX = myGIS.GisPointToPixelCoord(Convert.ToDouble(myRead["long"].ToString()), Convert.ToDouble(myRead["lat"].ToString())).X;
                        int intY = myGIS.GisPointToPixelCoord(Convert.ToDouble(myRead["long"].ToString()), Convert.ToDouble(myRead["lat"].ToString())).Y;

                        if (myRead["type"].ToString() == "R")
                        {
                            Image imgRadar = Bitmap.FromFile(getFolder() + "\\weather\\" + mySet.OldRadarLevel2[0]);
                            Bitmap bmpRadar = new Bitmap(imgRadar, intdotSize, intdotSize);
                            gfx.DrawImage(bmpRadar, new Point(intX - intDotOffset, intY - intDotOffset));
                            bmpRadar.Dispose();
                            imgRadar.Dispose();
                        }
                        else
                        {
                            Image imgSnow = Bitmap.FromFile(getFolder() + "\\weather\\" + mySet.OldSnowLevel[1]);
                            Bitmap bmpSnow = new Bitmap(imgSnow, intdotSize, intdotSize);
                            gfx.DrawImage(bmpSnow, new Point(intX - intDotOffset, intY - intDotOffset));
                            bmpSnow.Dispose();
                            imgSnow.Dispose();
                        }
                    }
                    myRead.Close();
                }

                // Same drawing again for level 3 with the third snow image.
                strSql = "proc_WELLERIA_GetFullRadarLevel " + globalsettings.ThemeID + ",3," + strLat + "," + strLont;
                using (database myDB = new database())
                {
                    myRead = myDB.readData(strSql);
                    while (myRead.Read())
                    {
                        int intX = myGIS.GisPointToPixelCoord(Convert.ToDouble(myRead["long"].ToString()), Convert.ToDouble(myRead["lat"].ToString())).X;
                        int intY = myGIS.GisPointToPixelCoord(Convert.ToDouble(myRead["long"].ToString()), Convert.ToDouble(myRead["lat"].ToString())).Y;

                        if (myRead["type"].ToString() == "R")
                        {
                            Image imgRadar = Bitmap.FromFile(getFolder() + "\\weather\\" + mySet.OldRadarLevel3[0]);
                            Bitmap bmpRadar = new Bitmap(imgRadar, intdotSize, intdotSize);
                            gfx.DrawImage(bmpRadar, new Point(intX - intDotOffset, intY - intDotOffset));
                            bmpRadar.Dispose();
                            imgRadar.Dispose();
                        }
                        else
                        {
                            Image imgSnow = Bitmap.FromFile(getFolder() + "\\weather\\" + mySet.OldSnowLevel[2]);
                            Bitmap bmpSnow = new Bitmap(imgSnow, intdotSize, intdotSize);
                            gfx.DrawImage(bmpSnow, new Point(intX - intDotOffset, intY - intDotOffset));
                            bmpSnow.Dispose();
                            imgSnow.Dispose();
                        }
                    }
                    myRead.Close();
                }

                // Route overlay, drawn last so it sits above the weather icons.
                if (globalsettings.UseFlightPlan)
                {
                    Font fntLabel = new Font(new FontFamily("Arial"), 7);
                    SolidBrush brsLabel = new SolidBrush(Color.Red);
                    Pen penRoute = new Pen(Color.Blue, 1.5f);
                    Pen penMark = new Pen(Color.Red, 5.0f);

                    // The previous-point pixel and longitude start at the first waypoint, so the
                    // first pass draws a line whose ends coincide.
                    int intFX = myGIS.GisPointToPixelCoord(Convert.ToDouble(strFPLont), Convert.ToDouble(strFPLat)).X;
                    int intFY = myGIS.GisPointToPixelCoord(Convert.ToDouble(strFPLont), Convert.ToDouble(strFPLat)).Y;
                    double dblFLont = Convert.ToDouble(strFPLont);
                    bool blnRen = true;

                    for (int intCounter = 0; intCounter < myWaypoints.Count; intCounter++)
                    {
                        // The parts are [0] latitude, [1] longitude and [2] the waypoint name.
                        string[] strWay = myWaypoints[intCounter].Split(',');

                        int intX = myGIS.GisPointToPixelCoord(Convert.ToDouble(strWay[1]), Convert.ToDouble(strWay[0])).X;
                        int intY = myGIS.GisPointToPixelCoord(Convert.ToDouble(strWay[1]), Convert.ToDouble(strWay[0])).Y;
                        double dblLont = Convert.ToDouble(strWay[1]);

                        // A longitude jump of more than 180 degrees from the last drawn point
                        // skips this waypoint entirely. Example: last 170, current -175 gives 345,
                        // so no marker, label or line is drawn. The current longitude becomes the
                        // reference, but the previous pixel is not moved.
                        if ((dblFLont - dblLont) < -180.000000 || (dblFLont - dblLont) > 180.000000)
                        {
                            dblFLont = dblLont;
                            blnRen = false;
                        }
                        else
                        {
                            // The label is placed 20 pixels to the right of the marker.
                            gfx.DrawString(strWay[2], fntLabel, brsLabel, intX + 20, intY);
                            gfx.DrawEllipse(penMark, intX, intY, 3, 3);

                            // After a skipped waypoint blnRen is false, so the next drawn point
                            // gets a marker but no line back across the map.
                            if (blnRen == true)
                            {
                                gfx.DrawLine(penRoute, new Point(intFX, intFY), new Point(intX, intY));
                            }

                            // Only drawn points become the start of the next segment.
                            intFX = intX;
                            intFY = intY;
                            dblFLont = dblLont;
                            blnRen = true;
                        }
                    }

                    penRoute.Dispose();
                    fntLabel.Dispose();
                    brsLabel.Dispose();
                    penMark.Dispose();
                }
            }
            catch (Exception e)
            {
                // Errors are logged without user notice. The caller still gets a bitmap, which may
                // be partly drawn, left from an earlier call, or null.
                myErr = new errorhandling();
                myErr.errorHandlingSilent(e.ToString());
            }
            return myMap;
        }

        /// <summary>
        /// Called once per shapefile and icon, and each call creates a new folder instance.
        /// </summary>
        private string getFolder()
        {
            myFolder = new folder();
            return myFolder.getFolder();
        }
    }
}
