/*
 * Code-behind for the new state window, a MahApps MetroWindow whose layout and bindings are
 * defined in its XAML.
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
	/// Interaction logic for NewStateView.xaml
	/// </summary>
    public partial class NewStateView : MetroWindow
    {
         /// <summary>
         /// This sets no DataContext, so the caller must provide one.
         /// </summary>
         public NewStateView()
        {
            this.InitializeComponent();
        }
    }
}
