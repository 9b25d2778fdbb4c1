/*
 * Maps the voted flag to a background brush: SteelBlue when true and Transparent when false, so a
 * row that is not voted shows whatever lies beneath it.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MLC8000DA.Utilities.Converters
{
  using System.Globalization;
  using System.Windows.Media;

  /// <summary>
  /// Converter converts the voted flag into a background brush
  /// </summary>
  public class IsVotedToColorConverter : IValueConverter
  {
    public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
    {
      // The bound value must be a bool; a null or any other type makes the unboxing cast throw.
      bool isVoted = ( bool )value;

      // A new converter and brush are parsed on every call.
      BrushConverter bConverter = new BrushConverter( );

      SolidColorBrush brushToReturn;

      if ( isVoted )
      {
        brushToReturn = bConverter.ConvertFromString( "SteelBlue" ) as SolidColorBrush;
      }
      else
      {
        brushToReturn = bConverter.ConvertFromString( "Transparent" ) as SolidColorBrush;
      }

      return brushToReturn;
    }

    public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
    {
      throw new NotImplementedException( );
    }
  }
}
