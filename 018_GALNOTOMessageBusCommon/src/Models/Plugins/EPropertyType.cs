/*
 * Plugin property value types with explicit values 0 to 7, so each number stays fixed even if the
 * members are reordered.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins
{
    public enum EPropertyType
    {
        INT = 0,
        DOUBLE = 1,
        STRING = 2,
        CHOICE = 3,
        YOUVI_ICON = 4,
        DATE_TIME = 5,
        GROUP_ADDRESS = 6,
        BOOL = 7
    }
}
