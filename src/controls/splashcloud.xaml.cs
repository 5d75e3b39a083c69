/*
 * Shows a splash window whose form fades in while a once-per-second timer counts steps. Each tick
 * asks a BackgroundWorker to run, and the worker's completion event updates the progress bar and
 * status label from the tick count. dCount is the state the tick handler and the progress update
 * share, so the bar and label follow how many ticks have passed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Speech;
using System.Speech.Synthesis;
using System.Threading;
using System.ComponentModel;

namespace welleria.controls
{
    /// <summary>
    /// Interaction logic for splashcloud.xaml
    /// </summary>
    public partial class splashcloud : Window
    {
        /// <summary>
        /// Number of timer ticks so far, also used as the progress bar value and the status step.
        /// </summary>
        double dCount;
        System.Windows.Forms.Timer myTimer;
        BackgroundWorker myBar;

        public splashcloud()
        {
            InitializeComponent();
            dCount = 0;
            frmCloud.Opacity = 0;
            lblBuildNumber.Content = "Build: " + functions.globalsettings.BuildNumber;
            myTimer = new System.Windows.Forms.Timer();
            myTimer.Interval = 1000;
            myTimer.Enabled = true;
            myTimer.Tick += new EventHandler(myTimer_Tick);
            // No DoWork handler is attached, so each run finishes at once and only serves to raise
            // RunWorkerCompleted.
            myBar = new BackgroundWorker();
            myBar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myBar_RunWorkerCompleted);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The timer is released when the window closes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            myTimer.Dispose();
            base.OnClosed(e);
        }

        /// <summary>
        /// The Windows Forms timer ticks on the UI thread once every 1000 ms until the window
        /// closes, so dCount keeps counting up by one.
        /// </summary>
        void myTimer_Tick(object sender, EventArgs e)
        {
            dCount = dCount + 1;
            // Only the first tick starts the fade, so the animation is not restarted every second.
            if (dCount == 1)
            {
                loadCloud();
            }

            try
            {

                if (!myBar.IsBusy)
                {
                    myBar.RunWorkerAsync();
                }
                else
                {
                    // CancelAsync throws InvalidOperationException because
                    // WorkerSupportsCancellation is not set, and the empty catch absorbs it, so a
                    // busy worker just skips this tick.
                    myBar.CancelAsync();
                    if (!myBar.IsBusy)
                    {
                        myBar.RunWorkerAsync();
                    }
                }
            }
            catch
            {

            }
        }

        void myBar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            loadProgressBar();
        }

        void loadCloud()
        {
            DoubleAnimation da = new DoubleAnimation();
            da.From = 0;
            da.To = 100;
            // "0:5:0" parses as five minutes for the whole run from 0 to 100.
            da.Duration = new Duration(TimeSpan.Parse("0:5:0"));

            frmCloud.BeginAnimation(UserControl.OpacityProperty, da);
        }

        void loadProgressBar()
        {
            barStart.Maximum = 5;
            barStart.Minimum = 0;

            // Values above Maximum are coerced to 5, so the bar stays full after the fifth tick.
            barStart.SetValue(ProgressBar.ValueProperty, dCount);

            // Whole-number doubles format as "1", "2" and so on; from the sixth tick no case
            // matches and the label keeps its last text.
            switch(dCount.ToString())
            {
                   
                case "1":
                    lblWork.Content = "Initializing Database...";
                    break;
                case "2":
                    lblWork.Content = "Initializing Database...";
                    break;
                case "3":
                    lblWork.Content = "Decrypting Textures...";
                    break;
                case "4":
                    lblWork.Content = "Setting Parameters...";
                    break;
                case "5":
                    lblWork.Content = "Finalizing Interfaces...";
                    break;
            }
        }
    }
}
