/*
 * Converts a bound value to one of two configurable Visibility values for WPF bindings, and
 * converts a Visibility back to a boolean. The constructor defaults to Visible for true and
 * Collapsed for false, and the properties can override either.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace EnvelopeModule.Converter
{
    public class BooleanVisibilityConverter : System.Windows.Data.IValueConverter
    {
        private Visibility trueValue;
        private Visibility falseValue;

        public BooleanVisibilityConverter()
        {
            this.TrueValue = Visibility.Visible;
            this.FalseValue = Visibility.Collapsed;
        }

        public Visibility TrueValue
        {
            get { return this.trueValue; }
            set { this.trueValue = value; }
        }

        public Visibility FalseValue
        {
            get { return this.falseValue; }
            set { this.falseValue = value; }
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture)
        {
            // System.Convert.ToBoolean treats null as false, parses strings such as "True", and
            // throws for values it cannot convert.
            bool b = System.Convert.ToBoolean(value);
            return (b ? this.TrueValue : this.FalseValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, 
            System.Globalization.CultureInfo culture)
        {
            bool result = false;
            // Only a value equal to TrueValue gives true, so with the defaults both Collapsed and
            // Hidden convert back to false.
            if (this.TrueValue.Equals(value) == true)
                result = true;
            return result;
        }

        #endregion
    }
}
