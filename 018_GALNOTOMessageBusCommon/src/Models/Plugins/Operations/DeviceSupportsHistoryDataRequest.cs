/*
 * Request identifying one device by id, for a history data support query.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations;

public class DeviceSupportsHistoryDataRequest
{
    public Guid DeviceId { get; set; }
}
