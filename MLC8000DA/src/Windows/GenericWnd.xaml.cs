/*
 * Hosts a UserControl under a title bar in a borderless window, sized from the control's own Width
 * and Height plus room for the frame. The control is placed into the presenter on Loaded, where
 * the focus and close handlers are also attached. The window records itself in Utils.Generic
 * whenever it loses keyboard focus and clears that field when it closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MLC8000DA.Utilities;


namespace MLC8000DA.Windows
{
    public partial class GenericWnd : System.Windows.Window
    {
        public string WndTitle { get; set; }
        public UserControl MainContent { get; set; }
        public bool IsWindowOpened { get; set; }
        /// <summary>
        /// UContent must not be null, because its size is read here. Only a control with both Width
        /// and Height set is sized and centered before showing, since NaN means auto size.
        /// </summary>
        public GenericWnd(UserControl UContent, string sWndTitle)
        {
            this.MainContent = UContent;
            this.WndTitle = sWndTitle;
            InitializeComponent();
            this.DataContext = this;
            if (!Double.IsNaN(MainContent.Width) && !Double.IsNaN(MainContent.Height))
            {
                SetLocationAndSize();

            }
            this.Loaded += new RoutedEventHandler(GenericWnd_Loaded);
            IsWindowOpened = true;
        }

        /// <summary>
        /// Adds 54 to the width and 60 to the height for the title bar and margins, then centers on
        /// the primary screen. A 400 by 300 control gives a 454 by 360 window, and on a 1920 by
        /// 1080 screen Left is 733 and Top is 360.
        /// </summary>
        private void SetLocationAndSize()
        {
            this.Height = MainContent.Height + 60;
            this.Width = MainContent.Width + 54;
            WindowStartupLocation = WindowStartupLocation.Manual;
            Left = (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            Top = (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
        }

        /// <summary>
        /// Sizing is applied again here with the same offsets, after the content has been placed.
        /// </summary>
        void GenericWnd_Loaded(object sender, RoutedEventArgs e)
        {
            this.MainContentPresenter.Content = MainContent;
            this.LostKeyboardFocus += new KeyboardFocusChangedEventHandler(GenericWnd_LostKeyboardFocus);
            this.Closed += new EventHandler(GenericWnd_Closed);
            this.GotKeyboardFocus += new KeyboardFocusChangedEventHandler(GenericWnd_GotKeyboardFocus);
            this.Height = MainContent.Height + 60;
            this.Width = MainContent.Width + 54;
        }

        /// <summary>
        /// Gaining focus forces a new measure pass of the window.
        /// </summary>
        void GenericWnd_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            this.InvalidateMeasure();
        }

        void GenericWnd_Closed(object sender, EventArgs e)
        {
            Utils.Generic = null;
        }

        /// <summary>
        /// Utils.Generic points at this window after it loses focus and is set to null when it
        /// closes.
        /// </summary>
        void GenericWnd_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            Utils.Generic = this;
        }

        /// <summary>
        /// DragMove runs only while the left button is pressed, because it throws otherwise, and
        /// any failure is logged.
        /// </summary>
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (Mouse.LeftButton == MouseButtonState.Pressed)
                {
                    this.DragMove();
                }
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger(MBLogger.LogType.LOG_NORMAL, "********Exception: GenericWnd: Grid_MouseLeftButtonDown: " + ex.Message);
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
