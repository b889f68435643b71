/*
 * Enumerates value kinds; members take default numbers, INT zero through BOOL seven.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs
{
    public enum EPropertyType
    {
        INT,
        DOUBLE,
        STRING,
        CHOICE,
        YOUVI_ICON,
        DATE_TIME,
        GROUP_ADDRESS,
        BOOL
    }
}
