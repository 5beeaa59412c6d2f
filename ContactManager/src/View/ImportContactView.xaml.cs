/*
 * Code-behind for the import contacts window, a MahApps MetroWindow whose layout and bindings come
 * from its XAML.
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
	/// Interaction logic for ImportContactView.xaml
	/// </summary>
    public partial class ImportContactView : MetroWindow
    {
         /// <summary>
         /// This sets no DataContext, so the caller must provide one.
         /// </summary>
         public ImportContactView()
        {
            this.InitializeComponent();
        }
    }
}
