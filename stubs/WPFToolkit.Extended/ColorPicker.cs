// Stand-in for the Extended WPF Toolkit's ColorPicker: a combo box of the named colours; choosing
// one sets SelectedColor and raises SelectedColorChanged.
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    public class ColorPicker : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color), typeof(ColorPicker),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        public static readonly RoutedEvent SelectedColorChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedColorChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Color>), typeof(ColorPicker));

        public ColorPicker()
        {
            // The items are colour names, unlike the toolkit's palette of colour swatches.
            ItemsSource = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static).Select(p => p.Name).ToList();
        }

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<Color> SelectedColorChanged
        {
            add { AddHandler(SelectedColorChangedEvent, value); }
            remove { RemoveHandler(SelectedColorChangedEvent, value); }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedItem != null)
                SelectedColor = (Color)ColorConverter.ConvertFromString((string)SelectedItem);
        }

        /// <summary>
        /// Unlike the toolkit, a SelectedColor set by code or binding leaves the shown item
        /// unchanged; only the event is raised.
        /// </summary>
        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (ColorPicker)d;
            picker.RaiseEvent(new RoutedPropertyChangedEventArgs<Color>((Color)e.OldValue, (Color)e.NewValue, SelectedColorChangedEvent));
        }
    }
}
