/*
 * WPF control that shows a header and message as a notification and fades its frame in and out.
 * The frame starts hidden, and loadStart runs the fade.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace welleria.controls
{
    /// <summary>
    /// Interaction logic for notifications.xaml
    /// </summary>
    public partial class notifications : UserControl
    {
        #region Variables

        private double dCount;

        #endregion


        public notifications()
        {
            InitializeComponent();
            this.dCount = 0;
            // The frame stays invisible until loadStart animates its opacity.
            frmNotification.Opacity = 0;
        }

        #region Functions

        public void loadStart()
        {
            DoubleAnimation myAnimation = new DoubleAnimation();
            
            myAnimation.AutoReverse = true;
            myAnimation.From = 0;
            myAnimation.To = 100;
            // "0:3:0" parses as three minutes, and AutoReverse plays it back, so one call lasts
            // six minutes.
            myAnimation.Duration = new Duration(TimeSpan.Parse("0:3:0"));
            // Replaces any running opacity animation. After reversing, it holds its end value of
            // 0, so the frame ends hidden.
            frmNotification.BeginAnimation(FrameworkElement.OpacityProperty, myAnimation);
        }

        #endregion

        #region Setters

        
        /// <summary>
        /// Write-only; it sets the shown text directly, so it can change while the fade runs.
        /// </summary>
        public string Header
        {
            set { lblHeader.Text = value; }
        }

        public string Message
        {
            set { lblMessage.Text = value; }
        }

        #endregion

    }
}
