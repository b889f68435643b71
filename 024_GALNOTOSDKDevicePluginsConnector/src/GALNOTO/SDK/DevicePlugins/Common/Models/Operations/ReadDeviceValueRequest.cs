/*
 * Carries the identifier of the device whose value should be read.
 */
using System;

namespace GALNOTO.SDK.DevicePlugins.Common.Models.Operations
{
    public class ReadDeviceValueRequest
    {
        public Guid DeviceId { get; set; }
    }
}
