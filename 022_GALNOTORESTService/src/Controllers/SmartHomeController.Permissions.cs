/*
 * Turns a building-part tree into BuildingPart2 view objects, gathering for each part the ids of
 * its own devices, of devices nested inside group functions and of all lower parts, optionally
 * limited to devices the user is permitted to use. Helpers also check the current project's device
 * lookup to decide whether a device may be edited or used in building handling, read the username
 * and user-type claims, and decide which user types count as privileged.
 */
using System.Net.Mime;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Primitives;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.ViewModels.SmartHome;

namespace GALNOTO.REST.Service.Controllers;

public partial class SmartHomeController : ControllerBase
{
    /// <summary>
    /// One static logger shared by every controller instance.
    /// </summary>
    private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory _logger = LogManager.GetLogger<SmartHomeController>();

    /// <summary>
    /// Both branches build the same node and differ only in passing the permission list down to the
    /// device collection and the recursion. A missing IconId becomes 0, and child parts are sorted
    /// by Index, so children with Index 2, 0, 1 come out as 0, 1, 2.
    /// </summary>
    private BuildingPart2 CreateBuildingWhithAllDevices(EpdBuildingPart buildingPart, List<YouviUserDevicePermissionModel>? useDevicesWithUserAccessOnly = null)
    {
        if (useDevicesWithUserAccessOnly == null)
        {
            return new BuildingPart2
            {
                Id = buildingPart.Id,
                Name = buildingPart.Name,
                IconId = buildingPart.IconId ?? 0,
                ImageId = buildingPart.ImageId,
                Index = buildingPart.Index,
                BuildingPartType = buildingPart.BuildingPartType,
                DeviceIds = CollectAllDevicesFromBuildingPart(buildingPart)!,
                BuildingParts = buildingPart.SubBuildingParts.Select(b => CreateBuildingWhithAllDevices(b)).OrderBy(to => to.Index).ToList()
            };
        }
        else
        {
            return new BuildingPart2
            {
                Id = buildingPart.Id,
                Name = buildingPart.Name,
                IconId = buildingPart.IconId ?? 0,
                ImageId = buildingPart.ImageId,
                Index = buildingPart.Index,
                BuildingPartType = buildingPart.BuildingPartType,
                DeviceIds =
                    CollectAllDevicesFromBuildingPart(buildingPart, useDevicesWithUserAccessOnly)!,
                BuildingParts = buildingPart.SubBuildingParts.Select(b =>
                        CreateBuildingWhithAllDevices(b, useDevicesWithUserAccessOnly))
                    .OrderBy(to => to.Index).ToList()
            };
        }
    }

    /// <summary>
    /// Always returns a set, never null, which is why callers apply the null-forgiving operator.
    /// </summary>
    private HashSet<Guid>? CollectAllDevicesFromBuildingPart(EpdBuildingPart buildingPart, List<YouviUserDevicePermissionModel>? useDevicesWithUserAccessOnly = null)
    {
        HashSet<Guid> devices;

        // Verwende nur die übergebene Liste oder auch alle Geräte aus den Untergeräten
        if (useDevicesWithUserAccessOnly == null)
        {
            devices = buildingPart.SmartHomeDeviceIds;
        }
        else
        {
            // A device is kept when some permission entry's DeviceGuid equals the Guid's string
            // form.
            devices = buildingPart.SmartHomeDeviceIds
                .Where(a => useDevicesWithUserAccessOnly
                    .Any(ex => ex.DeviceGuid == a.ToString())).ToHashSet();
        }

        // Füge die Geräte aus den Untergeräten hinzu
        HashSet<Guid> devicesFromSubDevices = new HashSet<Guid>();
        // Only devices present in the GetDevicesAll lookup that are group functions are expanded.
        // Their members are added without checking the permission list.
        foreach (var gf in devices.Where(a => GetDevicesAll(null).ContainsKey(a)).Select(a => GetDevicesAll(null)[a]).OfType<GroupFunction>())
        {
            devicesFromSubDevices.UnionWith(GetSubDevices(gf));
        }

        // Vereinige alle Geräte
        devicesFromSubDevices.UnionWith(devices);

        // Füge alle eingebunden Geräte aus den UnterBuildings hinzu
        foreach (var subBuildingPart in buildingPart.SubBuildingParts)
        {
            // The same permission list is passed down, so every level is filtered alike.
            devicesFromSubDevices.UnionWith(CollectAllDevicesFromBuildingPart(subBuildingPart, useDevicesWithUserAccessOnly)!);
        }

        return devicesFromSubDevices;
    }

