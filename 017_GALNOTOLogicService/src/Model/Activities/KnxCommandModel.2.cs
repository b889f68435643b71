using System;

namespace GALNOTO.Logic.Service.Model.Activities;

/// <summary>
/// A payload módel for executing KNX Telegram commands
/// </summary>
[Serializable]
public class KnxCommandModel
{
    /// <summary>
    /// The ip address of the TaldaLor Operator.
    /// </summary>
    public string TaldaLorIpAddress { get; set; } = string.Empty;

    /// <summary>
    /// The taldalor multicast address.
    /// </summary>
    public string TaldaLorMulticastAddress { get; set; } = string.Empty;

    /// <summary>
    /// The destination address
    /// </summary>
    public string DestinationAddress { get; set; } = string.Empty;

    /// <summary>
    /// The actual value that should be sent.
    /// </summary>
    public string Value { get; set; } = string.Empty;

    /// <summary>
    /// The datapoint number of the value
    /// </summary>
    public string DataPointTypeNumber { get; set; } = string.Empty;

    /// <summary>
    /// The taldaLor cemi buffer value as a base64 string.
    /// </summary>
    public string CemiBufferBase64 { get; set; } = string.Empty;
}
