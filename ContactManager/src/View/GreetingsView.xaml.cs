/*
 * Code-behind for the greetings Metro window; its constructor only loads the XAML-defined content.
 */
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Controls;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for GreetingsView.xaml
    /// </summary>
    public partial class GreetingsView : MetroWindow
    {
        public GreetingsView()
        {
            InitializeComponent();
        }
    }
}
