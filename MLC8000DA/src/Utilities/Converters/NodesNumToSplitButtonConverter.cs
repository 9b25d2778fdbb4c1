/*
 * Shows a split button only when the node count exceeds 32: 32 gives Collapsed and 33 gives
 * Visible.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MLC8000DA.Utilities.Converters
{
    class NodesNumToSplitButtonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed int; Collapsed also removes the element from layout.
            int nodesNum = (int)value;
            if (nodesNum > 32)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