    /// <summary>
    /// Recurses through nested group functions and includes the ids of those inner groups as well
    /// as their members. An id reached twice appears twice in the list.
    /// </summary>
    private List<Guid> GetSubDevices(GroupFunction groupFunction)
    {
        var list = new List<Guid>();
        list.AddRange(groupFunction.SmartHomeDevices.Select(a => a.Id));

        foreach (var gf in groupFunction.SmartHomeDevices.OfType<GroupFunction>())
        {
            list.AddRange(GetSubDevices(gf));
        }

        return list;
    }

    /// <summary>
    /// Ids missing from the current project's device lookup are refused.
    /// </summary>
    private bool DeviceSupportsCRUD(Guid device)
    {
        // Es darf nur auf Geräte zugegriffen werden, die im Smarthome-Modell enthalten sind
        if (_projectsService.Current.SmartHomeDevices.ContainsKey(device))
            return DeviceSupportsCRUD(_projectsService.Current.SmartHomeDevices[device]);

        return false;
    }

    /// <summary>
    /// Automatically generated group functions are refused, and every other device type is allowed.
    /// </summary>
    private bool DeviceSupportsCRUD(SmartHomeDevice device)
    {
        // Wenn es eine Gruppenfunktion ist, die automatisch erstellt wurde, darf nicht auf sie zugegriffen werden.
        if (device is GroupFunction g)
            return g.IsAutomaticGenerated == false;

        return true;
    }

    /// <summary>
    /// True only for a known device that is a door intercom or a group function.
    /// </summary>
    private bool DeviceSupportsBuildingHandling(Guid device)
    {
        // Es darf nur auf Geräte zugegriffen werden, die im Smarthome-Modell enthalten sind
        if (_projectsService.Current.SmartHomeDevices.ContainsKey(device))
            // Door intercoms carry EDeviceType.DoorIntercomDevice; group functions are GroupFunction devices of their group types.
            return _projectsService.Current.SmartHomeDevices[device].DeviceType == EDeviceType.DoorIntercomDevice || _projectsService.Current.SmartHomeDevices[device] is GroupFunction;
        return false;
    }

    /// <summary>
    /// Takes the first matching claim and returns null when the user has none.
    /// </summary>
    private string? GetUserUsername(HttpContext httpContext)
    {
        var item = httpContext.User.Claims.FirstOrDefault(a => a.Type == AuthenticationExtension.CLAIM_TYPE_USERNAME);
        if (item == null)
        {
            return null;
        }
        return item.Value;
    }

    private string? GetUserType(HttpContext httpContext)
    {
        var item = httpContext.User.Claims.FirstOrDefault(a => a.Type == AuthenticationExtension.CLAIM_TYPE_EYOUVIUSERTYPE);
        if (item == null)
        {
            return null;
        }
        return item.Value;
    }

    /// <summary>
    /// Matches the enum names as strings, so a null type or any other name is not privileged.
    /// </summary>
    private bool IsUserTypeWithPrivileges(string? type)
    {
        if (type == EYouviUserType.Administrator.ToString())
            return true;
        if (type == EYouviUserType.Maintenance.ToString())
            return true;
        if (type == EYouviUserType.Facilityadministrator.ToString())
            return true;

        return false;
    }
}
