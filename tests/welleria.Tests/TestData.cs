using System;
using System.Data.SqlClient;
using welleria.functions;

namespace welleria.Tests
{
    /// <summary>Writes the themes, cells and flight plans a test needs, through parameterised SQL.</summary>
    static class TestData
    {
        /// <summary>Runs a statement with its values bound as @p0, @p1, ... and returns the first value.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (database db = new database())
            using (SqlConnection con = new SqlConnection(db.setProvider()))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static string Theme(string name, double lat, double lont)
        {
            return Sql("insert into tblThemeHeader (themename, profile, mapsize, departure, latitude, lontitude, glbwnddir) values (@p0, 'tester', 1, '', @p1, @p2, 270) returning themeid", name, lat, lont).ToString();
        }

        /// <summary>A weather cell: its type, visibility index, wind speed, turbulence, shear and cover.</summary>
        public static void Cell(string theme, string icao, double lat, double lont, string type, int vis, int wndspd, int turb, int shear, int cov, int press)
        {
            Sql("insert into tblThemeDetails (themeid, x, y, type, lat, long, vis, wnddir, wndspd, cldturb, cldshear, cldcov, fog, icao, metar, temp, dew, press, alt) values (@p0, 0, 0, @p1, @p2, @p3, @p4, 12, @p5, @p6, @p7, @p8, 0, @p9, '', 10, 5, @p10, 0)",
                Convert.ToInt32(theme), type, lat, lont, vis, wndspd, turb, shear, cov, icao, press);
        }

        /// <summary>A plan of the theme; each waypoint is "name,lat,lont,type", in route order.</summary>
        public static string Plan(string theme, string departure, string destination, params string[] waypoints)
        {
            string plan = Sql("insert into tblFlightPlan (themeid, departure, destination, flighttype, altitude, parking) values (@p0, @p1, @p2, 'IFR', 31000, 'GATE A 4') returning planid", Convert.ToInt32(theme), departure, destination).ToString();
            for (int i = 0; i < waypoints.Length; i++)
            {
                string[] w = waypoints[i].Split(',');
                Sql("insert into tblFlightPlanWaypoints (planid, waypoint, waynum, lat, lont, type) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                    Convert.ToInt32(plan), w[0], i + 1, Convert.ToDouble(w[1]), Convert.ToDouble(w[2]), w[3]);
            }
            return plan;
        }
    }
}
