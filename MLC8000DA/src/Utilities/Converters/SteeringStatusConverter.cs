/*
 * Builds a cluster's steering text from four bound values: a type byte, a state byte, an owner
 * name and an on/off byte. An off value wins first, any type other than 1 reads as voted, and type
 * 1 reads as a TRC channel.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MLC8000DA.Utilities.Converters
{
  using System.Globalization;

  /// <summary>
  /// Converter converts the state of the channel cluster into a meaningful message
  /// </summary>
  public class SteeringStatusConverter : IMultiValueConverter
  {
    public object Convert( object[] values, Type targetType, object parameter, CultureInfo culture )
    {
      byte FT;
      byte state;
      string owner = null;
      byte onOff;
      string txt = "";

      // An unresolved binding produces an empty label.
      for ( int i = 0; i < values.Length; i++ )
        if ( values[ i ] == DependencyProperty.UnsetValue )
          return "";

      if ( values != null && values.Length > 1 )
      {
        FT = ( byte )values[ 0 ];
        state = ( byte )values[ 1 ];
        owner = ( string )values[ 2 ];
        onOff = ( byte )values[ 3 ];

        if ( onOff == 0 )
          txt = @"Off";
        else if ( FT != 1 )
        {
          txt = @"Voted";
          // State 65 shows "(Default)" in place of the owner; for example type 0, state 3 and
          // owner "Ops" give "Voted (Ops)".
          if ( state != 65 )
          {
            if ( owner != null && owner != "" )
            {
              txt += @" (" + owner + ")";
            }
          }
          else
            txt += " (Default)";
        }
        else
        {
          if ( state != 65 )
          {
            // The shown number is state plus one, so state 2 with owner "A" gives "TRC (FT#3 -
            // A)"; with state 65 the text stays empty.
            txt = @"TRC (FT#" + string.Format( "{0}", ( state + 1 ) );
            if ( owner != null && owner != "" )
            {
              txt += @" - " + owner;
            }
            txt += @")";
          }
        }
      }
      return txt;
    }



    object[] IMultiValueConverter.ConvertBack( object value, Type[] targetTypes, object parameter, CultureInfo culture )
    {
      throw new NotImplementedException( );
    }
  }
}
