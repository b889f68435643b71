/*
 * Request naming a plugin by id, with its connection parameters as an untyped JSON object.
 */
using System;
using Newtonsoft.Json.Linq;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations;

public class ConnectPluginRequest
{
    public Guid PluginId { get; set; }

    public JObject ConnectionParameters { get; set; }
}
