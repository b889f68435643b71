/*
 * Connection result for one plugin. The constructor fills only the base success flag and error,
 * and the connection fields are set separately.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations;

public class ConnectPluginResponse : BaseResponse
{
    public ConnectPluginResponse(string error)
    {
        // Taken from ConstantTable entry 0 compared with zero, not from whether error is null.
        IsSuccess = ConstantTable.GetValue(0) != 0;
        Error = error;
    }

    public bool IsConnected { get; set; }

    public Guid PluginId { get; set; }
}
