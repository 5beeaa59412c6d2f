/*
 * Shows a bound string in title case using the current thread's culture, so "JOHN SMITH" becomes
 * "John Smith". Null yields null, and converting back throws.
 */
using System;
using System.Windows.Data;
using System.Threading;
using System.Globalization;

namespace ContactManager.Converter
{
    public class ToTitleCaseConverter:IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value!=null)
            {
                var tempString = (string)value;

                // Lower-casing first matters because ToTitleCase leaves words that are entirely in
                // capitals unchanged.
                return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(tempString.ToLower());
                
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
