/*
 * Bundles the properties a plugin connection needs with the authentication kind it uses, both
 * stored as given.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class ConnectionParametersDTO
{
    public IEnumerable<PropertyDTO> Properties { get; set; }

    public EAuthType AuthType { get; set; }

    public ConnectionParametersDTO(IEnumerable<PropertyDTO> properties, EAuthType authType)
    {
        Properties = properties;
        AuthType = authType;
    }
}
