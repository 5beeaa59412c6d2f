using ContactManager.ViewModel;
using MahApps.Metro.Controls;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for SendEmailView.xaml
    /// </summary>
    public partial class SendEmailView : MetroWindow
    {
        /// <summary>
        /// Kept so the Activated handler can reach the view model without casting DataContext.
        /// </summary>
        SendEmailViewModel sendEmailViewModel;
        public SendEmailView(SendEmailViewModel sendEmailViewModel)
        {
            InitializeComponent();
            this.DataContext = sendEmailViewModel;
            this.sendEmailViewModel = sendEmailViewModel;
        }

        /// <summary>
        /// Publish runs on the first activation only; the handler then detaches itself, so
        /// switching back to the window keeps the user's edits.
        /// </summary>
        private void MetroWindow_Activated(object sender, EventArgs e)
        {
            Activated -= MetroWindow_Activated;
            sendEmailViewModel.Publish();   
        }
    }
}
