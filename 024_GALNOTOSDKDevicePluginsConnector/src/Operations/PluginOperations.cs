// Missing from the first commit: the request and reply payloads the connector exchanges with the core.
// Property names are those of the core's twins in GALNOTO.MessageBus.Common.Models.Plugins.Operations,
// so both sides read the same JSON.
using Newtonsoft.Json.Linq;
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
    public class InitializePluginRequest
    {
        public string ManifestLocation { get; set; }
    }

    /// <summary>
    /// The replies here that take a payload follow one pattern: the payload constructor sets
    /// IsSuccess true and leaves Error null, while the string constructor sets IsSuccess false and
    /// Error and leaves the payload at its default.
    /// </summary>
    public class InitializePluginResponse : BaseResponse
    {
        public InitializePluginResponse(PluginDTO initializedPlugin)
        {
            IsSuccess = true;
            InitializedPlugin = initializedPlugin;
        }

        /// <summary>
        /// For example, new InitializePluginResponse("bad manifest") gives IsSuccess false, Error
        /// "bad manifest" and InitializedPlugin null, so readers check IsSuccess before they use
        /// the plugin.
        /// </summary>
        public InitializePluginResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public PluginDTO InitializedPlugin { get; set; }
    }

    public class ConnectPluginRequest
    {
        public Guid PluginId { get; set; }

        /// <summary>
        /// This is an untyped JObject, so any set of connection fields passes through this type
        /// unchanged and is interpreted only where it is read.
        /// </summary>
        public JObject ConnectionParameters { get; set; }
    }

    public class ConnectPluginResponse : BaseResponse
    {
        /// <summary>
        /// IsSuccess only says that the request was handled: a successful reply can still carry
        /// IsConnected false.
        /// </summary>
        public ConnectPluginResponse(Guid pluginId, bool isConnected)
        {
            IsSuccess = true;
            PluginId = pluginId;
            IsConnected = isConnected;
        }

        /// <summary>
        /// A failure leaves PluginId at Guid.Empty and IsConnected false.
        /// </summary>
        public ConnectPluginResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public bool IsConnected { get; set; }

        public Guid PluginId { get; set; }
    }

    public class DisconnectPluginRequest
    {
        public Guid PluginId { get; set; }
    }

    public class DisconnectPluginResponse : BaseResponse
    {
        /// <summary>
        /// There is no payload: success comes from the parameterless constructor, with Error left
        /// null.
        /// </summary>
        public DisconnectPluginResponse()
        {
            IsSuccess = true;
        }

        public DisconnectPluginResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }
    }

    public class AuthorizationPluginRequest
    {
        public Guid PluginId { get; set; }
    }

    public class AuthorizationPluginResponse : BaseResponse
    {
        public AuthorizationPluginResponse(Guid pluginId, GALNOTO.MessageBus.Common.Models.Plugins.OAuthGrantTypeCodeParameters authorizationData)
        {
            IsSuccess = true;
            PluginId = pluginId;
            AuthorizationData = authorizationData;
        }

        /// <summary>
        /// On failure, PluginId stays Guid.Empty and AuthorizationData stays null.
        /// </summary>
        public AuthorizationPluginResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public Guid PluginId { get; set; }

        public GALNOTO.MessageBus.Common.Models.Plugins.OAuthGrantTypeCodeParameters AuthorizationData { get; set; }
    }

    public class IsConnectionManagerExistsRequest
    {
        public Guid PluginId { get; set; }
    }

    public class IsConnectionManagerExistsResponse : BaseResponse
    {
        public IsConnectionManagerExistsResponse(bool isExist)
        {
            IsSuccess = true;
            IsExist = isExist;
        }

        /// <summary>
        /// The error constructor leaves IsExist false, which reads like a real no unless IsSuccess
        /// is checked first.
        /// </summary>
        public IsConnectionManagerExistsResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public bool IsExist { get; set; }
    }

    public class DiscoveryDevicesRequest
    {
        public Guid PluginId { get; set; }
    }

    /// <summary>
    /// This is also the element type of DiscoveryDevicesResponse.Devices, so each discovered device
    /// comes back in the form of a create request: plugin id, device id and raw JSON properties.
    /// </summary>
    public class CreateDeviceRequest
    {
        public Guid PluginId { get; set; }

        public Guid DeviceId { get; set; }

        public JObject DeviceProperties { get; set; }
    }

    public class CreateDeviceResponse : BaseResponse
    {
        public CreateDeviceResponse(SmartHomeDevice createdDevice)
        {
            IsSuccess = true;
            CreatedDevice = createdDevice;
        }

        public CreateDeviceResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        /// <summary>
        /// This is the device object itself, not a DTO, and it is null when the reply reports an
        /// error.
        /// </summary>
        public SmartHomeDevice CreatedDevice { get; set; }
    }

    public class DiscoveryDevicesResponse : BaseResponse
    {
        /// <summary>
        /// Stores the caller's list reference; a failure reply leaves Devices null rather than
        /// empty.
        /// </summary>
        public DiscoveryDevicesResponse(List<CreateDeviceRequest> devices)
        {
            IsSuccess = true;
            Devices = devices;
        }

        public DiscoveryDevicesResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public List<CreateDeviceRequest> Devices { get; set; }
    }

    public class DiscoverySoundTracksRequest
    {
        public Guid PluginId { get; set; }

        public Guid DeviceId { get; set; }
    }

    public class DiscoverySoundPlayListRequest
    {
        public Guid PluginId { get; set; }

        public Guid DeviceId { get; set; }
    }

    /// <summary>
    /// There is no PluginId here; the target is only what the command's DeviceId names.
    /// </summary>
    public class ActionRequest
    {
        public SmartHomeCommand Command { get; set; }
    }

    /// <summary>
    /// Like LanguageResponse, this is not a BaseResponse: it has no IsSuccess or Error, only the
    /// value.
    /// </summary>
    public class CityNameResponse
    {
        public string City { get; set; }
    }

    public class LanguageResponse
    {
        public string Language { get; set; }
    }

    public class GetBuildingPartIdRequest
    {
        /// <summary>
        /// The device id comes first and the plugin id second; both are Guid, so swapping them
        /// compiles without warning.
        /// </summary>
        public GetBuildingPartIdRequest(Guid deviceId, Guid pluginId)
        {
            DeviceId = deviceId;
            PluginId = pluginId;
        }

        public Guid DeviceId { get; set; }

        public Guid PluginId { get; set; }
    }

    /// <summary>
    /// There are no constructors, so IsSuccess starts false and a successful reply must set it
    /// explicitly.
    /// </summary>
    public class GetBuildingPartIdResponse : BaseResponse
    {
        public string BuildingPartId { get; set; }
    }

    public class MoveDeviceToRoomRequest
    {
        /// <summary>
        /// The order is device, plugin, destination room, source room; the two Guids and the two
        /// room strings can each be swapped without a compile error.
        /// </summary>
        public MoveDeviceToRoomRequest(Guid deviceId, Guid pluginId, string destinationRoom, string sourceRoom)
        {
            DeviceId = deviceId;
            PluginId = pluginId;
            DestinationRoom = destinationRoom;
            SourceRoom = sourceRoom;
        }

        public Guid DeviceId { get; set; }

        public Guid PluginId { get; set; }

        public string DestinationRoom { get; set; }

        public string SourceRoom { get; set; }
    }

    /// <summary>
    /// Only the BaseResponse fields, and IsSuccess is false until it is set.
    /// </summary>
    public class MoveDeviceToRoomResponse : BaseResponse
    {
    }

    public class DeviceSupportsHistoryDataRequest
    {
        public Guid DeviceId { get; set; }
    }

    /// <summary>
    /// Built without constructors, so both flags default to false; a false
    /// DeviceSupportsHistoryData means no support only when IsSuccess is true.
    /// </summary>
    public class DeviceSupportsHistoryDataResponse : BaseResponse
    {
        public bool DeviceSupportsHistoryData { get; set; }
    }

    public class FetchDeviceHistoryServerDataRequest
    {
        public Guid DeviceId { get; set; }

        public int Interval { get; set; }

        public DateTime DateBegin { get; set; }

        public DateTime DateEnd { get; set; }
    }

    /// <summary>
    /// DeviceHistoryServerData stays null and IsSuccess stays false unless whoever builds the reply
    /// sets them.
    /// </summary>
    public class FetchDeviceHistoryServerDataResponse : BaseResponse
    {
        public List<HistoryDataDTO> DeviceHistoryServerData { get; set; }
    }
}
