/*
 * Inverts the boolean-to-Visibility mapping: a true source gives FalseValue (Collapsed by
 * default), and false or null gives TrueValue, so an element shows only while the bound flag is
 * off.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace ContactManagerPrism.Converter
{
    public class ReverseBooleanToVisibilityConverter : System.Windows.Data.IValueConverter
    {
        #region Private Fields

        private Visibility trueValue = Visibility.Visible;
        private Visibility falseValue = Visibility.Collapsed;

        #endregion

        #region Public Properties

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

        #endregion

        #region Ctor

        public ReverseBooleanToVisibilityConverter()
        {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Collapsed;
        }

        #endregion

        #region IValueConverter Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With the defaults, true becomes Collapsed and false becomes Visible; ToBoolean
            // treats null as false.
            return System.Convert.ToBoolean(value) ? FalseValue : TrueValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value other than TrueValue converts back to true, so with the defaults both
            // Collapsed and Hidden map to true.
            return TrueValue.Equals(value) == false;
        }

        #endregion
    }
}
