/*
 * Code-behind for the reminder window, a MahApps MetroWindow whose layout and bindings are defined
 * in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MahApps.Metro.Controls;
using Microsoft.Practices.Prism.Events;
using ContactManager.ViewModel;

namespace ContactManager.View
{
	/// <summary>
	/// Interaction logic for ReminderView.xaml
	/// </summary>
    public partial class ReminderView : MetroWindow
    {
        /// <summary>
        /// This sets no DataContext, so the caller must provide one.
        /// </summary>
        public ReminderView()
        {
            this.InitializeComponent();
        }
    }
}
