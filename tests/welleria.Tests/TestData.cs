/*
 * Helpers the tests use to reach the database directly. Sql and Rows run parameterised statements
 * on connections built from database.setProvider. Theme, Cell and Plan insert rows with fixed
 * values and return the new ids as strings, the way globalsettings holds them. ClosingMessageBoxes
 * runs code that may show message boxes and closes them from a timer. EmptyWeatherService starts a
 * local HTTP server that answers SOAP calls with an empty table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using welleria.functions;

namespace welleria.Tests
{
    /// <summary>Writes the themes, cells and flight plans a test needs, through parameterised SQL.</summary>
    static class TestData
    {
        /// <summary>Runs a statement with its values bound as @p0, @p1, ... and returns the first value.</summary>
        public static object Sql(string sql, params object[] values)
        {
            // Each call uses its own connection, disposed with the command; ExecuteScalar returns
            // the first column of the first row, which is how "returning" inserts hand back their
            // ids.
            using (SqlCommand cmd = Command(sql, values))
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Each row as its values joined by "|", byte arrays in base 64.</summary>
        public static List<string> Rows(string sql, params object[] values)
        {
            // Fill opens and closes the connection itself; Convert.ToString turns DBNull into an
            // empty string, so NULL and '' read alike in the rows.
            DataTable table = new DataTable();
            using (SqlCommand cmd = Command(sql, values))
                new SqlDataAdapter(cmd).Fill(table);
            return table.Rows.Cast<DataRow>()
                .Select(row => string.Join("|", row.ItemArray.Select(v => v is byte[] b ? Convert.ToBase64String(b) : Convert.ToString(v)))).ToList();
        }

        static SqlCommand Command(string sql, object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, new SqlConnection(new database().setProvider()));
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs action, closing each message box it shows; returns how many it closed.</summary>
        public static int ClosingMessageBoxes(Action action)
        {
            // Holds the boxes already closed, so each is closed and counted once; the timer
            // callback and the final count share it under the lock.
            var boxes = new HashSet<Form>();
            // The timer fires on a thread-pool thread after 200 ms and then every 200 ms while
            // action runs on the caller's thread, so a box that action waits on can still be found
            // and closed.
            using (new System.Threading.Timer(_ =>
            {
                lock (boxes)
                    try
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "welleria" && !boxes.Contains(f)).ToList())
                        {
                            // The close is posted to the form's own thread with BeginInvoke rather
                            // than run on the timer thread.
                            box.BeginInvoke((Action)box.Close);
                            boxes.Add(box);
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The box is not ready yet, or the list of forms changed: the next tick tries again.
                    }
            }, null, 200, 200))
                action();
            // The timer is disposed once action returns; the lock waits for any tick still running
            // before counting.
            lock (boxes)
                return boxes.Count;
        }

        /// <summary>A weather service at the returned address that answers every call with an empty Table.</summary>
        public static string EmptyWeatherService()
        {
            // Binding to port 0 lets the system pick a free port, which the HTTP listener takes
            // over once the probe has released it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The serving loop never ends; it runs on a background thread so that it does not keep
            // the test process alive.
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // The method name is the last part of the SOAPAction header with its quotes
                    // stripped; a header ending in "/Call" gives Call.
                    string call = context.Request.Headers["SOAPAction"].Trim('"').Split('/').Last();
                    DataSet empty = new DataSet("NewDataSet");
                    // The table has one int column and no rows, so the client gets a valid schema
                    // with nothing in it.
                    empty.Tables.Add("Table").Columns.Add("temp", typeof(int));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream))
                    {
                        writer.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                        writer.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                        writer.WriteStartElement(call + "Response", "http://www.wxfeedhub.example/");
                        writer.WriteStartElement(call + "Result", "http://www.wxfeedhub.example/");
                        ((IXmlSerializable)empty).WriteXml(writer);
                        // WriteEndDocument closes the Result, Response, Body and Envelope elements
                        // that are still open.
                        writer.WriteEndDocument();
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            // The listener serves every path on the port; this one keeps the shape of the service
            // address.
            return url + "rexdirect.asmx";
        }

        public static string Theme(string name, double lat, double lont)
        {
            // Every theme gets the same profile, map size 1, an empty departure and a global wind
            // direction of 270; only the name and position vary.
            return Sql("insert into tblThemeHeader (themename, profile, mapsize, departure, latitude, lontitude, glbwnddir) values (@p0, 'tester', 1, '', @p1, @p2, 270) returning themeid", name, lat, lont).ToString();
        }

        /// <summary>A weather cell: its type, visibility index, wind speed, turbulence, shear and cover.</summary>
        public static void Cell(string theme, string icao, double lat, double lont, string type, int vis, int wndspd, int turb, int shear, int cov, int press)
        {
            // Every cell gets wind direction 12, temperature 10, dewpoint 5, no fog and an empty
            // metar; an empty icao leaves the cell unnamed.
            Sql("insert into tblThemeDetails (themeid, x, y, type, lat, long, vis, wnddir, wndspd, cldturb, cldshear, cldcov, fog, icao, metar, temp, dew, press, alt) values (@p0, 0, 0, @p1, @p2, @p3, @p4, 12, @p5, @p6, @p7, @p8, 0, @p9, '', 10, 5, @p10, 0)",
                Convert.ToInt32(theme), type, lat, lont, vis, wndspd, turb, shear, cov, icao, press);
        }

        /// <summary>A plan of the theme; each waypoint is "name,lat,lont,type", in route order.</summary>
        public static string Plan(string theme, string departure, string destination, params string[] waypoints)
        {
            // Every plan is IFR at 31000 feet from parking GATE A 4, the values the export test
            // looks for.
            string plan = Sql("insert into tblFlightPlan (themeid, departure, destination, flighttype, altitude, parking) values (@p0, @p1, @p2, 'IFR', 31000, 'GATE A 4') returning planid", Convert.ToInt32(theme), departure, destination).ToString();
            for (int i = 0; i < waypoints.Length; i++)
            {
                string[] w = waypoints[i].Split(',');
                // Waypoint numbers follow the order given, starting from 1.
                Sql("insert into tblFlightPlanWaypoints (planid, waypoint, waynum, lat, lont, type) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                    Convert.ToInt32(plan), w[0], i + 1, Convert.ToDouble(w[1]), Convert.ToDouble(w[2]), w[3]);
            }
            return plan;
        }
    }
}
