/*
 * Request that names, by id, the plugin to authorize.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations;

public class AuthorizationPluginRequest
{
    public Guid PluginId { get; set; }
}
