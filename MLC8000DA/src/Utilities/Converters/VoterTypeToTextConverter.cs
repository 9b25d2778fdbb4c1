/*
 * Converts a voter type code into the label shown in one-way bindings; ConvertBack throws.
 */
using System;
using System.Windows.Data;

namespace MLC8000DA.Utilities.Converters
{
    public class VoterTypeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unbox needs a boxed byte, so an int value throws InvalidCastException. For
            // example, 2 gives "Analog IP Simulcast", and any code above 2 gives "N/A".
            byte type = (byte)value;
            switch (type)
            {
                case 0:
                    return "Analog Only";
                case 1:
                    return "Mixed Mode";
                case 2:
                    return "Analog IP Simulcast";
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
