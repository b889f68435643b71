/*
 * Request naming, by Guid, the plugin device to remove.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class RemovePluginDeviceRequest
    {
        public Guid DeviceId { get; set; }
    }
}
