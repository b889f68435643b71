/*
 * Names the two visual themes, with explicit numbers fixing each one's numeric value.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum EVisuTheme
    {
        LightTheme = 0,
        DarkTheme = 1,
    }
}
