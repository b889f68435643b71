using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

/// <summary>
/// States what a plugin needs to connect: the auth type and the individual properties that this
/// type requires.
/// </summary>
public class ConnectionParametersDTO
{
    /// <summary>
    /// Defines a set of individual properties that should exist for this type of authentication.
    /// For example, OAuth requires the properties: ClientId and ClientSecret
    /// </summary>
    public IEnumerable<PropertyDTO> Properties { get; set; }

    /// <summary>
    /// Defines the AuthType of this connection.
    /// Some types need specific individual properties to be contained.
    /// </summary>
    public EAuthType AuthType { get; set; }
}
