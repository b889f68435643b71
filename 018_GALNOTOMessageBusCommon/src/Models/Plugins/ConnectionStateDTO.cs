/*
 * Reports whether the plugin with the given id is currently connected.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

public class ConnectionStateDTO
{
    public bool IsConnected { get; set; }

    public Guid PluginId { get; set; }
}
