/*
 * Maps a boolean to a configurable Visibility for WPF bindings and back: true gives TrueValue,
 * anything else FalseValue.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace ContactManagerPrism.Converter
{
    public class BooleanToVisibilityConverter : System.Windows.Data.IValueConverter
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

        /// <summary>
        /// Defaults to Collapsed, so a false value frees the element's layout space rather than
        /// just hiding it.
        /// </summary>
        public Visibility FalseValue
        {
            get { return this.falseValue; }
            set { this.falseValue = value; }
        }

        #endregion

        #region Ctor

        public BooleanToVisibilityConverter()
        {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Collapsed;
        }

        #endregion

        #region IValueConverter Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // System.Convert.ToBoolean turns null into false, so an unset source yields
            // FalseValue.
            return System.Convert.ToBoolean(value) ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a Visibility equal to TrueValue converts back to true; with the defaults,
            // Hidden gives false.
            return TrueValue.Equals(value) == true;
        }

        #endregion
    }
}
