using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlClient;
using System.ComponentModel;

namespace welleria.controls
{
    /// <summary>
    /// Control to display a summary of METARs for the trip
    /// </summary>
	public partial class briefplan : UserControl
	{
        #region "Events"
        /// <summary>
        /// Raised when the pilot clicks on a waypoint in the list
        /// </summary>
        /// <param name="e">Returns the waypoint location and metar</param>
        protected virtual void OnGoWaypoint(EventArgs e) {
		    if ( GoWaypoint != null ) {
                GoWaypoint(this, e);
            }
        }
        /// <summary>
        /// Raised when a waypoint is selected
        /// </summary>
        public event EventHandler GoWaypoint;
        #endregion
        #region "Declarations"
            string strSql;
            string strWaypoint;
            string strMetar;
            string strArrival;
            string strDepart;
            string strPlan;
            SqlDataReader myRead;
            BackgroundWorker wrkLoad;

            functions.briefing myBrief;
        #endregion
        /// <summary>
        /// Creates the briefing plan control
        /// </summary>
        public briefplan()
        {
            InitializeComponent();
            //set up the background loader
            wrkLoad = new System.ComponentModel.BackgroundWorker();
            // DoWork runs on a pool thread, so it must not touch any controls; RunWorkerCompleted
            // is raised back on the UI thread.
            wrkLoad.DoWork += new DoWorkEventHandler(wrkLoad_DoWork);
            wrkLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(wrkLoad_RunWorkerCompleted);
        }
        /// <summary>
        /// Waypoint selected: store the waypoint and metar, then raise the event
        /// </summary>
        private void gridData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                // Everything before the first space of the selected line becomes the waypoint; a
                // line without a space makes IndexOf return -1 and Substring throw.
                strWaypoint = e.AddedItems[0].ToString().Substring(0, e.AddedItems[0].ToString().IndexOf(' '));
                strMetar = e.AddedItems[0].ToString();
                // Handlers read the Waypoint and Metar properties, so both must be set before the
                // event is raised.
                OnGoWaypoint(e);
            }
        }
        /// <summary>
        /// after metar thread completes, show data
        /// </summary>
        private void wrkLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //hide the loader
            lblLoading.Visibility = System.Windows.Visibility.Hidden;

            // Runs even when the worker threw, in which case the error is shown and the list
            // holds whatever the cache held before.
            if (e.Error != null) { new functions.errorhandling().errorHandling("briefplan.loadMetarWeather() - " + e.Error.ToString()); }
            loadCachedMetar();
        }
        /// <summary>
        /// launch a thread to load metar data while flight sim app
        /// has focus. Prevents stuttering
        /// </summary>
        private void wrkLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            //see if data is pulled for this flight plan already
            if (functions.globalsettings.BriefingMetars.Count == 0)
            {
                loadMetarWeather();
            }
        }
        /// <summary>
        /// Load METAR data.  Use a thread to not stutter if the simulator has focus
        /// </summary>
        public void loadData()
        {
            lblLoading.Visibility = System.Windows.Visibility.Visible;
            // A second call while loading only shows the label again; the running load finishes
            // and fills the list once.
            if (!wrkLoad.IsBusy)
            {
                wrkLoad.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Shows or hides the control
        /// </summary>
        public bool Visible
        {
            set
            {
                if (value == true)
                {
                    this.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.Visibility = System.Windows.Visibility.Hidden;
                }
            }
        }
        /// <summary>
        /// Selected waypoint
        /// </summary>
        public string Waypoint
        {
            get
            {
                return strWaypoint;
            }
        }
        /// <summary>
        /// Metar of the selected waypoint
        /// </summary>
        public string Metar
        {
            get
            {
                return strMetar;
            }
        }
        #region "Routines"
        /// <summary>
        /// function that loads metar weather
        /// </summary>
        private void loadMetarWeather()
        {
            List<string> Data = new List<string>();

            //open a connection
            using (functions.database data = new functions.database()) {
                //Display the Departure and Arrivals points first
                strSql = "select * from tblFlightPlanWaypoints where planid = " + functions.globalsettings.FlightPlanID + " order by waynum asc";
                myRead = data.readData(strSql);
                while (myRead.Read())
                {
                    // A fresh briefing object is made for each row, so no lookup state carries
                    // over between waypoints.
                    myBrief = new functions.briefing();

                    // The departure ('D') and arrival ('A') rows get their airport METAR.
                    if (myRead["type"].ToString() == "D") { strDepart = myRead["waypoint"].ToString(); }
                    if (myRead["type"].ToString() == "A") { strArrival = myRead["waypoint"].ToString(); }
                    if (strDepart == myRead["waypoint"].ToString())
                    {
                        Data.Add(myBrief.getWeatherMetar(strDepart));
                    }
                    else if (strArrival == myRead["waypoint"].ToString())
                    {
                        Data.Add(myBrief.getWeatherMetar(strArrival));
                    }
                    else
                    {
                        // Waypoints that are neither endpoint are looked up by their coordinates
                        // instead of a station METAR.
                        Data.Add(myBrief.getLocationWeather(myRead["waypoint"].ToString(), myRead["lat"].ToString(), myRead["lont"].ToString()));
                    }
                }
                myRead.Close();
            }

            //cache the results into a global variable
            functions.globalsettings.BriefingMetars = Data;
        }
        /// <summary>
        /// Loads cached weather metars.
        /// </summary>
        private void loadCachedMetar()
        {
            //hide the list while filling it
            gridData.Visibility = System.Windows.Visibility.Hidden;
            // Clearing first keeps a reload from appending a second copy of the lines.
            gridData.Items.Clear();
            // Reads the shared cache on the UI thread after the worker finished writing it, so the
            // list and the cache hold the same lines in waypoint order.
            foreach (string line in functions.globalsettings.BriefingMetars)
            {
                gridData.Items.Add(line);
            }
            gridData.Visibility = System.Windows.Visibility.Visible;
        }
        #endregion
    }

}
