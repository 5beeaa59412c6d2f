/*
 * Code-behind for the new city window, a MahApps MetroWindow whose layout and bindings are defined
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
	/// Interaction logic for NewCityView.xaml
	/// </summary>
    public partial class NewCityView : MetroWindow
    {
         /// <summary>
         /// This sets no DataContext, so the caller must provide one.
         /// </summary>
         public NewCityView()
        {
            this.InitializeComponent();
        }
    }
}
