/*
 * Request that carries a single smart home command model.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations;

public class ActionRequest
{
    public SmartHomeCommandModel Command { get; set; }
}
