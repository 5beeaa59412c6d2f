/*
 * Code-behind for a MahApps Metro alert window; its constructor only loads the layout defined in
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Infrastructure;


namespace ReminderModule.View
{
    /// <summary>
    /// Interaction logic for AlertView.xaml
    /// </summary>
    public partial class AlertView:MahApps.Metro.Controls.MetroWindow
    {
        public AlertView()
        {
            InitializeComponent();
        }
    }
}
