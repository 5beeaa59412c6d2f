/*
 * Code-behind for an email-composing window built around a rich text box named mainRTB. Key
 * handling keeps Enter inside the current paragraph as a line break. The font and colour pickers
 * format only the text that is currently selected.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ContactManager.ViewModel;
using Infrastructure;
using Unity;
using MahApps.Metro.Controls;

namespace ContactManager.View
{
    /// <summary>
    /// Interaction logic for SendMyProfileEmailView.xaml
    /// </summary>
    public partial class SendMyProfileEmailView : MetroWindow
    {
     

        public SendMyProfileEmailView()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(SendMyProfileEmailView_Loaded);
            
        }

       
        void SendMyProfileEmailView_Loaded(object sender, RoutedEventArgs e)
        {
         
        }

      
        /// <summary>
        /// Runs before the rich text box handles the key, so it can replace the default Enter
        /// behaviour.
        /// </summary>
        void mainRTB_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            mainRTB.BorderBrush = Brushes.Black;
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                // InsertLineBreak adds a line break in the current paragraph rather than starting
                // a new paragraph; selecting (tp, tp) then places the caret just after it.
                TextPointer tp = mainRTB.Selection.Start.InsertLineBreak();
                mainRTB.Selection.Select(tp, tp);
                // Marking the key handled stops the box from also inserting its own paragraph
                // break.
                e.Handled = true;
            }
        }

        private void FontFamilyComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            // Selection events can fire while InitializeComponent is still running, before mainRTB
            // is assigned.
            if (mainRTB != null)
            {
                // With an empty selection nothing changes, so text typed afterwards keeps its old
                // font.
                if (!mainRTB.Selection.IsEmpty)
                {
                    if (comboBox.SelectedValue != null)
                        mainRTB.Selection.ApplyPropertyValue(TextElement.FontFamilyProperty, comboBox.SelectedValue);
                }
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e)
        {
            var colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;
            if (mainRTB != null)
            {
                if (!mainRTB.Selection.IsEmpty)
                {
                    // Creates a new solid brush from the picked colour and applies it as the
                    // selection's foreground.
                    mainRTB.Selection.ApplyPropertyValue(TextElement.ForegroundProperty, new SolidColorBrush(colorPicker.SelectedColor));
                }
            }
        }
     
        
    }
}
