/*
 * Turns an envelope size into a height in WPF pixels at 96 per inch, for one-way binding.
 * Centimetres and millimetres are first turned into inches. A null value, an open popup or any
 * unit other than the exact, case-sensitive names inch, cm and mm gives 0.0, and ConvertBack is
 * not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;
using EnvelopeModule.ViewModel;

namespace EnvelopeModule.Converter
{
    public class EnvelopeHeightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                EnvelopeSize envelopeSize = value as EnvelopeSize;

                if(!envelopeSize.IsPopupOpen)
                {
                    // 10 cm gives 10 / 2.54 * 96 ≈ 377.95, and 25.4 mm gives exactly 96.
                    if (envelopeSize.Unit.Equals("inch"))
                        return envelopeSize.Height * 96;
                    else if (envelopeSize.Unit.Equals("cm"))
                        return (envelopeSize.Height / 2.54) * 96;
                    else if (envelopeSize.Unit.Equals("mm"))
                        return (envelopeSize.Height / 25.4) * 96;
                    else
                        return 0.0;
                }
                else
                return 0.0;
            }
            else
                return 0.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
