/*
 * Maps a boolean binding value to one of two settable Visibility values (Visible and Collapsed by
 * default), and maps a Visibility back to true only when it equals TrueValue.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace ReminderModule.Converter
{
    public class BooleanToVisibilityConverter : IValueConverter
    {
        Visibility _trueValue= Visibility.Visible;
        Visibility _falseValue;

        public BooleanToVisibilityConverter()
        {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Collapsed;
        }
        public Visibility TrueValue
        {
            get { return _trueValue; }
            set
            {
                _trueValue = value;
            }
        }

        public Visibility FalseValue
        {
            get { return _falseValue; }
            set { _falseValue = value; }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Convert.ToBoolean turns null into false, so a null binding value shows FalseValue.
            return System.Convert.ToBoolean(value) ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value other than TrueValue converts back to false, including Hidden when
            // TrueValue is Visible.
            return Equals(TrueValue, value);    
        }
    }
}
