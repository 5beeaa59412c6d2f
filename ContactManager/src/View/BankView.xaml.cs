/*
 * Code-behind for the bank window, a MahApps MetroWindow whose layout and bindings are defined in
 * its XAML.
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
	/// Interaction logic for BankView.xaml
	/// </summary>
    public partial class BankView : MetroWindow
    {
        /// <summary>
        /// This sets no DataContext, so whoever opens the window must supply one.
        /// </summary>
        public BankView()
        {
            this.InitializeComponent();
        }
    }
}
