/*
 * Shows weather for one end of the current flight plan. A public show method first hides any delay
 * notice left from the previous call, then loads data in a fixed order: the airport code from
 * tblFlightPlan, its name from tlkpAirports, delays from the briefing helper, and finally the
 * METAR text. Departure and arrival follow the same steps; only departure shows the parking field.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Controls;

namespace welleria.controls
{
    public partial class briefmetar : UserControl
    {
        private string strSql;
        private string strDepart;
        private string strArrival;

        /// <summary>
        /// Shared by every query in this control; each query overwrites it and closes it before its
        /// database is disposed.
        /// </summary>
        private SqlDataReader myRead;

        /// <summary>
        /// Maps delay codes to display text for the airport last loaded.
        /// </summary>
        private Dictionary<string, string> myDelay;

        private functions.briefing myBrief;

        public briefmetar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// resetDelay must run first, because the load step only ever turns the delay notice on,
        /// never off.
        /// </summary>
        public void showDepartureWeather()
        {
            resetDelay();
            loadDepartureMetar();
        }

        public void showArrvialWeather()
        {
            resetDelay();
            loadArrivalMetar();
        }

        public bool Visible
        {
            // A false value gives Hidden rather than Collapsed, so the control keeps its layout
            // space.
            set { Visibility = value ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden; }
        }

        private void resetDelay()
        {
            imgDelayIcon.Visibility = System.Windows.Visibility.Hidden;
            txtActDelay.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside one quoted SQL literal, e.g. O'Hare
        /// becomes O''Hare; null stays null.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void loadDepartureMetar()
        {
            // GET THE DEPARTURE FROM THE FLIGHT PLAN
            using (functions.database database = new functions.database())
            {
                strSql = "select * from tblFlightPlan where planid = " + functions.globalsettings.FlightPlanID;
                myRead = database.readData(strSql);
                // If several plan rows match, the last one wins; if none match, strDepart keeps
                // its value from an earlier call.
                while (myRead.Read())
                {
                    strDepart = myRead["departure"].ToString();
                    lblSubParking.Content = "PARKING";
                    txtActParking.Text = myRead["parking"].ToString();
                }
                myRead.Close();
            }

            lblSubParking.Visibility = System.Windows.Visibility.Visible;
            txtActParking.Visibility = System.Windows.Visibility.Visible;

            using (functions.database database = new functions.database())
            {
                strSql = "select airportname, city, icao from tlkpAirports where icao = '" + sqlText(strDepart) + "'";
                myRead = database.readData(strSql);
                // An ICAO code with no match in tlkpAirports is still shown, labelled as a custom
                // airport.
                if (myRead.HasRows)
                {
                    while (myRead.Read())
                    {
                        lblSubAirport.Content = "DEPARTING";
                        txtActAirport.Text = myRead["icao"] + " - " + myRead["airportname"] + ", " + myRead["city"];
                    }   
                }else{
                    lblSubAirport.Content = "DEPARTING";
                    txtActAirport.Text = strDepart + " - Custom Airport";
                }
                myRead.Close();
            }

            // GET THE AIRPORT DELAYS
            myBrief = new functions.briefing();
            myDelay = new Dictionary<string, string>();
            myDelay = myBrief.getAirportDelay(strDepart);
            foreach (KeyValuePair<string, string> pair in myDelay)
            {
                if (pair.Key == "W" || pair.Key == "T" || pair.Key == "V" || pair.Key == "I")
                {
                    imgDelayIcon.Visibility = System.Windows.Visibility.Visible;
                    txtActDelay.Text = pair.Value;
                    txtActDelay.Visibility = System.Windows.Visibility.Visible;
                }
            }

            // GET DEPARTURE METAR
            myBrief = new functions.briefing();
            // Runs after the delay step, so the METAR uses the same code as the rest of the panel.
            txtActMetar.Text = myBrief.getWeatherMetar(strDepart);
        }

        private void loadArrivalMetar()
        {
            // GET THE ARRIVAL FROM THE FLIGHT PLAN
            using (functions.database database = new functions.database())
            {
                strSql = "select * from tblFlightPlan where planid = " + functions.globalsettings.FlightPlanID;
                myRead = database.readData(strSql);
                while (myRead.Read())
                {
                    // Arrival uses the destination column; as with departure, the last matching
                    // row wins.
                    strArrival = myRead["destination"].ToString();
                }
                myRead.Close();
            }

            // Parking is only relevant for departure, so it is hidden here and shown again by
            // loadDepartureMetar.
            lblSubParking.Visibility = System.Windows.Visibility.Hidden;
            txtActParking.Visibility = System.Windows.Visibility.Hidden;

            using (functions.database database = new functions.database())
            {
                strSql = "select airportname, city, icao from tlkpAirports where icao = '" + sqlText(strArrival) + "'";
                myRead = database.readData(strSql);
                if (myRead.HasRows)
                {
                    while (myRead.Read())
                    {
                        lblSubAirport.Content = "ARRIVAL";
                        txtActAirport.Text = myRead["icao"] + " - " + myRead["airportname"] + ", " + myRead["city"];
                    }
                }
                else {
                    lblSubAirport.Content = "ARRIVAL";
                    txtActAirport.Text = strArrival + " - Custom Airport";
                }
                myRead.Close();
            }

            // GET THE AIRPORT DELAYS
            myBrief = new functions.briefing();
            myDelay = new Dictionary<string, string>();
            myDelay = myBrief.getAirportDelay(strArrival);
            foreach (KeyValuePair<string, string> pair in myDelay)
            {
                if (pair.Key == "W" || pair.Key == "T" || pair.Key == "V" || pair.Key == "I")
                {
                    imgDelayIcon.Visibility = System.Windows.Visibility.Visible;
                    txtActDelay.Text = pair.Value;
                    txtActDelay.Visibility = System.Windows.Visibility.Visible;
                }
            }

            // GET ARRIVAL METAR
            myBrief = new functions.briefing();
            txtActMetar.Text = myBrief.getWeatherMetar(strArrival);
        }
    }
}
