/*
 * Turns a voter's talkpath state byte into status text for a multi-binding; an unset binding or an
 * unlisted state yields "Unknown".
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MLC8000DA.Utilities.Converters
{
  using System.Globalization;

  /// <summary>
  /// Converter converts the state of the voter into a meaningful message
  /// </summary>
  public class VoterStateToTextConverter : IMultiValueConverter
  {
    /// <summary>
    /// Converter converts the state of the voter into a meaningful message
    /// </summary>
    /// <param name="values"> those are the TalkpathState of the Voter and Voter FlowSpecs binded to the status control </param>
    /// <param name="targetType"></param>
    /// <param name="parameter"></param>
    /// <param name="culture"></param>
    /// <returns></returns>
    public object Convert( object[] values, Type targetType, object parameter, CultureInfo culture )
    {
      // If any binding is still unresolved, the whole result is "Unknown" before the casts below
      // can meet an UnsetValue.
      for ( int i = 0; i < values.Length; i++ )
        if ( values[ i ] == DependencyProperty.UnsetValue )
          return "Unknown";

      // With fewer than two bound values no state is read and the text is "Unknown".
      if ( values != null && values.Length > 1 )
      {
        // the voters talkpath state
        var state = ( byte )values[ 0 ];
        var bFlowSpecs = ( bool )values[ 1 ];

        // States 0 to 3 map to fixed text; for example a state of 2 shows "Active", while 4 or 255
        // fall through to "Unknown".
        switch ( state )
        {
          case 0:
            return "Failed";
          case 1:
            return "No Activity";
          case 2:
            return "Active";
          case 3:
            return "Disabled";
          default:
            return "Unknown";
        }
      }
      return "Unknown";
    }

    /// <summary>
    /// Conversion is one-way only; binding back throws.
    /// </summary>
    object[] IMultiValueConverter.ConvertBack( object value, Type[] targetTypes, object parameter, CultureInfo culture )
    {
      throw new NotImplementedException( );
    }
  }
}
