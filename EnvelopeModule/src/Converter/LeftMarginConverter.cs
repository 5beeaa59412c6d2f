/*
 * Turns a double into a Thickness with only the left side set, so a bound length becomes a left
 * offset; it only converts one way.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace EnvelopeModule.Converter
{
    public class LeftMarginConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxing needs a boxed double here, so an int or a null value throws.
            var topmargin = (double)value;
            return new Thickness(topmargin, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
