/*
 * Request naming, by Guid, the device whose value should be read.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class PluginReadValueRequest
    {
        public Guid DeviceId { get; set; }
    }
}
