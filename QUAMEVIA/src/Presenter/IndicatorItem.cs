/*
 * An indicator shown for a talk path.
 */
namespace QUAMEVIA.Presenter
{
    public class IndicatorItem
    {
    }
}
