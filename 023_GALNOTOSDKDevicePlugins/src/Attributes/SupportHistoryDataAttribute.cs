/*
 * Data-less marker; without AttributeUsage it may go on any target.
 */
using System;

namespace GALNOTO.SDK.DevicePlugins.Attributes
{
    public class SupportHistoryDataAttribute : Attribute
    {
        
    }
}
