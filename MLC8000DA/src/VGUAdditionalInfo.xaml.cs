/*
 * Shows a voter's details, read-only, beside its window: the MainWindow sets the voter's talk path
 * as the DataContext, and the bindings read the voter from it.
 */
using System.Windows;
using System.Windows.Input;
using QUAMEVIA;
using QUAMEVIA.TalkPathTypes;

namespace MLC8000DA
{
    public partial class VGUAdditionalInfo : Window
    {
        public VGUAdditionalInfo(TalkPathVoter tpVoter)
        {
            InitializeComponent();
            this.CardIpText.Text = Helper.ConvertIpToString(tpVoter.Resource.CardIP);
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
