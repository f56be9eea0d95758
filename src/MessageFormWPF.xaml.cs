using System;
using System.Windows;

namespace InternetResumeSearch2._1
{
    /// <summary>
    /// Interaction logic for MessageFormWPF.xaml: shown when the trial has run out, over a collapsed main window.
    /// </summary>
    public partial class MessageFormWPF : Window
    {
        public MessageFormWPF()
        {
            InitializeComponent();
        }

        private void btnEnterLicense_Click(object sender, RoutedEventArgs e)
        {
            new MessageForm().ShowDialog();
        }

        private void MessageFormWPF_Closed(object sender, EventArgs e)
        {
            Application.Current.Shutdown();
        }
    }
}
