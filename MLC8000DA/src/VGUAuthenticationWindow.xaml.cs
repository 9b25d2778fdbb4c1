/*
 * Asks the user for the user name and PIN that a voter's card wants before it takes the DA's
 * connections. OK stores them in the DA settings and sends them to the card off the UI thread;
 * the App closes the window when the card's answer comes. Closed any other way, by Cancel or the
 * keyboard, it ends the authentication that DAL waits on.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows;
using QUAMEVIA;
using QUAMEVIA.MBInterfaces;

namespace MLC8000DA
{
    public partial class VGUAuthenticationWindow : Window
    {
        /// <summary>
        /// True until the App closes the window on the card's answer; a close while it is true is
        /// the user's cancel.
        /// </summary>
        public bool isAuthenticationCanceled = true;

        private Voter voter;

        public VGUAuthenticationWindow(Voter voter)
        {
            this.voter = voter;
            InitializeComponent();
            this.CardIpText.Text = Helper.ConvertIpToString(voter.CardIP);
            this.DataContext = voter;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.UserNameBox.Focus();
        }

        /// <summary>
        /// The send waits for the card's answer for up to about 1.5 s, so it runs on a pool thread.
        /// </summary>
        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            DAL.Instance.DaSettings.UserName = this.UserNameBox.Text;
            DAL.Instance.DaSettings.PinPassword = this.PinBox.Password;
            uint cardIp = this.voter.CardIP;
            ThreadPool.QueueUserWorkItem(state => LoginInterface.SendDAConnectIdentityMsg(cardIp));
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (this.isAuthenticationCanceled)
            {
                DAL.Instance.gVGUAuthenticationTimeoutEvent.Set();
            }
        }
    }
}
