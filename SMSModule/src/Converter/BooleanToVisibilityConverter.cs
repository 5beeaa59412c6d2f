/*
 * Turns a bound value into one of two configurable Visibility values and back, for WPF bindings.
 * The value is read as a boolean and picks TrueValue or FalseValue. ConvertBack compares the
 * incoming value against TrueValue only.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace SMSModule.Converter
{
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public BooleanToVisibilityConverter()
        {
            // By default true shows the element and false collapses it, so it takes no layout
            // space.
            this.TrueValue = Visibility.Visible;
            this.FalseValue = Visibility.Collapsed;
        }
        private Visibility _trueValue;

        public Visibility TrueValue
        {
            get { return this._trueValue; }
            set { this._trueValue = value; }
        }

        private Visibility _falseValue;
        public Visibility FalseValue
        {
            get { return this._falseValue; }
            set { this._falseValue = value; }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // System.Convert.ToBoolean maps null to false, so a null source yields FalseValue; a
            // string other than "True" or "False" throws instead.
            return System.Convert.ToBoolean(value) ? this.TrueValue : this.FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value other than TrueValue, including FalseValue or null, converts back to
            // false.
            return this.TrueValue.Equals(value);
        }
    }
}
