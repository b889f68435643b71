/*
 * Visualization actions: changing the theme or changing a widget's size.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum EVisuAction
    {
        ChangeTheme,
        ChangeWidgetSize
    }
}
