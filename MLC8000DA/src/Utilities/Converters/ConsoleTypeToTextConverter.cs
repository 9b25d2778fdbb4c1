/*
 * Converts a console type code into a display label for one-way bindings; ConvertBack throws.
 */
using System;
using System.Windows.Data;

namespace MLC8000DA.Utilities.Converters
{
    public class ConsoleTypeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Requires a boxed byte; for example, 1 yields "E&M", and 5 falls to the default
            // "N/A".
            byte type = (byte)value;
            switch (type)
            {
                case 0:
                    return "TRC";
                case 1:
                    return "E&M";
                default:
                    return "N/A";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
