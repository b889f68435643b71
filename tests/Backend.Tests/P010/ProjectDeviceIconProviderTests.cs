/*
 * These tests store and read back projects, group addresses, building parts, smart-home devices
 * and icons through MySqlDataProvider, SmartHomeProvider and IconProvider on the shared MariaDB
 * test database. Each project gets a fresh Guid, so rows left by earlier tests do not clash.
 * Several checks read the tables directly through YouviTestDatabase.Scalar instead of a provider.
 * Devices are read back as the services see them only when a DeviceFactory is passed to
 * MySqlDataProvider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using TaldaLor.API.Model.DatapointTypes;
using Xunit;

namespace Backend.Tests.P010;

/// <summary>Projects with group addresses, smart-home devices in rooms, and icons through 010's providers on MariaDB.</summary>
public class ProjectDeviceIconProviderTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, but the Lazy inside EnsureMigrated drops and
    /// migrates the database only once per run, so rows from earlier tests remain.
    /// </summary>
    public ProjectDeviceIconProviderTests() => YouviTestDatabase.EnsureMigrated();

    /// <summary>
    /// StoreProject returns the stored model, and its Id is the key the tests use with
    /// GetAllProjects.
    /// </summary>
    private static ProjectModel StoreProject(MySqlDataProvider provider, string name) =>
        provider.StoreProject(new ProjectModel { Guid = Guid.NewGuid().ToString(), Name = name, IsETSParsingEnabled = true });

    /// <summary>
    /// Each range spans 0 to 2047 and holds one one-bit address of datapoint type 1.001, so each
    /// call adds exactly one group address.
    /// </summary>
    private static GroupRangeDTO Range(string address, string description) => new()
    {
        Name = "Main", RangeStart = 0, RangeEnd = 2047,
        GroupAddresses = { new GroupAddressDTO { Address = address, Description = description, Length = 1, DatapointType = new DatapointTypeDTO { Id = "1.001", Size = 1 } } }
    };

    [Fact]
    public void ProjectsAreStoredWithTheirGroupAddressesWhichCanBeDeleted()
    {
        // Built with null here; only the device test passes a DeviceFactory, when it reads devices
        // back.
        var provider = new MySqlDataProvider(null);
        var project = StoreProject(provider, "P010 addresses");
        provider.CreateGroupAddress(project.Id, Range("0/0/1", "Light kitchen"));
        provider.CreateGroupAddress(project.Id, Range("0/0/2", "Light hall"));

        var loaded = provider.GetAllProjects()[project.Id];
        Assert.Equal("P010 addresses", loaded.Name);
        // The addresses are sorted before comparing because the load order is not asserted.
        Assert.Equal(new[] { "0/0/1", "0/0/2" }, loaded.GroupAddresses.Select(a => a.Address).OrderBy(a => a));

        // Deleting 0/0/1 must leave 0/0/2 alone, and an address for a project id that no row has
        // (int.MaxValue) must fail with any exception type.
        provider.DeleteGroupAddress(project.Id, "0/0/1");
        Assert.Equal(new[] { "0/0/2" }, provider.GetAllProjects()[project.Id].GroupAddresses.Select(a => a.Address));
        Assert.ThrowsAny<Exception>(() => provider.CreateGroupAddress(int.MaxValue, Range("0/0/3", "no such project")));
    }

    [Fact]
    public void TheCurrentProjectAndItsAddressStyleAreLoaded()
    {
        var provider = new MySqlDataProvider(null);
        var first = StoreProject(provider, "P010 first");
        // An ETS project's three-level style, as the import stores it.
        var second = provider.StoreProject(new ProjectModel { Guid = Guid.NewGuid().ToString(), Name = "P010 second", GroupAddressStyle = 3 });
        // Marking the second project current must clear the first, as the next two asserts check.
        provider.SetCurrentProject(second.Id);

        var loaded = provider.GetAllProjects();
        Assert.True(loaded[second.Id].IsCurrent);
        Assert.False(loaded[first.Id].IsCurrent);
        Assert.Equal(3, loaded[second.Id].GroupAddressStyle);
    }

    [Fact]
    public void DevicesAreStoredPutIntoRoomsAndRenamed()
    {
        var provider = new MySqlDataProvider(null);
        // The building is the root stored with the project; the floor is saved under it and the
        // room under the floor, so the room sits two levels down.
        var building = new EpdBuildingPart { Id = Guid.NewGuid().ToString(), Name = "House" };
        var project = provider.StoreProject(new ProjectModel { Guid = Guid.NewGuid().ToString(), Name = "P010 devices", BuildingWithSmartHomeDevices = building });
        var shl = new SmartHomeProvider();
        var floor = new EpdBuildingPart { Id = Guid.NewGuid().ToString(), Name = "Ground floor", BuildingPartType = EBuildingPartType.FLOOR };
        var room = new EpdBuildingPart { Id = Guid.NewGuid().ToString(), Name = "Kitchen", BuildingPartType = EBuildingPartType.ROOM };
        shl.SaveBuildingPart(floor, building, project.Id);
        shl.SaveBuildingPart(room, floor, project.Id);

        var lamp = new KnxSwitch("Lamp",
            new DeviceDatapoint("0/0/1", new DPTSwitch(), false, false, GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.Write),
            new DeviceDatapoint("0/0/2", new DPTSwitch(), true, true, GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.Feedback), null);
        // The datapoint type DTOs are generated on the lamp before SaveDevice stores it.
        DatapointTypeConverter.GenerateDatapointTypesDTOsOfDataPointsTypes(lamp);
        shl.SaveDevice(lamp, project.Id);
        shl.AddSmartHomeDeviceToRoom(project.Id, lamp.Id.ToString(), room.Id);
        shl.UpdateSmartHomeDeviceName(lamp.Id.ToString(), project.Id, "Kitchen lamp");

        // Raw SQL confirms the rename reached the device row itself.
        Assert.Equal("Kitchen lamp", YouviTestDatabase.Scalar($"SELECT Name FROM `{YouviTestDatabase.Name}`.`shl$device` WHERE Guid = '{lamp.Id}'"));
        // In shl$building_part, Id is the numeric key and ShlBuildingPartId holds the room's guid;
        // one joined row means exactly one link between the device and the room.
        Assert.Equal(1L, Convert.ToInt64(YouviTestDatabase.Scalar(
            $"SELECT COUNT(*) FROM `{YouviTestDatabase.Name}`.`shl$device_shl$building_part` db JOIN `{YouviTestDatabase.Name}`.`shl$building_part` bp ON bp.Id = db.ShlBuildingPartId WHERE bp.ShlBuildingPartId = '{room.Id}'")));
        // Linking a device guid that was never stored must throw.
        Assert.ThrowsAny<Exception>(() => shl.AddSmartHomeDeviceToRoom(project.Id, Guid.NewGuid().ToString(), room.Id));

        // Read back as the services load projects: the device is rebuilt through the device factory, inside its room.
        var factory = new DeviceFactory(null, null, null, new TaldaLor.Crypto.RestClient.RestClientCryptoContainer());
        var loaded = new MySqlDataProvider(factory).GetAllProjects()[project.Id];
        var device = Assert.IsType<KnxSwitch>(Assert.Single(loaded.SmartHomeDevices.Values));
        Assert.Equal(lamp.Id, device.Id);
        Assert.Equal("Kitchen lamp", device.Name);
        // The feedback address 0/0/2 coming back shows the datapoint roles survive the round trip.
        Assert.Equal("0/0/2", device.FeedbackDatapoint.GroupAddress);
        Assert.Contains(lamp.Id, loaded.BuildingWithSmartHomeDevices.GetAllSubBuildingParts().Single(bp => bp.Id == room.Id).SmartHomeDeviceIds);
    }

    [Fact]
    public void RemovingARoomKeepsTheOtherRoomsOfItsGroupFunctions()
    {
        var provider = new MySqlDataProvider(null);
        var building = new EpdBuildingPart { Id = Guid.NewGuid().ToString(), Name = "House" };
        var project = provider.StoreProject(new ProjectModel { Guid = Guid.NewGuid().ToString(), Name = "P010 rooms", BuildingWithSmartHomeDevices = building });
        provider.SetCurrentProject(project.Id);
        var shl = new SmartHomeProvider();
        var kitchen = new EpdBuildingPart { Id = Guid.NewGuid().ToString(), Name = "Kitchen", BuildingPartType = EBuildingPartType.ROOM };
        var hall = new EpdBuildingPart { Id = Guid.NewGuid().ToString(), Name = "Hall", BuildingPartType = EBuildingPartType.ROOM };
        shl.SaveBuildingPart(kitchen, building, project.Id);
        shl.SaveBuildingPart(hall, building, project.Id);
        string lights = Guid.NewGuid().ToString();
        // The group-lights device is inserted as a bare row through the EF context, and the
        // context is disposed before the provider links it.
        using (var context = new GALNOTO.Database.DAL.Models.YouviEntities())
        {
            context.ShlDevices.Add(new GALNOTO.Database.DAL.Models.ShlDevice { Guid = lights, Name = "All lights", GalnoToId = project.Id,
                ShlDeviceTypeId = (int)GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.EDeviceType.GroupLights });
            context.SaveChanges();
        }
        // The same device is linked to both rooms so that removing one room can be checked against
        // the other.
        shl.AddSmartHomeDeviceToRoom(project.Id, lights, kitchen.Id);
        shl.AddSmartHomeDeviceToRoom(project.Id, lights, hall.Id);

        shl.RemoveBuildingPart(kitchen.Id);

        // Scalar returns only the first column of the first row, so this checks that the first
        // remaining link of the device points to the hall.
        Assert.Equal(hall.Id, YouviTestDatabase.Scalar($"SELECT bp.ShlBuildingPartId FROM `{YouviTestDatabase.Name}`.`shl$device_shl$building_part` db " +
            $"JOIN `{YouviTestDatabase.Name}`.`shl$building_part` bp ON bp.Id = db.ShlBuildingPartId JOIN `{YouviTestDatabase.Name}`.`shl$device` d ON d.Id = db.ShlDeviceId WHERE d.Guid = '{lights}'"));
    }

    [Fact]
    public void IconsAreStoredInTheirCategoryFoundAndResourceNamesStayUnique()
    {
        var provider = new IconProvider();
        // Id 0 is passed in; the returned objects carry the stored ids that the lookup is compared
        // against.
        var category = provider.AddIconCategory(new IconCategory(0, false, "P010 category", EIconType.YouviIcon));
        var icon = provider.AddIcon(new Icon(0, "register:Icons_Light", "register:Icons_Dark", "register:Icons_Red", "p010_lamp", false, category, EIconType.YouviIcon));

        var found = provider.FindIconByResourceName("p010_lamp");
        Assert.Equal(icon.Id, found.Id);
        Assert.Equal("P010 category", found.Category.Name);
        Assert.Contains(provider.ReadAllIcons(), i => i.ResourceName == "p010_lamp");
        // A second icon with the same resource name must raise InvalidOperationException; the
        // first add succeeds because the database is dropped at the start of each run.
        Assert.Throws<InvalidOperationException>(() => provider.AddIcon(new Icon(0, "register:Icons_Light", "register:Icons_Dark", "register:Icons_Red", "p010_lamp", false, category, EIconType.YouviIcon)));
    }
}
