/*
 * Shows a borderless modal question box whose title, message and optional embedded UserControl are
 * properties bound through DataContext = this. Every constructor funnels into the four-argument
 * one, which fills these properties before InitializeComponent runs. The overloads that take a
 * button choice then relabel the two buttons from language resources, and one of them also starts
 * a one-shot timer. A Yes/OK click sets DialogResult to true, and No/Cancel or the title-bar X
 * sets it to false; both stop any running timer before closing.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MLC8000DA.Utilities;


namespace MLC8000DA.Windows
{
    public partial class MessageBoxQuestionWnd : System.Windows.Window
    {
        /// <summary>
        /// Created only by the timeout constructor, so it stays null otherwise; the click handlers
        /// check for null before stopping it.
        /// </summary>
        private Timer timer;

        public string TextMessage { get; set; }
        public string WndTitle { get; set; }
        public Utilities.eMsgType ErrorCode { get; set; }

        public UserControl MainContent { get; set; }

        public MessageBoxQuestionWnd(string sTextMessage)
            : this(sTextMessage, string.Empty, MLC8000DA.Utilities.eMsgType.Error, null)
        { }

        public MessageBoxQuestionWnd(string sTextMessage, MLC8000DA.Utilities.eMsgType iType)
            : this(sTextMessage, string.Empty, iType, null)
        { }

        public MessageBoxQuestionWnd(string sTextMessage, string sWndTitle)
            : this(sTextMessage, sWndTitle, MLC8000DA.Utilities.eMsgType.Info, null)
        { }

        public MessageBoxQuestionWnd(UserControl UContent, string sWndTitle)
            : this(string.Empty, sWndTitle, MLC8000DA.Utilities.eMsgType.Info, UContent)
        { }

        public MessageBoxQuestionWnd(string sTextMessage, string sWndTitle, MLC8000DA.Utilities.eMsgType iType)
            : this(sTextMessage, sWndTitle, iType, null)
        { }

        /// <summary>
        /// Runs after the chained constructor has called InitializeComponent, which is why OkBtn
        /// and CancelBtn already exist here. OK gives OK/Cancel labels, and every other value gives
        /// Yes/No, the same as the XAML defaults.
        /// </summary>
        public MessageBoxQuestionWnd(string sTextMessage, string sWndTitle, MLC8000DA.Utilities.eMsgType iType, MLC8000DA.Utilities.eMsgBoxButtons buttons)
            : this(sTextMessage, sWndTitle, iType, null)
        {
            switch (buttons)
            {
                case MLC8000DA.Utilities.eMsgBoxButtons.OK:
                    this.OkBtn.Content = Application.Current.TryFindResource("LangDict_OK");
                    this.CancelBtn.Content = Application.Current.TryFindResource("LangDict_Cancel");
                    break;
                default:
                    this.OkBtn.Content = Application.Current.TryFindResource("LangDict_Yes");
                    this.CancelBtn.Content = Application.Current.TryFindResource("LangDict_No");
                    break;
            }

        }
        public MessageBoxQuestionWnd(string sTextMessage, string sWndTitle, MLC8000DA.Utilities.eMsgType iType, MLC8000DA.Utilities.eMsgBoxButtons buttons,int timeout)
            : this(sTextMessage, sWndTitle, iType, null)
        {
            switch (buttons)
            {
                case MLC8000DA.Utilities.eMsgBoxButtons.OK:
                    this.OkBtn.Content = Application.Current.TryFindResource("LangDict_OK");
                    this.CancelBtn.Content = Application.Current.TryFindResource("LangDict_Cancel");
                    break;
                default:
                    this.OkBtn.Content = Application.Current.TryFindResource("LangDict_Yes");
                    this.CancelBtn.Content = Application.Current.TryFindResource("LangDict_No");
                    break;
            }
            // The timeout is in seconds and Timer takes milliseconds, so 5 becomes 5000. It must
            // be positive, because Timer rejects an interval of zero or less. AutoReset false
            // makes it fire once.
            this.timer = new Timer(timeout * 1000);
            this.timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            this.timer.AutoReset = false;
            this.timer.Enabled = true;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread; this
        /// handler disables, stops and disposes the timer, then closes the window on its own thread
        /// without an answer.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timer.Enabled = false;
            this.timer.Stop();
            this.timer.Dispose();
            this.Dispatcher.BeginInvoke(new Action(() => this.Close()));
        }

        public MessageBoxQuestionWnd(string sTextMessage, string sWndTitle, MLC8000DA.Utilities.eMsgType iType, UserControl UContent)
        {
            if (UContent != null)
            {
                this.MainContent = UContent;
            }

            ErrorCode = iType;
            TextMessage = sTextMessage;
            // A null or empty title is replaced by a localized title chosen from the message type;
            // a type other than Error, Query or Info leaves WndTitle null.
            if (String.IsNullOrEmpty(sWndTitle))
            {
                switch (iType)
                {
                    case Utilities.eMsgType.Error:
                        WndTitle = Application.Current.TryFindResource("LangDict_Error").ToString();
                        break;
                    case Utilities.eMsgType.Query:
                        WndTitle = Application.Current.TryFindResource("LangDict_Question").ToString();
                        break;
                    case Utilities.eMsgType.Info:
                        WndTitle = Application.Current.TryFindResource("LangDict_Info").ToString();
                        break;
                }
            }
            else
            {
                WndTitle = sWndTitle;
            }

            // The properties raise no change notifications, so they are all set before DataContext
            // is assigned; the first binding pass then reads the final values.
            InitializeComponent();
            this.DataContext = this;
            this.Loaded += new RoutedEventHandler(QuestionWnd_Loaded);
        }


        /// <summary>
        /// MainContent goes into the presenter only once the window has loaded; it shares grid row
        /// 1 with the message TextBlock, so both draw in the same area.
        /// </summary>
        void QuestionWnd_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.MainContent != null)
            {
                this.MainContentPresenter.Content = MainContent;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// DragMove throws unless the left button is down, hence the state check; any exception is
        /// logged rather than propagated.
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
                    MBLogger.Logger.GetInstance().AddToLogger(MBLogger.LogType.LOG_NORMAL, "********Exception: QuestionWnd: Grid_MouseLeftButtonDown: " + ex.Message);
                }
            }
        }

        private void LayoutRoot_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.Width = this.LayoutRoot.ActualWidth + 100;
            this.Height = this.LayoutRoot.ActualHeight + 100;
        }

        private void LayoutRoot_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void MainContentPresenter_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Setting DialogResult requires the window to have been opened with ShowDialog, and the
        /// value becomes the ShowDialog result. The timer is stopped so that its Elapsed handler
        /// does not run after the answer.
        /// </summary>
        private void ButtonOkClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            if (timer != null)
            {
                timer.Stop();
            }
            this.Close();
        }


        /// <summary>
        /// The title-bar X is wired here too, so closing that way answers false.
        /// </summary>
        private void ButtonCancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            if (timer != null)
            {
                timer.Stop();
            }
            this.Close();
        }
    }
}
