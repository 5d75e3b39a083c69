/*
 * Lets the user set weather element values with track bars and a checkbox: visibility, wind
 * direction and speed, turbulence, shear, cloud coverage and ground fog. Each Scroll handler turns
 * its bar's integer position into a label text and writes a value straight into the shared
 * globalsettings store. loadData goes the other way: it copies stored values back into the bars,
 * then calls every Scroll handler so the labels match. WeatherType keeps the current type in a
 * text box and shows or hides the panel that holds turbulence, shear and coverage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using welleria.functions;

namespace welleria.controls
{
    public class toolbox : UserControl
    {
        public toolbox()
        {
            InitializeComponent();
        }

        #region Fields

        /// <summary>
        /// Hold the last label text built by each handler; a bar value with no matching case leaves
        /// the previous text in place.
        /// </summary>
        string strVis;
        string strTurb;
        string strShear;
        string strWndDir;

        #endregion

        #region Procedures

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Disposes the control itself rather than hiding it, so a new instance is needed to
            // show it again.
            Dispose();
        }

        private void chkFog_Click(object sender, EventArgs e)
        {
            // Stored as 1 or 0 rather than a bool; loadData turns it back with Convert.ToBoolean,
            // where any nonzero value counts as checked.
            if (chkFog.Checked == true)
                globalsettings.ToolEnableFog = 1;
            else
                globalsettings.ToolEnableFog = 0;
        }

        private void barCldCov_Scroll(object sender, EventArgs e)
        {
            // The bar runs 1 to 8, so every position has a case; the raw position, not the label,
            // is stored.
            switch (barCldCov.Value)
            {
                case 1:
                    lblActCldCov.Text = "FEW (1/8)";
                    break;
                case 2:
                    lblActCldCov.Text = "FEW (2/8)";
                    break;
                case 3:
                    lblActCldCov.Text = "SCATTERED (3/8)";
                    break;
                case 4:
                    lblActCldCov.Text = "SCATTERED (4/8)";
                    break;
                case 5:
                    lblActCldCov.Text = "BROKEN (5/8)";
                    break;
                case 6:
                    lblActCldCov.Text = "BROKEN (6/8)";
                    break;
                case 7:
                    lblActCldCov.Text = "BROKEN (7/8)";
                    break;
                case 8:
                    lblActCldCov.Text = "OVERCAST (8/8)";
                    break;
            }

            globalsettings.ToolCloudCoverage = barCldCov.Value;
        }

        private void barWindSpd_Scroll(object sender, EventArgs e)
        {
            // The bar runs 0 to 20 in steps that are each 5 knots, e.g. position 7 shows "35 KTS"
            // and stores 35.
            lblActWindSpeed.Text = (barWindSpd.Value * 5).ToString() + " KTS";

            globalsettings.ToolWindSpeed = barWindSpd.Value * 5;
        }

        private void barWindDir_Scroll(object sender, EventArgs e)
        {
            // Positions 1 to 15 walk clockwise through a sixteen-point compass; 0, and anything
            // else, falls to the default "N".
            switch (barWindDir.Value)
            {
                case 1:
                    strWndDir = "NNE";
                    break;
                case 2:
                    strWndDir = "NE";
                    break;
                case 3:
                    strWndDir = "ENE";
                    break;
                case 4:
                    strWndDir = "E";
                    break;
                case 5:
                    strWndDir = "ESE";
                    break;
                case 6:
                    strWndDir = "SE";
                    break;
                case 7:
                    strWndDir = "SSE";
                    break;
                case 8:
                    strWndDir = "S";
                    break;
                case 9:
                    strWndDir = "SSW";
                    break;
                case 10:
                    strWndDir = "SW";
                    break;
                case 11:
                    strWndDir = "WSW";
                    break;
                case 12:
                    strWndDir = "W";
                    break;
                case 13:
                    strWndDir = "WNW";
                    break;
                case 14:
                    strWndDir = "NW";
                    break;
                case 15:
                    strWndDir = "NNW";
                    break;
                default:
                    strWndDir = "N";
                    break;
            }

            lblActWindDir.Text = strWndDir;

            // Stores the bar position (0 to 15), not the compass text or a degree value.
            globalsettings.ToolWindDirection = barWindDir.Value;
        }

        private void barVis_Scroll(object sender, EventArgs e)
        {
            // The eleven positions 0 to 10 map to visibility steps that are not evenly spaced;
            // only the index is stored, so anything reading ToolSurfaceVisibility must use the
            // same table.
            switch (barVis.Value)
            {
                case 0:
                    strVis = "0 SM";
                    break;
                case 1:
                    strVis = "1/4 SM";
                    break;
                case 2:
                    strVis = "1/2 SM";
                    break;
                case 3:
                    strVis = "3/4 SM";
                    break;
                case 4:
                    strVis = "1 SM";
                    break;
                case 5:
                    strVis = "3 SM";
                    break;
                case 6:
                    strVis = "5 SM";
                    break;
                case 7:
                    strVis = "8 SM";
                    break;
                case 8:
                    strVis = "10 SM";
                    break;
                case 9:
                    strVis = "20 SM";
                    break;
                case 10:
                    strVis = "30 SM";
                    break;
            }

            lblActVis.Text = strVis;

            globalsettings.ToolSurfaceVisibility = barVis.Value;
        }

        private void barTurb_Scroll(object sender, EventArgs e)
        {
            // Positions 0 to 4 match the bar's Maximum of 4; changing that range needs new cases
            // here.
            switch (barTurb.Value)
            {
                case 0:
                    strTurb = "NONE";
                    break;
                case 1:
                    strTurb = "LIGHT";
                    break;
                case 2:
                    strTurb = "MODERATE";
                    break;
                case 3:
                    strTurb = "HEAVY";
                    break;
                case 4:
                    strTurb = "SEVERE";
                    break;
            }

            lblActCldTurb.Text = strTurb;

            globalsettings.ToolCloudTurbulence = barTurb.Value;
        }

        private void barShear_Scroll(object sender, EventArgs e)
        {
            // Same 0 to 4 range as turbulence, but the words differ: position 2 is LIGHT here and
            // MODERATE for turbulence.
            switch (barShear.Value)
            {
                case 0:
                    strShear = "NONE";
                    break;
                case 1:
                    strShear = "OCCASIONAL";
                    break;
                case 2:
                    strShear = "LIGHT";
                    break;
                case 3:
                    strShear = "MODERATE";
                    break;
                case 4:
                    strShear = "HEAVY";
                    break;
            }

            lblActShear.Text = strShear;

            globalsettings.ToolCloudShear = barShear.Value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Write-only; it toggles the panel that holds the turbulence, shear and cloud coverage
        /// controls together, and WeatherType's setter changes the same panel.
        /// </summary>
        public bool ShowTurbulence
        {
            set
            {
                if (value == true)
                    pnlTurb.Visible = true;
                else
                    pnlTurb.Visible = false;
            }
        }

        /// <summary>
        /// Sets only the visible label; it is separate from WeatherType, which reads and writes the
        /// text box.
        /// </summary>
        public string LabelWeatherType
        {
            set
            {
                lblActWxType.Text = value;
            }
        }

        /// <summary>
        /// The value lives in txtWxType, which sits at y=810, below the 574-pixel height of the
        /// control, so it is not seen. Setting "FG" or "WF" hides the panel of turbulence, shear
        /// and coverage; any other value shows it.
        /// </summary>
        public string WeatherType
        {
            get
            {
                return txtWxType.Text;
            }
            set
            {
                txtWxType.Text = value;

                switch (value)
                {
                    case "FG":
                    case "WF":
                        pnlTurb.Visible = false;
                        break;

                    default:
                        pnlTurb.Visible = true;
                        break;
                }
            }
        }

        #endregion
        #region Functions

        public void loadData()
        {
            //Load last configuration
            this.barCldCov.Value = globalsettings.ToolCloudCoverage;
            // TrackBar.Value throws ArgumentOutOfRangeException outside the bar's range, so each
            // stored value must fit, e.g. cloud coverage must be 1 to 8, not 0.
            this.barShear.Value = globalsettings.ToolCloudShear;
            this.barTurb.Value = globalsettings.ToolCloudTurbulence;
            this.barVis.Value = globalsettings.ToolSurfaceVisibility;
            this.barWindDir.Value = globalsettings.ToolWindDirection;
            // The stored speed is in knots, so it is divided back to a bar step; integer division
            // drops any remainder, e.g. 37 becomes step 7.
            this.barWindSpd.Value = globalsettings.ToolWindSpeed / 5;
            this.chkFog.Checked = Convert.ToBoolean(globalsettings.ToolEnableFog);

            // Setting Value in code does not raise Scroll, so the handlers are called directly to
            // refresh the labels; they also write the same values back to globalsettings.
            this.barCldCov_Scroll(this, null);
            this.barShear_Scroll(this, null);
            this.barTurb_Scroll(this, null);
            this.barVis_Scroll(this, null);
            this.barWindDir_Scroll(this, null);
            this.barWindSpd_Scroll(this, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and sets the bar ranges the handlers' switches rely on: visibility 0
        /// to 10 by default, turbulence and shear 0 to 4, wind speed 0 to 20, wind direction 0 to
        /// 15 and coverage 1 to 8.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWxTools = new System.Windows.Forms.Label();
            this.lblWxType = new System.Windows.Forms.Label();
            this.lblActWxType = new System.Windows.Forms.Label();
            this.lblDir = new System.Windows.Forms.Label();
            this.lblVis = new System.Windows.Forms.Label();
            this.barVis = new System.Windows.Forms.TrackBar();
            this.lblActVis = new System.Windows.Forms.Label();
            this.lblCldTurb = new System.Windows.Forms.Label();
            this.lblActCldTurb = new System.Windows.Forms.Label();
            this.barTurb = new System.Windows.Forms.TrackBar();
            this.lblShear = new System.Windows.Forms.Label();
            this.lblActShear = new System.Windows.Forms.Label();
            this.barShear = new System.Windows.Forms.TrackBar();
            this.chkFog = new System.Windows.Forms.CheckBox();
            this.txtWxType = new System.Windows.Forms.TextBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblWindDir = new System.Windows.Forms.Label();
            this.lblActWindDir = new System.Windows.Forms.Label();
            this.lblActWindSpeed = new System.Windows.Forms.Label();
            this.lblWindSpeed = new System.Windows.Forms.Label();
            this.barWindSpd = new System.Windows.Forms.TrackBar();
            this.barWindDir = new System.Windows.Forms.TrackBar();
            this.pnlTurb = new System.Windows.Forms.Panel();
            this.barCldCov = new System.Windows.Forms.TrackBar();
            this.lblActCldCov = new System.Windows.Forms.Label();
            this.lblCldCov = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barVis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barTurb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barShear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWindSpd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWindDir)).BeginInit();
            this.pnlTurb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barCldCov)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWxTools
            // 
            this.lblWxTools.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWxTools.Location = new System.Drawing.Point(10, 8);
            this.lblWxTools.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWxTools.Name = "lblWxTools";
            this.lblWxTools.Size = new System.Drawing.Size(215, 30);
            this.lblWxTools.TabIndex = 0;
            this.lblWxTools.Text = "Weather Element Tools";
            this.lblWxTools.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWxType
            // 
            this.lblWxType.Font = new System.Drawing.Font("Segoe UI Semilight", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWxType.Location = new System.Drawing.Point(11, 61);
            this.lblWxType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWxType.Name = "lblWxType";
            this.lblWxType.Size = new System.Drawing.Size(116, 24);
            this.lblWxType.TabIndex = 1;
            this.lblWxType.Text = "Weather Type:";
            this.lblWxType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActWxType
            // 
            this.lblActWxType.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActWxType.Location = new System.Drawing.Point(153, 68);
            this.lblActWxType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActWxType.Name = "lblActWxType";
            this.lblActWxType.Size = new System.Drawing.Size(143, 27);
            this.lblActWxType.TabIndex = 2;
            // 
            // lblDir
            // 
            this.lblDir.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDir.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblDir.Location = new System.Drawing.Point(19, 38);
            this.lblDir.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(277, 23);
            this.lblDir.TabIndex = 3;
            this.lblDir.Text = "Define details of each weather cell element.";
            this.lblDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVis
            // 
            this.lblVis.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVis.Location = new System.Drawing.Point(11, 95);
            this.lblVis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVis.Name = "lblVis";
            this.lblVis.Size = new System.Drawing.Size(126, 21);
            this.lblVis.TabIndex = 4;
            this.lblVis.Text = "Surface Visibility:";
            this.lblVis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // barVis
            // 
            this.barVis.Location = new System.Drawing.Point(27, 122);
            this.barVis.Margin = new System.Windows.Forms.Padding(2);
            this.barVis.Name = "barVis";
            this.barVis.Size = new System.Drawing.Size(269, 45);
            this.barVis.TabIndex = 5;
            this.barVis.Scroll += new System.EventHandler(this.barVis_Scroll);
            // 
            // lblActVis
            // 
            this.lblActVis.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActVis.Location = new System.Drawing.Point(157, 95);
            this.lblActVis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActVis.Name = "lblActVis";
            this.lblActVis.Size = new System.Drawing.Size(139, 21);
            this.lblActVis.TabIndex = 6;
            this.lblActVis.Text = "0 SM";
            this.lblActVis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCldTurb
            // 
            this.lblCldTurb.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCldTurb.Location = new System.Drawing.Point(9, 0);
            this.lblCldTurb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCldTurb.Name = "lblCldTurb";
            this.lblCldTurb.Size = new System.Drawing.Size(134, 31);
            this.lblCldTurb.TabIndex = 7;
            this.lblCldTurb.Text = "Cloud Turbulence:";
            this.lblCldTurb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActCldTurb
            // 
            this.lblActCldTurb.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActCldTurb.Location = new System.Drawing.Point(155, 4);
            this.lblActCldTurb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActCldTurb.Name = "lblActCldTurb";
            this.lblActCldTurb.Size = new System.Drawing.Size(139, 25);
            this.lblActCldTurb.TabIndex = 8;
            this.lblActCldTurb.Text = "NONE";
            this.lblActCldTurb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // barTurb
            // 
            this.barTurb.Location = new System.Drawing.Point(25, 33);
            this.barTurb.Margin = new System.Windows.Forms.Padding(2);
            this.barTurb.Maximum = 4;
            this.barTurb.Name = "barTurb";
            this.barTurb.Size = new System.Drawing.Size(269, 45);
            this.barTurb.TabIndex = 9;
            this.barTurb.Scroll += new System.EventHandler(this.barTurb_Scroll);
            // 
            // lblShear
            // 
            this.lblShear.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShear.Location = new System.Drawing.Point(9, 80);
            this.lblShear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblShear.Name = "lblShear";
            this.lblShear.Size = new System.Drawing.Size(109, 32);
            this.lblShear.TabIndex = 10;
            this.lblShear.Text = "Cloud Shear:";
            this.lblShear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActShear
            // 
            this.lblActShear.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActShear.Location = new System.Drawing.Point(155, 80);
            this.lblActShear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActShear.Name = "lblActShear";
            this.lblActShear.Size = new System.Drawing.Size(139, 32);
            this.lblActShear.TabIndex = 11;
            this.lblActShear.Text = "NONE";
            this.lblActShear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // barShear
            // 
            this.barShear.Location = new System.Drawing.Point(25, 114);
            this.barShear.Margin = new System.Windows.Forms.Padding(2);
            this.barShear.Maximum = 4;
            this.barShear.Name = "barShear";
            this.barShear.Size = new System.Drawing.Size(269, 45);
            this.barShear.TabIndex = 12;
            this.barShear.Scroll += new System.EventHandler(this.barShear_Scroll);
            // 
            // chkFog
            // 
            this.chkFog.AutoSize = true;
            this.chkFog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFog.Location = new System.Drawing.Point(37, 157);
            this.chkFog.Margin = new System.Windows.Forms.Padding(2);
            this.chkFog.Name = "chkFog";
            this.chkFog.Size = new System.Drawing.Size(143, 23);
            this.chkFog.TabIndex = 13;
            this.chkFog.Text = "Enable Ground Fog";
            this.chkFog.UseVisualStyleBackColor = true;
            this.chkFog.Click += new System.EventHandler(this.chkFog_Click);
            // 
            // txtWxType
            // 
            this.txtWxType.Location = new System.Drawing.Point(0, 810);
            this.txtWxType.Margin = new System.Windows.Forms.Padding(2);
            this.txtWxType.Name = "txtWxType";
            this.txtWxType.Size = new System.Drawing.Size(65, 25);
            this.txtWxType.TabIndex = 14;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.Firebrick;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.cmdClose.Location = new System.Drawing.Point(283, 8);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(24, 24);
            this.cmdClose.TabIndex = 15;
            this.cmdClose.Text = "X";
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblWindDir
            // 
            this.lblWindDir.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindDir.Location = new System.Drawing.Point(11, 192);
            this.lblWindDir.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWindDir.Name = "lblWindDir";
            this.lblWindDir.Size = new System.Drawing.Size(138, 27);
            this.lblWindDir.TabIndex = 16;
            this.lblWindDir.Text = "Wind Direction:";
            this.lblWindDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActWindDir
            // 
            this.lblActWindDir.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActWindDir.Location = new System.Drawing.Point(157, 192);
            this.lblActWindDir.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActWindDir.Name = "lblActWindDir";
            this.lblActWindDir.Size = new System.Drawing.Size(139, 27);
            this.lblActWindDir.TabIndex = 17;
            this.lblActWindDir.Text = "N";
            this.lblActWindDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActWindSpeed
            // 
            this.lblActWindSpeed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActWindSpeed.Location = new System.Drawing.Point(157, 257);
            this.lblActWindSpeed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActWindSpeed.Name = "lblActWindSpeed";
            this.lblActWindSpeed.Size = new System.Drawing.Size(139, 27);
            this.lblActWindSpeed.TabIndex = 19;
            this.lblActWindSpeed.Text = "0 KTS";
            this.lblActWindSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWindSpeed
            // 
            this.lblWindSpeed.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindSpeed.Location = new System.Drawing.Point(11, 257);
            this.lblWindSpeed.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWindSpeed.Name = "lblWindSpeed";
            this.lblWindSpeed.Size = new System.Drawing.Size(129, 27);
            this.lblWindSpeed.TabIndex = 18;
            this.lblWindSpeed.Text = "Wind Speed:";
            this.lblWindSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // barWindSpd
            // 
            this.barWindSpd.Location = new System.Drawing.Point(27, 286);
            this.barWindSpd.Margin = new System.Windows.Forms.Padding(2);
            this.barWindSpd.Maximum = 20;
            this.barWindSpd.Name = "barWindSpd";
            this.barWindSpd.Size = new System.Drawing.Size(269, 45);
            this.barWindSpd.TabIndex = 20;
            this.barWindSpd.Scroll += new System.EventHandler(this.barWindSpd_Scroll);
            // 
            // barWindDir
            // 
            this.barWindDir.Location = new System.Drawing.Point(27, 219);
            this.barWindDir.Margin = new System.Windows.Forms.Padding(2);
            this.barWindDir.Maximum = 15;
            this.barWindDir.Name = "barWindDir";
            this.barWindDir.Size = new System.Drawing.Size(269, 45);
            this.barWindDir.TabIndex = 21;
            this.barWindDir.Scroll += new System.EventHandler(this.barWindDir_Scroll);
            // 
            // pnlTurb
            // 
            this.pnlTurb.Controls.Add(this.barCldCov);
            this.pnlTurb.Controls.Add(this.lblActCldCov);
            this.pnlTurb.Controls.Add(this.lblCldCov);
            this.pnlTurb.Controls.Add(this.lblActShear);
            this.pnlTurb.Controls.Add(this.lblShear);
            this.pnlTurb.Controls.Add(this.barTurb);
            this.pnlTurb.Controls.Add(this.lblActCldTurb);
            this.pnlTurb.Controls.Add(this.lblCldTurb);
            this.pnlTurb.Controls.Add(this.barShear);
            this.pnlTurb.Location = new System.Drawing.Point(2, 334);
            this.pnlTurb.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTurb.Name = "pnlTurb";
            this.pnlTurb.Size = new System.Drawing.Size(314, 238);
            this.pnlTurb.TabIndex = 22;
            // 
            // barCldCov
            // 
            this.barCldCov.Location = new System.Drawing.Point(21, 191);
            this.barCldCov.Margin = new System.Windows.Forms.Padding(2);
            this.barCldCov.Maximum = 8;
            this.barCldCov.Minimum = 1;
            this.barCldCov.Name = "barCldCov";
            this.barCldCov.Size = new System.Drawing.Size(269, 45);
            this.barCldCov.TabIndex = 15;
            this.barCldCov.Value = 1;
            this.barCldCov.Scroll += new System.EventHandler(this.barCldCov_Scroll);
            // 
            // lblActCldCov
            // 
            this.lblActCldCov.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActCldCov.Location = new System.Drawing.Point(155, 161);
            this.lblActCldCov.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblActCldCov.Name = "lblActCldCov";
            this.lblActCldCov.Size = new System.Drawing.Size(139, 28);
            this.lblActCldCov.TabIndex = 14;
            this.lblActCldCov.Text = "FEW";
            this.lblActCldCov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCldCov
            // 
            this.lblCldCov.Font = new System.Drawing.Font("Segoe UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCldCov.Location = new System.Drawing.Point(9, 161);
            this.lblCldCov.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCldCov.Name = "lblCldCov";
            this.lblCldCov.Size = new System.Drawing.Size(136, 28);
            this.lblCldCov.TabIndex = 13;
            this.lblCldCov.Text = "Cloud Coverage:";
            this.lblCldCov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.barWindDir);
            this.Controls.Add(this.barWindSpd);
            this.Controls.Add(this.lblActWindSpeed);
            this.Controls.Add(this.lblWindSpeed);
            this.Controls.Add(this.lblActWindDir);
            this.Controls.Add(this.lblWindDir);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.txtWxType);
            this.Controls.Add(this.chkFog);
            this.Controls.Add(this.lblActVis);
            this.Controls.Add(this.barVis);
            this.Controls.Add(this.lblVis);
            this.Controls.Add(this.lblDir);
            this.Controls.Add(this.lblActWxType);
            this.Controls.Add(this.lblWxType);
            this.Controls.Add(this.lblWxTools);
            this.Controls.Add(this.pnlTurb);
            this.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "toolbox";
            this.Size = new System.Drawing.Size(318, 574);
            ((System.ComponentModel.ISupportInitialize)(this.barVis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barTurb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barShear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWindSpd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barWindDir)).EndInit();
            this.pnlTurb.ResumeLayout(false);
            this.pnlTurb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barCldCov)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Variables

        private IContainer components;
        private Label lblWxTools;
        private Label lblWxType;
        private Label lblActWxType;
        private Label lblDir;
        private Label lblVis;
        private TrackBar barVis;
        private Label lblActVis;
        private Label lblCldTurb;
        private Label lblActCldTurb;
        private TrackBar barTurb;
        private Label lblShear;
        private Label lblActShear;
        private TrackBar barShear;
        private CheckBox chkFog;
        private TextBox txtWxType;
        private Button cmdClose;
        private Label lblWindDir;
        private Label lblActWindDir;
        private Label lblActWindSpeed;
        private Label lblWindSpeed;
        private TrackBar barWindSpd;
        private TrackBar barWindDir;
        private Panel pnlTurb;
        private TrackBar barCldCov;
        private Label lblActCldCov;
        private Label lblCldCov;
        #endregion
    }
}
