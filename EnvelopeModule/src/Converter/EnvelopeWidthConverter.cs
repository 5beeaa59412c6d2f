/*
 * Turns a bound EnvelopeSize into a width in WPF units at 96 per inch. It returns 0.0 when the
 * value is null, when IsPopupOpen is set, or when the unit is not inch, cm or mm. It only converts
 * one way.
 */
using System;
using System.Windows.Data;
using EnvelopeModule.ViewModel;

namespace EnvelopeModule.Converter
{
    public class EnvelopeWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                var enclosure = value as EnvelopeSize;
                if (!enclosure.IsPopupOpen)
                {
                    // The unit names must match exactly, since Equals is case-sensitive. For
                    // example, a width of 110 in mm gives 110 / 25.4 * 96 ≈ 415.75.
                    if (enclosure.Unit.Equals("inch"))
                        return enclosure.Width*96;
                    else if (enclosure.Unit.Equals("cm"))
                        return enclosure.Width/2.54*96;
                    else if (enclosure.Unit.Equals("mm"))
                        return enclosure.Width/25.4*96;
                    else
                        return 0.0;

                }

            }
            return 0.0;
        }
        

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        
    }
}
