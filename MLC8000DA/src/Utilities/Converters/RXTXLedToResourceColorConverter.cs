/*
 * Picks an application brush resource for one part of a PTT button from a numeric LED state and a
 * ConverterParameter naming that part. The state comes from parsing the bound value's text, so
 * both a number and a numeric string work. States 2, 1 and 4 select the green, red and orange
 * resources, but Stroke knows only 2 and 1. Any other state returns null, leaving that property
 * without a brush.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MLC8000DA.Utilities.Converters
{
    /// <summary>
    /// The interface members are implemented explicitly, so they are reachable only through
    /// IValueConverter, which is how WPF bindings call them.
    /// </summary>
    class RXTXLedToResourceColorConverter : IValueConverter
    {
        object System.Windows.Data.IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Parsing happens before the parameter check, so a value whose text is not an integer
            // throws FormatException even when the parameter is missing.
            int led = int.Parse(value.ToString());

            // Without a parameter the part cannot be chosen, so the case is logged and null is
            // returned.
            if (parameter == null)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger(MBLogger.LogType.LOG_NORMAL, "IValueConverter.Convert parameter == null , return null instaed of correct Brush");
                }
                return null;
            }
            string name = parameter.ToString();
            switch (name )
            {
                case "GlowTop":
                    switch (led)
                    {
                        case 2: return Application.Current.TryFindResource("BrushButtonPTTGlowGreenTop");
                        case 1: return Application.Current.TryFindResource("BrushButtonPTTGlowEllipseRedTop");
                        case 4: return Application.Current.TryFindResource("BrushButtonPTTGlowEllipseOrangeTop");
                        default: return null;
                    }

                case "GlowBottom":
                    switch (led)
                    {
                        case 2: return Application.Current.TryFindResource("BrushButtonPTTGlowGreenBottom");
                        case 1: return Application.Current.TryFindResource("BrushButtonPTTGlowEllipseRedBottom");
                        case 4: return Application.Current.TryFindResource("BrushButtonPTTGlowEllipseOrangeBottom");
                        default: return null;
                    }

                case "TopFill":
                    switch (led)
                    {
                        case 2: return Application.Current.TryFindResource("BrushButtonPTTBottomHalfEllipseGreen");
                        case 1: return Application.Current.TryFindResource("BrushButtonPTTTopHalfEllipseRed");
                        case 4: return Application.Current.TryFindResource("BrushButtonPTTTopHalfEllipseOrange");
                        default: return null;
                    }

                case "BottomFill":
                    switch (led)
                    {
                        case 2: return Application.Current.TryFindResource("BrushButtonPTTTopHalfEllipseGreen");
                        case 1: return Application.Current.TryFindResource("BrushButtonPTTBottomHalfEllipseRed");
                        case 4: return Application.Current.TryFindResource("BrushButtonPTTBottomHalfEllipseOrange");
                        default: return null;
                    }

                case "Stroke":
                    switch (led)
                    {
                        case 2: return Application.Current.TryFindResource("BrushButtonPTTIntercomEllipseGreen");
                        case 1: return Application.Current.TryFindResource("BrushButtonPTTIntercomEllipseRed");
                        default: return null;
                    }
                // An unrecognised part name ignores the state and always returns the inner ellipse
                // stroke brush.
                default:
                    return Application.Current.TryFindResource("BrushButtonPTTInnerEllipseStroke");
            }
        }

        object System.Windows.Data.IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
