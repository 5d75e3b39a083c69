/*
 * Module - tabs.
 *
 * Module to provide a tab logic.
 *
 * This module is used to implement a tabbed navigation panel.
 */

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace welleria.controls
{
    public partial class tabs : UserControl
    {
        /// <summary>
        /// Holds the selected flag for each tab, one to eight. A true flag freezes that tab's image
        /// against hover changes. MouseDown sets it, loadTabImages can set it for the default tab,
        /// and resetTabs is the only place that clears it.
        /// </summary>
        private bool bOne,
            bTwo,
            bThree,
            bFour,
            bFive,
            bSix,
            bSeven,
            bEight;

        /// <summary>
        /// Holds the image paths for each tab: an "On" and an "Off" string, filled by the TabXOn
        /// and TabXOff setters. Each is passed to new Uri, so it must be an absolute URI string.
        /// Each stays null until its setter runs.
        /// </summary>
        private string strOneOn,
            strOneOff,
            strTwoOn,
            strTwoOff,
            strThreeOn,
            strThreeOff,
            strFourOn,
            strFourOff,
            strFiveOn,
            strFiveOff,
            strSixOn,
            strSixOff,
            strSevenOn,
            strSevenOff,
            strEightOn,
            strEightOff;

        /// <summary>
        /// Raised when tab one is clicked, after its image has switched to the on picture. The
        /// sender is this control, and the args are the mouse button args of the click.
        /// </summary>
        public event EventHandler GoOne;
        public event EventHandler GoTwo;
        public event EventHandler GoThree;
        public event EventHandler GoFour;
        public event EventHandler GoFive;
        public event EventHandler GoSix;
        public event EventHandler GoSeven;
        public event EventHandler GoEight;

        public tabs()
        {
            // Builds the images imgTabOne to imgTabEight declared in the XAML. Every handler and
            // property setter below reaches those elements, so none of them may run before this
            // call.
            this.InitializeComponent();
        }

        public void Dispose()
        {
            // Only tells the garbage collector to skip finalization of this instance. No field,
            // image or event subscription is released.
            GC.SuppressFinalize(this);
        }

        #region Event function

        /// <summary>
        /// Handles a click on tab one in three steps: mark it selected, show its on image, then
        /// raise GoOne. Once the tab is selected, the hover handlers below leave its image alone,
        /// so it keeps the on picture after the pointer moves away.
        /// </summary>
        private void imgTabOne_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bOne = true;

            if (bOne)
            {
                // The image is set before the event fires, so a GoOne handler that inspects or
                // changes the tab sees the selected picture. strOneOn must be an absolute URI
                // string here, because Uri throws on null or relative text and this handler
                // catches nothing.
                imgTabOne.Source = new BitmapImage(new Uri(strOneOn));
            }

            OnGoOne(e);
        }

        /// <summary>
        /// Gives a hover highlight: an unselected tab shows its on image while the pointer is over
        /// it. A selected tab already shows that image, so it is skipped.
        /// </summary>
        private void imgTabOne_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bOne)
            {
                imgTabOne.Source = new BitmapImage(new Uri(strOneOn));
            }
        }

        /// <summary>
        /// Restores the off image for an unselected tab. Trace: after loadData clears bOne while
        /// tab one still shows its on image, the next leave switches it to off.
        /// </summary>
        private void imgTabOne_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bOne)
            {
                imgTabOne.Source = new BitmapImage(new Uri(strOneOff));
            }
        }

        /// <summary>
        /// Tab two keeps the same select, show, raise order as tab one, using strTwoOn and GoTwo.
        /// bOne is not touched here, so tab one keeps whatever flag it had.
        /// </summary>
        private void imgTabTwo_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bTwo = true;

            if (bTwo)
            {
                imgTabTwo.Source = new BitmapImage(new Uri(strTwoOn));
            }

            OnGoTwo(e);
        }

        /// <summary>
        /// Hover pair for tab two, gated on bTwo: on image while inside, off image on leave.
        /// </summary>
        private void imgTabTwo_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bTwo)
            {
                imgTabTwo.Source = new BitmapImage(new Uri(strTwoOn));
            }
        }

        private void imgTabTwo_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bTwo)
            {
                imgTabTwo.Source = new BitmapImage(new Uri(strTwoOff));
            }
        }

        /// <summary>
        /// Tab three click, using bThree, strThreeOn and GoThree in the same order.
        /// </summary>
        private void imgTabThree_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bThree = true;

            if (bThree)
            {
                imgTabThree.Source = new BitmapImage(new Uri(strThreeOn));
            }

            OnGoThree(e);
        }

        /// <summary>
        /// Hover pair for tab three, gated on bThree.
        /// </summary>
        private void imgTabThree_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bThree)
            {
                imgTabThree.Source = new BitmapImage(new Uri(strThreeOn));
            }
        }

        private void imgTabThree_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bThree)
            {
                imgTabThree.Source = new BitmapImage(new Uri(strThreeOff));
            }
        }

        /// <summary>
        /// Tab four click, using bFour, strFourOn and GoFour.
        /// </summary>
        private void imgTabFour_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bFour = true;

            if (bFour)
            {
                imgTabFour.Source = new BitmapImage(new Uri(strFourOn));
            }

            OnGoFour(e);
        }

        private void imgTabFour_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bFour)
            {
                imgTabFour.Source = new BitmapImage(new Uri(strFourOn));
            }
        }

        private void imgTabFour_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bFour)
            {
                imgTabFour.Source = new BitmapImage(new Uri(strFourOff));
            }
        }

        /// <summary>
        /// Tab five click, using bFive, strFiveOn and GoFive.
        /// </summary>
        private void imgTabFive_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bFive = true;

            if (bFive)
            {
                imgTabFive.Source = new BitmapImage(new Uri(strFiveOn));
            }

            OnGoFive(e);
        }

        private void imgTabFive_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bFive)
            {
                imgTabFive.Source = new BitmapImage(new Uri(strFiveOn));
            }
        }

        private void imgTabFive_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bFive)
            {
                imgTabFive.Source = new BitmapImage(new Uri(strFiveOff));
            }
        }

        /// <summary>
        /// Tab six click, using bSix, strSixOn and GoSix.
        /// </summary>
        private void imgTabSix_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bSix = true;

            if (bSix)
            {
                imgTabSix.Source = new BitmapImage(new Uri(strSixOn));
            }

            OnGoSix(e);
        }

        private void imgTabSix_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bSix)
            {
                imgTabSix.Source = new BitmapImage(new Uri(strSixOn));
            }
        }

        private void imgTabSix_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bSix)
            {
                imgTabSix.Source = new BitmapImage(new Uri(strSixOff));
            }
        }

        /// <summary>
        /// Tab seven click, using bSeven, strSevenOn and GoSeven.
        /// </summary>
        private void imgTabSeven_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bSeven = true;

            if (bSeven)
            {
                imgTabSeven.Source = new BitmapImage(new Uri(strSevenOn));
            }

            OnGoSeven(e);
        }

        private void imgTabSeven_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bSeven)
            {
                imgTabSeven.Source = new BitmapImage(new Uri(strSevenOn));
            }
        }

        private void imgTabSeven_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bSeven)
            {
                imgTabSeven.Source = new BitmapImage(new Uri(strSevenOff));
            }
        }

        /// <summary>
        /// Tab eight click, using bEight, strEightOn and GoEight.
        /// </summary>
        private void imgTabEight_MouseDown(object sender, MouseButtonEventArgs e)
        {
            bEight = true;

            if (bEight)
            {
                imgTabEight.Source = new BitmapImage(new Uri(strEightOn));
            }

            OnGoEight(e);
        }

        private void imgTabEight_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!bEight)
            {
                imgTabEight.Source = new BitmapImage(new Uri(strEightOn));
            }
        }

        /// <summary>
        /// Last hover handler; like the others, it changes nothing while bEight is true.
        /// </summary>
        private void imgTabEight_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!bEight)
            {
                imgTabEight.Source = new BitmapImage(new Uri(strEightOff));
            }
        }

        #endregion

        #region Public functions

        // Clears the selected state of every tab.
        public void loadData()
        {
            // Images are not changed here. A tab still showing its on image keeps it until a mouse
            // leave or a loadTabImages call redraws it.
            resetTabs();
        }

        // Sets the tab images, marking the given tab as selected when requested.
        public void loadTabImages(bool bDefaultOn, int intTabNum)
        {
            // Handles each tab in turn, from one to eight. A null path leaves that image
            // unchanged. Any exception, such as one from a malformed URI, is swallowed by the
            // empty catch, so the tabs after the failing one keep their previous images.
            try
            {
                // Example: loadTabImages(true, 3) sets bThree and shows strThreeOn, then gives
                // tabs one, two and four to eight their off images. With bDefaultOn false, or a
                // number outside one to eight, every tab gets its off image and no flag changes.
                if (bDefaultOn && intTabNum == 1)
                {
                    // Only this tab's flag is set here. Flags of the other tabs are not cleared,
                    // so calling loadData first starts from all tabs unselected.
                    bOne = true;

                    if (strOneOn != null)
                    {
                        imgTabOne.Source = new BitmapImage(new Uri(strOneOn));
                    }
                }
                else
                {
                    // This branch writes only the image. A tab whose flag is still true shows its
                    // off picture yet keeps ignoring hover until resetTabs runs.
                    if (strOneOff != null)
                    {
                        imgTabOne.Source = new BitmapImage(new Uri(strOneOff));
                    }
                }

                if (bDefaultOn && intTabNum == 2)
                {
                    bTwo = true;

                    if (strTwoOn != null)
                    {
                        imgTabTwo.Source = new BitmapImage(new Uri(strTwoOn));
                    }
                }
                else
                {
                    if (strTwoOff != null)
                    {
                        imgTabTwo.Source = new BitmapImage(new Uri(strTwoOff));
                    }
                }

                if (bDefaultOn && intTabNum == 3)
                {
                    bThree = true;

                    if (strThreeOn != null)
                    {
                        imgTabThree.Source = new BitmapImage(new Uri(strThreeOn));
                    }
                }
                else
                {
                    if (strThreeOff != null)
                    {
                        imgTabThree.Source = new BitmapImage(new Uri(strThreeOff));
                    }
                }

                if (bDefaultOn && intTabNum == 4)
                {
                    bFour = true;

                    if (strFourOn != null)
                    {
                        imgTabFour.Source = new BitmapImage(new Uri(strFourOn));
                    }
                }
                else
                {
                    if (strFourOff != null)
                    {
                        imgTabFour.Source = new BitmapImage(new Uri(strFourOff));
                    }
                }

                if (bDefaultOn && intTabNum == 5)
                {
                    bFive = true;

                    if (strFiveOn != null)
                    {
                        imgTabFive.Source = new BitmapImage(new Uri(strFiveOn));
                    }
                }
                else
                {
                    if (strFiveOff != null)
                    {
                        imgTabFive.Source = new BitmapImage(new Uri(strFiveOff));
                    }
                }

                if (bDefaultOn && intTabNum == 6)
                {
                    bSix = true;

                    if (strSixOn != null)
                    {
                        imgTabSix.Source = new BitmapImage(new Uri(strSixOn));
                    }
                }
                else
                {
                    if (strSixOff != null)
                    {
                        imgTabSix.Source = new BitmapImage(new Uri(strSixOff));
                    }
                }

                if (bDefaultOn && intTabNum == 7)
                {
                    bSeven = true;

                    if (strSevenOn != null)
                    {
                        imgTabSeven.Source = new BitmapImage(new Uri(strSevenOn));
                    }
                }
                else
                {
                    if (strSevenOff != null)
                    {
                        imgTabSeven.Source = new BitmapImage(new Uri(strSevenOff));
                    }
                }

                // Tab eight is reached last, so it is the one most often left unchanged when an
                // earlier tab throws.
                if (bDefaultOn && intTabNum == 8)
                {
                    bEight = true;

                    if (strEightOn != null)
                    {
                        imgTabEight.Source = new BitmapImage(new Uri(strEightOn));
                    }
                }
                else
                {
                    if (strEightOff != null)
                    {
                        imgTabEight.Source = new BitmapImage(new Uri(strEightOff));
                    }
                }
            }
            catch
            {

            }
        }

        #region Tab One Images

        /// <summary>
        /// Hidden keeps the image's layout space, so the other tabs stay in place instead of
        /// closing up. Only a setter exists; the current visibility cannot be read back through
        /// this property.
        /// </summary>
        public bool ShowTabOne
        {
            set
            {
                if (value)
                {
                    imgTabOne.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabOne.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Stores the path only. The displayed image changes on the next hover, click or
        /// loadTabImages call that uses it.
        /// </summary>
        public string TabOneOn
        {
            set { strOneOn = value; }
        }

        /// <summary>
        /// The off path is used by MouseLeave on an unselected tab and by loadTabImages for
        /// non-default tabs.
        /// </summary>
        public string TabOneOff
        {
            set { strOneOff = value; }
        }

        #endregion

        #region Tab Two Images

        /// <summary>
        /// Shows or hides tab two's image the same way as ShowTabOne, keeping its layout space.
        /// </summary>
        public bool ShowTabTwo
        {
            set
            {
                if (value)
                {
                    imgTabTwo.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabTwo.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// These setters store tab two's paths for later use; nothing is redrawn when they are set.
        /// </summary>
        public string TabTwoOn
        {
            set { strTwoOn = value; }
        }

        public string TabTwoOff
        {
            set { strTwoOff = value; }
        }

        #endregion

        #region Tab Three Images

        /// <summary>
        /// Visibility setter for tab three; Hidden keeps its space.
        /// </summary>
        public bool ShowTabThree
        {
            set
            {
                if (value)
                {
                    imgTabThree.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabThree.Visibility = Visibility.Hidden;
                }
            }
        }

        public string TabThreeOn
        {
            set { strThreeOn = value; }
        }

        public string TabThreeOff
        {
            set { strThreeOff = value; }
        }

        #endregion

        #region Tab Four Images

        /// <summary>
        /// Visibility setter for tab four; Hidden keeps its space.
        /// </summary>
        public bool ShowTabFour
        {
            set
            {
                if (value)
                {
                    imgTabFour.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabFour.Visibility = Visibility.Hidden;
                }
            }
        }

        public string TabFourOn
        {
            set { strFourOn = value; }
        }

        public string TabFourOff
        {
            set { strFourOff = value; }
        }

        #endregion

        #region Tab Five Images

        /// <summary>
        /// Visibility setter for tab five; Hidden keeps its space.
        /// </summary>
        public bool ShowTabFive
        {
            set
            {
                if (value)
                {
                    imgTabFive.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabFive.Visibility = Visibility.Hidden;
                }
            }
        }

        public string TabFiveOn
        {
            set { strFiveOn = value; }
        }

        public string TabFiveOff
        {
            set { strFiveOff = value; }
        }

        #endregion

        #region Tab Six Images

        /// <summary>
        /// Visibility setter for tab six; Hidden keeps its space.
        /// </summary>
        public bool ShowTabSix
        {
            set
            {
                if (value)
                {
                    imgTabSix.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabSix.Visibility = Visibility.Hidden;
                }
            }
        }

        public string TabSixOn
        {
            set { strSixOn = value; }
        }

        public string TabSixOff
        {
            set { strSixOff = value; }
        }

        #endregion

        #region Tab Seven Images

        /// <summary>
        /// Visibility setter for tab seven; Hidden keeps its space.
        /// </summary>
        public bool ShowTabSeven
        {
            set
            {
                if (value)
                {
                    imgTabSeven.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabSeven.Visibility = Visibility.Hidden;
                }
            }
        }

        public string TabSevenOn
        {
            set { strSevenOn = value; }
        }

        public string TabSevenOff
        {
            set { strSevenOff = value; }
        }

        #endregion

        #region Tab Eight Images

        /// <summary>
        /// Visibility setter for tab eight; Hidden keeps its space.
        /// </summary>
        public bool ShowTabEight
        {
            set
            {
                if (value)
                {
                    imgTabEight.Visibility = Visibility.Visible;
                }
                else
                {
                    imgTabEight.Visibility = Visibility.Hidden;
                }
            }
        }

        public string TabEightOn
        {
            set { strEightOn = value; }
        }

        /// <summary>
        /// This is the last path setter. All sixteen paths are best set before loadTabImages runs,
        /// since a null path leaves that tab's image as it was.
        /// </summary>
        public string TabEightOff
        {
            set { strEightOff = value; }
        }

        #endregion

        #endregion

        #region Protected functions

        /// <summary>
        /// Raises GoOne with this control as sender. The null check makes a click with no
        /// subscriber do nothing. Because it is protected virtual, a derived control can override
        /// it to act before, or instead of, raising the event.
        /// </summary>
        protected virtual void OnGoOne(EventArgs e)
        {
            if (GoOne != null)
            {
                GoOne(this, e);
            }
        }

        /// <summary>
        /// Raises GoTwo in the same way; it receives the click's MouseButtonEventArgs typed as
        /// plain EventArgs.
        /// </summary>
        protected virtual void OnGoTwo(EventArgs e)
        {
            if (GoTwo != null)
            {
                GoTwo(this, e);
            }
        }

        /// <summary>
        /// Raises GoThree; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnGoThree(EventArgs e)
        {
            if (GoThree != null)
            {
                GoThree(this, e);
            }
        }

        /// <summary>
        /// Raises GoFour; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnGoFour(EventArgs e)
        {
            if (GoFour != null)
            {
                GoFour(this, e);
            }
        }

        /// <summary>
        /// Raises GoFive; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnGoFive(EventArgs e)
        {
            if (GoFive != null)
            {
                GoFive(this, e);
            }
        }

        /// <summary>
        /// Raises GoSix; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnGoSix(EventArgs e)
        {
            if (GoSix != null)
            {
                GoSix(this, e);
            }
        }

        /// <summary>
        /// Raises GoSeven; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnGoSeven(EventArgs e)
        {
            if (GoSeven != null)
            {
                GoSeven(this, e);
            }
        }

        /// <summary>
        /// Raises GoEight; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnGoEight(EventArgs e)
        {
            if (GoEight != null)
            {
                GoEight(this, e);
            }
        }

        #endregion

        #region Private function

        /// <summary>
        /// Clears all eight selected flags without changing any image, so every tab reacts to hover
        /// again. loadData is its only caller in this class.
        /// </summary>
        private void resetTabs()
        {
            try
            {
                // Plain field assignments cannot throw, so the surrounding catch never runs for
                // these lines.
                bOne = false;
                bTwo = false;
                bThree = false;
                bFour = false;
                bFive = false;
                bSix = false;
                bSeven = false;
                bEight = false;
            }
            catch
            {

            }
        }

        #endregion
    }
}
