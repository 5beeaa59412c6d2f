/*
 * Turns a System.Drawing image from the model into a WPF BitmapImage for display, and passes null
 * through as null. The image is saved into a memory stream in its own format and given to the
 * BitmapImage between BeginInit and EndInit. Converting back always throws.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.IO;
using System.Windows.Media.Imaging;

namespace ContactManager.Converter
{
    public class BinaryToImageConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                // The cast throws InvalidCastException for any non-null value that is not a
                // System.Drawing.Image.
                System.Drawing.Image bitmap = (System.Drawing.Image)value;
                var bitMapImage = new BitmapImage();
                bitMapImage.BeginInit();
                var ms = new MemoryStream();
                bitmap.Save(ms, bitmap.RawFormat);
                // The stream must be rewound after Save, or the BitmapImage would start reading at
                // its end.
                ms.Seek(0, SeekOrigin.Begin);
                bitMapImage.StreamSource = ms;
                bitMapImage.EndInit();

                return bitMapImage;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
