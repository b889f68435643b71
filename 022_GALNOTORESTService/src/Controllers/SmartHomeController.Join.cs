using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// Joins the SmartHomeController pieces, which come from builds that name the same things differently:
    /// the logger (_logger / Log), the create path (InternalCreateDevice of V4 is another version; this build's
    /// create is AddSmartHomeDevice of SmartHomeController.CreateAndUpdate.cs), and the names the pieces use but no piece declares.
    /// </summary>
    public partial class SmartHomeController
    {
        private static LogManagerFactory Log => _logger;

        /// <summary>Name of the device id in device JSON (SmartHomeDeviceDTO.Id; the service writes names as declared).</summary>
        private const string UNIVERSAL_DEVICE_ID_DTO = "Id";

        private Task<IActionResult> InternalCreateDevice(JObject jsonDevice) => AddSmartHomeDevice(jsonDevice);

        /// <summary>The devices of the current project; with a permission list only those the list names.</summary>
        private IDictionary<Guid, SmartHomeDevice> GetDevicesAll(List<YouviUserDevicePermissionModel>? permissions)
        {
            var devices = _projectsService.Current.SmartHomeDevices;
            return permissions == null
                ? devices
                : devices.Where(d => permissions.Any(p => p.DeviceGuid == d.Key.ToString())).ToDictionary(d => d.Key, d => d.Value);
        }

        private static class BuildingDefinitions
        {
            /// <summary>Id of the root building part ("smarthome", as ProjectsService creates it), upper-cased.</summary>
            public const string BuildingId = "SMARTHOME";
        }

        /// <summary>
        /// Stand-in for the obfuscated string table of SmartHomeController.cs, which is not available: it does not
        /// decode, it gives the key back.
        /// </summary>
        private static class ru
        {
            public static string fhm(int key) => key.ToString();
        }

        /// <summary>Texts the V4 piece looks up by name (its resource file is not in the repository); an unknown name is given back.</summary>
        private static class Resources
        {
            private static readonly Dictionary<string, string> Texts = new()
            {
                ["NotFoundError"] = "Device {0} not found.",
                ["DeleteDeviceNotMultipleTimesError"] = "Device {0} cannot be deleted.",
                ["DoorIntercomLoadError"] = "No door intercom found for this panel.",
            };

            public static string Get(string name) => Texts.TryGetValue(name, out var text) ? text : name;
        }

        /// <summary>Log and answer texts of the building-part piece (SmartHomeController.BuildingParts.cs), whose constants class is not in the repository.</summary>
        private static class LogConsts
        {
            public const string GetBuildingStructureV4 = "[GET] building structure";
            public const string ProjectIsNull = "No current project.";
            public const string FailedToGetBuildingStructureV4 = "Getting the building structure failed.";
            public const string CreateBuildingPart = "[POST] create building part {0}";
            public const string NoIdProvided = "No building part id given.";
            public const string ParentBuildingPartNotFound = "Parent building part '{0}' not found.";
            public const string ParentBuildingPartTypeIsWrong = "The parent building part cannot hold building parts.";
            public const string BuildingPartIdAlreadyExists = "Building part id '{0}' already exists.";
            public const string FailedToCreateBuildingPart = "Creating the building part failed.";
            public const string UpdateBuildingPartV4 = "[PUT] update building part {0}: {1}";
            public const string BuildingPartNotFound = "Building part '{0}' not found.";
            public const string RenameBuildingPartV4 = "Updating the building part failed.";
            public const string DeleteBuildingPart = "[DELETE] building part {0}";
            public const string FailedToDeleteBuildingPart = "Deleting the building part failed.";
            public const string GetDevicesFromRoom = "[GET] devices of room {0}";
            public const string CantFindRoom = "Room '{0}' not found.";
            public const string FailedToGetDevicesFromRoom = "Getting the devices of the room failed.";
            public const string ActionButtonIsNotSetup = "The action button of the device is not set up.";
        }
    }
}

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    internal static partial class SwaggerInformationModels
    {
        /// <summary>The device models of the docs route: the device samples of SwaggerInformationModels.cs.</summary>
#pragma warning disable CS0618
        internal static object DeviceModels => Devices;
#pragma warning restore CS0618
    }
}
