using System;
using System.Windows;
using System.Windows.Data;

namespace ContactManager.Converter
{
    /// <summary>
    /// Convert a true/false value to a visibility enum.
    /// </summary>
    public class BooleanToVisibilityConverter : IValueConverter
    {
        private Visibility trueValue;
        private Visibility falseValue;

        /// <summary>
        /// By default true maps to Visible and false to Collapsed. Either can be set in XAML, for
        /// example FalseValue=Hidden to keep layout space.
        /// </summary>
        public BooleanToVisibilityConverter()
        {
          TrueValue= System.Windows.Visibility.Visible;
          FalseValue = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Gets/sets the visibility when "true" is converted.
        /// </summary>
        public Visibility TrueValue
        {
            get { return trueValue; }
            set { trueValue = value; }
        }

        /// <summary>
        /// Gets/sets the visibility when "false" is converted.
        /// </summary>
        public Visibility FalseValue
        {
            get { return falseValue; }
            set { falseValue = value; }
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value becomes false, and the strings "True" and "False" are parsed. Other
            // strings throw.
            bool visible = System.Convert.ToBoolean(value);
            return (visible ? TrueValue : FalseValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a value equal to TrueValue converts back to true. Any other visibility gives
            // false.
            return TrueValue.Equals(value);
        }

        #endregion
    }
}
