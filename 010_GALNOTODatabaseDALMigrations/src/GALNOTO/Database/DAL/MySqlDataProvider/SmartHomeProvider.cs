/*
 * Stores smart-home devices, group functions, links to energy-monitoring sensors, building parts
 * and widget flags through an Entity Framework Core context. Each public method opens its own
 * YouviEntities context, saves its changes and disposes the context; on failure it logs the error
 * and rethrows. Devices become ShlDevice rows and group functions are stored as parent-child rows.
 * Building parts form a tree through ParentBuildingPartId, and devices are placed in rooms through
 * a device-to-building-part join table. That join table is also changed directly with two raw SQL
 * templates. Several methods find the working project as the single GalnoTo row flagged IsCurrent.
 */
using System.Text.Json.Nodes;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Migrations;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class SmartHomeProvider : ISmartHomeProvider
    {
        /// <summary>
        /// ExecuteSqlRaw turns {0}, {1} and {2} into database parameters, in this order: the
        /// destination part's row Id, the device's row Id and the source part's row Id. Only the
        /// join row that links this device to the source room is moved to point at the destination.
        /// </summary>
        private const string MOVE_SMART_HOME_DEVICE =
            @"
                UPDATE shl$device_shl$building_part
                SET ShlBuildingPartId = {0}
                WHERE ShlDeviceId = {1} AND ShlBuildingPartId = {2};
            ";

        /// <summary>
        /// {0} is the device's row Id and {1} is the building part's row Id. The statement deletes
        /// only the link row, so the device and the room rows both stay.
        /// </summary>
        private const string REMOVE_DEVICE_FROM_ROOM =
            @"
                DELETE FROM shl$device_shl$building_part
                WHERE ShlDeviceId = {0} AND ShlBuildingPartId = {1};
            ";

        /// <summary>
        /// Fills ShlDevice rows from message-bus device models. One instance is reused by every
        /// call on this provider.
        /// </summary>
        private readonly ProjectEntityDataHelper mapper = new ProjectEntityDataHelper();
        private static readonly LogManagerFactory log = LogManager.GetLogger<SmartHomeProvider>();

        #region Save

        /// <summary>
        /// Inserts a new device row for the given project. Door intercoms get a lookup of every
        /// client device keyed by DeviceId, and all other types pass null to the mapper.
        /// Energy-monitoring devices go through the transactional path and return early. Group
        /// functions get their parent-child rows only after the device row is saved, because that
        /// save is what gives the row its Id.
        /// </summary>
        public void SaveDevice(SmartHomeDevice device, int projectId)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var deviceEntity = new ShlDevice();

                    Dictionary<string, YouviClientDevice>? youviClientDeviceDict = null;

                    if (device is DoorIntercomDevice)
                    {
                        // The whole YouviClientDevices table is read into memory. Dictionary.Add
                        // throws on a duplicate DeviceId and on a null key, and the catch below
                        // logs and rethrows that.
                        youviClientDeviceDict = new Dictionary<string, YouviClientDevice>();
                        foreach (var youviClientDevice in dbEntities.YouviClientDevices)
                        {
                            youviClientDeviceDict.Add(youviClientDevice.DeviceId, youviClientDevice);
                        }
                    }

                    mapper.FillSmartHomeDeviceEntity(device, deviceEntity, projectId, youviClientDeviceDict);

                    var energyMonitoringDevice = device as IEnergyMonitoring;
                    if (energyMonitoringDevice != null)
                    {
                        this.SaveEnergyMonitoringDevice(energyMonitoringDevice, deviceEntity, dbEntities);
                        // The early return skips the rest of the method, including the
                        // group-function child rows below, for any device that implements
                        // IEnergyMonitoring.
                        return;
                    }

                    dbEntities.ShlDevices.Add(deviceEntity);
                    // After this save, deviceEntity.Id holds the stored key that the child rows
                    // below use as ParentDeviceId.
                    dbEntities.SaveChanges();

                    if (device is GroupFunction groupFunction)
                    {
                        // Select runs over the in-memory child list, so each child sends its own
                        // query that matches its Guid string against YouviClientDevices.DeviceId.
                        // A child with no match gets FirstOrDefault's 0 as its ChildDeviceId.
                        dbEntities.ShlDeviceParentsChildren.AddRange(groupFunction.SmartHomeDevices.Select(d => new ShlDeviceParentChild
                        {
                            ParentDeviceId = deviceEntity.Id,
                            ChildDeviceId = dbEntities.YouviClientDevices.Where(exCd => exCd.DeviceId != null && exCd.DeviceId == d.Id.ToString()).Select(exCd => exCd.Id).FirstOrDefault(),
                            GalnoToId = projectId
                        }));
                        dbEntities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed to save device: {0}, type: {1}", device.Name, device.DeviceType, ex);
                throw;
            }
        }

        /// <summary>
        /// Inserts the device and its sensor links inside one database transaction. The device is
        /// saved first so the link rows can refer to it. Any exception rolls back both saves before
        /// the error is logged and rethrown.
        /// </summary>
        private void SaveEnergyMonitoringDevice(IEnergyMonitoring energyMonitoringDevice,
            ShlDevice deviceEntity, YouviEntities dbEntities)
        {
            using (var transaction = dbEntities.Database.BeginTransaction())
            {
                // Speichern des Energy-Monitoring-Geräts
                try
                {
                    dbEntities.ShlDevices.Add(deviceEntity);
                    dbEntities.SaveChanges();

                    // When EnergyMonitoringSensors is null, only the device row is committed. A
                    // Guid that matches no device yields a link whose Sensor is null.
                    energyMonitoringDevice.EnergyMonitoringSensors?.ForEach(em =>
                    {
                        dbEntities.ShlEnergyMonitoringSensors.Add(new ShlEnergyMonitoringSensor
                        {
                            Sensor = this.GetSensor(em, dbEntities),
                            EnergyMonitoring = deviceEntity
                        });
                    });

                    dbEntities.SaveChanges();

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    log.Error("Error while adding EnergyMonitoringDevice", ex);
                    throw;
                }
                finally
                {
                    transaction.Dispose();
                }
            }
        }

        /// <summary>
        /// Compares the stored Guid column with Guid.ToString(), which is the lowercase hyphenated
        /// form. The result is the first matching row, or null when none matches.
        /// </summary>
        private ShlDevice? GetSensor(Guid guid, YouviEntities dbEntities)
        {
            return dbEntities.ShlDevices.Where(d => d.Guid == guid.ToString()).FirstOrDefault();
        }

        /// <summary>
        /// Refreshes an existing device row from the model. Group functions are handed to
        /// UpdateGroupFunction, which opens its own context. For any other device, the mapper loads
        /// the stored row and refills it. Then the parent-child rows where it is the parent and all
        /// of its datapoint rows are deleted, and everything is committed by one SaveChanges. The
        /// energy-sensor links are reconciled last.
        /// </summary>
        public void UpdateDevice(SmartHomeDevice device)
        {
            try
            {
                IQueryable<ShlDeviceDatapoint>? dataPoints = null;
                IEnergyMonitoring? energyMonitoringDevice = null;
                using (var dbEntities = new YouviEntities())
                {
                    Dictionary<string, YouviClientDevice> youviClientDeviceDict = new Dictionary<string, YouviClientDevice>();

                    // Every client device is loaded here, even when the device turns out to be a
                    // group function. A duplicate or null DeviceId makes Add throw.
                    foreach (var youviClientDevice in dbEntities.YouviClientDevices)
                    {
                        youviClientDeviceDict.Add(youviClientDevice.DeviceId, youviClientDevice);
                    }

                    // Single throws unless exactly one project is flagged IsCurrent.
                    var projectId = dbEntities.GalnoTos.Single(p => p.IsCurrent).Id;

                    var groupFunction = device as GroupFunction;

                    if (groupFunction != null)
                    {
                        this.UpdateGroupFunction(groupFunction, projectId);
                        return;
                    }

                    var deviceEntity = this.mapper.GetDeviceWithApproprietSetups(device, dbEntities, projectId);
                    this.mapper.FillSmartHomeDeviceEntity(device, deviceEntity, projectId, youviClientDeviceDict);

                    energyMonitoringDevice = device as IEnergyMonitoring;

                    // The refilled fields, the removed parent-child rows and the removed
                    // datapoints are all written by the SaveChanges below. When nothing matches,
                    // RemoveRange removes nothing.
                    dbEntities.ShlDeviceParentsChildren.RemoveRange(dbEntities.ShlDeviceParentsChildren.Where(pcd => pcd.ParentDeviceId == deviceEntity.Id));
                    dataPoints = dbEntities.ShlDeviceDatapoints.Where(cdp => cdp.ShlDeviceId == deviceEntity.Id);
                    dbEntities.ShlDeviceDatapoints.RemoveRange(dataPoints);
                    dbEntities.SaveChanges();

                    // This runs after the save above, so deviceEntity already reflects the
                    // refilled values.
                    if (energyMonitoringDevice != null)
                        this.UpdateEnergyMonitoringDevice(energyMonitoringDevice, deviceEntity, dbEntities);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while updating, old device: {0}", device, ex);
                throw;
            }
        }

        /// <summary>
        /// Brings the stored sensor links in line with the requested Guid list. Example: stored
        /// sensors {A, B} and requested {B, C} remove the link to A and add one for C, and B stays
        /// untouched. When the requested list is null, every stored link is removed and none is
        /// added.
        /// </summary>
        private void UpdateEnergyMonitoringDevice(IEnergyMonitoring energyMonitoringDevice,
            ShlDevice deviceEntity,
            YouviEntities dbEntities)
        {
            try
            {
                List<ShlEnergyMonitoringSensor>? energyMonitoringSensors = null;
                List<Guid>? newEntities = null;
                var oldEntities = dbEntities.ShlEnergyMonitoringSensors.Where(em => em.EnergyMonitoring.Guid == deviceEntity.Guid).Select(em => em.Sensor.Guid).ToList();

                // Include loads Sensor so that i.Sensor.Guid can be read. The first ToList moves
                // filtering into memory, where Guid.Parse throws FormatException on a stored Guid
                // it cannot parse.
                energyMonitoringSensors = dbEntities.ShlEnergyMonitoringSensors.Include(em => em.Sensor)
                    .Where((em) => em.EnergyMonitoring.Guid == deviceEntity.Guid).ToList()
                    .Where(i => !(energyMonitoringDevice.EnergyMonitoringSensors?.Contains(Guid.Parse(i.Sensor.Guid)) ?? false))
                    .ToList();

                // Each requested Guid is compared in memory, as a string, with the stored sensor
                // Guids collected above. Only the ones not yet linked are kept.
                newEntities = energyMonitoringDevice.EnergyMonitoringSensors?.Where(d => oldEntities.All(oe => oe != d.ToString())).ToList();

                dbEntities.ShlEnergyMonitoringSensors.RemoveRange(energyMonitoringSensors);

                if (newEntities != null)
                    newEntities.ForEach(em =>
                    {
                        dbEntities.ShlEnergyMonitoringSensors.Add(new ShlEnergyMonitoringSensor
                        {
                            Sensor = this.GetSensor(em, dbEntities),
                            EnergyMonitoring = deviceEntity
                        });
                    });

                dbEntities.SaveChanges();
            }
            catch (Exception ex)
            {
                log.Error("Error while saving group function: {0}", energyMonitoringDevice, ex);
                throw;
            }
        }

        /// <summary>
        /// Inserts a group-function device and its child links, following the same steps as the
        /// group branch of SaveDevice but without a client-device lookup. The two saves are not
        /// wrapped in a transaction, so a failure at the second save leaves the device row stored.
        /// </summary>
        public void SaveGroupFunction(GroupFunction groupFunction, int projectId)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var deviceEntity = new ShlDevice();
                    mapper.FillSmartHomeDeviceEntity(groupFunction, deviceEntity, projectId, null);
                    dbEntities.ShlDevices.Add(deviceEntity);
                    dbEntities.SaveChanges();

                    // Each child is resolved by its own query against YouviClientDevices. An
                    // unmatched child gets ChildDeviceId 0.
                    dbEntities.ShlDeviceParentsChildren.AddRange(groupFunction.SmartHomeDevices.Select(d => new ShlDeviceParentChild
                    {
                        ParentDeviceId = deviceEntity.Id,
                        ChildDeviceId = dbEntities.YouviClientDevices.Where(exCd => exCd.DeviceId != null && exCd.DeviceId == d.Id.ToString()).Select(exCd => exCd.Id).FirstOrDefault(),
                        GalnoToId = projectId
                    }));

                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while adding group function: {0}", groupFunction.Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Finds the device's row Id and then deletes the row through a stub entity that carries
        /// only that key, so the full row is never loaded.
        /// </summary>
        public void RemoveSmartHomeDevice(Guid guid)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    // Only devices whose project has an OriginalGalnoToId qualify.
                    // SingleOrDefault gives null when nothing matches and throws on more than one
                    // match.
                    var shlDeviceId = (from foundEntity in dbEntities.ShlDevices
                                       from projectEntity in dbEntities.GalnoTos
                                           .Where(p => p.Id == foundEntity.GalnoToId && p.OriginalGalnoToId != null)
                                       where foundEntity.Guid.Equals(guid.ToString())
                                       select foundEntity == null ? (int?)null : foundEntity.Id)
                                      .SingleOrDefault();

                    // When no device matched, shlDeviceId is null and .Value throws
                    // InvalidOperationException; the catch below logs it and rethrows.
                    ShlDevice device = new() { Id = shlDeviceId.Value };

                    // Attach tracks the stub as unchanged and Remove marks it deleted, so
                    // SaveChanges issues a delete by key.
                    dbEntities.ShlDevices.Attach(device);
                    dbEntities.ShlDevices.Remove(device);

                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while deleting device: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Sets the flag on every row with this Guid across all projects. When no row matches,
        /// SaveChanges has nothing to write.
        /// </summary>
        public void SetSmartHomeDeviceEnableStatus(string deviceId, bool enabled)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var deviceEntities = dbEntities.ShlDevices.Where(s => s.Guid == deviceId);

                    foreach (var deviceEntity in deviceEntities)
                        deviceEntity.Enabled = enabled;

                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while changing device status: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// The lookup is limited to one project, and SingleOrDefault throws if that project holds
        /// more than one row with this Guid.
        /// </summary>
        public void UpdateSmartHomeDeviceName(string deviceId, int projectId, string name)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var entity = dbEntities.ShlDevices.Where(g => g.Guid == deviceId && g.GalnoToId == projectId).SingleOrDefault();
                    entity.Name = name;
                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while changing device name: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Matches the part by project and by its external Id string, then copies the name, icon,
        /// image and index. The parent and the IsRoom flag are left unchanged.
        /// </summary>
        public void UpdateSmartHomeBuildingPart(int projectId, EpdBuildingPart buildingPart)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var entity = dbEntities.ShlBuildingParts
                                                    .Where(bp => bp.GalnoToId == projectId && bp.ShlBuildingPartId == buildingPart.Id.ToString()).SingleOrDefault();

                    entity.Name = buildingPart.Name;
                    entity.ShlIconId = buildingPart.IconId;
                    entity.ShlImageId = buildingPart.ImageId;
                    entity.Index = buildingPart.Index;

                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while updating room: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Moves a device's room link from one building part to another. The query returns the
        /// source part's row Id and the device's row Id, and the destination's row Id is looked up
        /// separately. The raw UPDATE then re-points that one join row. Example: device row 42
        /// linked to part row 7, with destination row 9, runs SET 9 WHERE device 42 AND part 7.
        /// </summary>
        public void MoveSmartHomeDevice(int projectId,
                                                    string deviceId,
                                                    string sourceRoomId,
                                                    string destinationRoomId)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var devicePerRoom = (from buildingPart in dbEntities.ShlBuildingParts
                                         from smartHomeDevice in buildingPart.ShlDeviceBuildingParts.DefaultIfEmpty()
                                         where buildingPart.GalnoToId == projectId &&
                                               buildingPart.ShlBuildingPartId == sourceRoomId &&
                                               smartHomeDevice.ShlDevice.Guid == deviceId
                                         select new
                                         {
                                             // This is the integer row Id; the string
                                             // ShlBuildingPartId on ShlBuildingPart is the
                                             // external identifier the caller passes in.
                                             BuildingPartId = buildingPart.Id,
                                             SmartHomeDeviceId = smartHomeDevice == null ? (int?)null : smartHomeDevice.ShlDeviceId
                                         })
                                        .SingleOrDefault();

                    // SingleOrDefault yields 0 when no destination room matches, and that 0 is
                    // passed on to the UPDATE as it is.
                    var destinationRoom = dbEntities.ShlBuildingParts
                        .Where(bp => bp.GalnoToId == projectId &&
                                     bp.ShlBuildingPartId == destinationRoomId).Select(bp => bp.Id).SingleOrDefault();

                    dbEntities.Database.ExecuteSqlRaw(MOVE_SMART_HOME_DEVICE, destinationRoom, devicePerRoom.SmartHomeDeviceId, devicePerRoom.BuildingPartId);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while moving device: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Both lookups use Single, so exactly one matching device and exactly one matching room
        /// must exist in the project; otherwise Single throws before the link row is added.
        /// </summary>
        public void AddSmartHomeDeviceToRoom(int projectId,
                                                         string deviceId,
                                                         string roomId)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var shlDeviceId = dbEntities.ShlDevices
                        .Where(d => d.GalnoToId == projectId && d.Guid == deviceId)
                        .Select(d => d.Id)
                        .Single();

                    // On the join table, ShlBuildingPartId holds the building part's integer row
                    // Id, not the external string Id used in the lookup.
                    dbEntities.ShlDeviceBuildingParts.Add(new ShlDeviceBuildingPart
                    {
                        ShlDeviceId = shlDeviceId,
                        ShlBuildingPartId = dbEntities.ShlBuildingParts
                            .Where(bp => bp.GalnoToId == projectId && bp.ShlBuildingPartId == roomId)
                            .Select(bp => bp.Id)
                            .Single()
                    });

                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while adding device to room: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Each lookup yields 0 when no row matches, and those values go to the DELETE as they are.
        /// SingleOrDefault throws on duplicate matches.
        /// </summary>
        public void RemoveSmartHomeDeviceFromRoom(int projectId, string deviceId, string roomId)
        {
            try
            {
                int shlDeviceId = default(int);
                int buildingPartId = default(int);

                using (var dbEntities = new YouviEntities())
                {
                    shlDeviceId = dbEntities.ShlDevices
                        .Where(d => d.GalnoToId == projectId && d.Guid == deviceId).Select(d => d.Id).SingleOrDefault();

                    buildingPartId = dbEntities.ShlBuildingParts
                                               .Where(bp => bp.GalnoToId == projectId && bp.ShlBuildingPartId == roomId).Select(bp => bp.Id).SingleOrDefault();

                    dbEntities.Database.ExecuteSqlRaw(REMOVE_DEVICE_FROM_ROOM, shlDeviceId, buildingPartId);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while removing device from room: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Replaces every child link of the group: the existing parent-child rows are removed and
        /// one row is added per current child, all in one SaveChanges. An empty SmartHomeDevices
        /// list leaves the group with no children.
        /// </summary>
        public void UpdateGroupFunction(GroupFunction groupFunction, int projectId)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var targetGuid = groupFunction.Id.ToString();
                    // Single throws unless exactly one device in the project has the group function's Guid.
                    var gfEntity = dbEntities.ShlDevices.Single(d => d.Guid == targetGuid && d.GalnoToId == projectId);

                    dbEntities.ShlDeviceParentsChildren.RemoveRange(dbEntities.ShlDeviceParentsChildren.Where(d => d.ParentDeviceId == gfEntity.Id));
                    dbEntities.ShlDeviceParentsChildren.AddRange(groupFunction.SmartHomeDevices.Select(d => new ShlDeviceParentChild
                    {
                        ParentDeviceId = gfEntity.Id,
                        ChildDeviceId = dbEntities.YouviClientDevices.Where(exCd => exCd.DeviceId != null && exCd.DeviceId == d.Id.ToString()).Select(exCd => exCd.Id).FirstOrDefault(),
                        GalnoToId = projectId
                    }));

                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while updating group function: {0}", groupFunction.Name, ex);
                throw;
            }
        }

        public void SaveBuildingPart(EpdBuildingPart newBuildingPart, EpdBuildingPart parentBuildingPart, int projectId)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    // The result is discarded; this call only makes Single throw unless exactly
                    // one project has this Id.
                    dbEntities.GalnoTos.Single(p => p.Id == projectId);
                    ShlBuildingPart? entity = new ShlBuildingPart();

                    entity.GalnoToId = projectId;
                    entity.ShlIconId = newBuildingPart.IconId;
                    entity.ShlImageId = newBuildingPart.ImageId;
                    entity.ShlBuildingPartId = newBuildingPart.Id.ToString();
                    entity.Name = newBuildingPart.Name;
                    entity.Index = newBuildingPart.Index;
                    // Only the Room building part type marks the part as a room.
                    entity.IsRoom = newBuildingPart.BuildingPartType == EBuildingPartType.Room;

                    // parentBuildingPart must already be stored in the same project; otherwise
                    // Single throws before the new part is added.
                    entity.ParentBuildingPartId = dbEntities.ShlBuildingParts
                        .Single(bp => bp.ShlBuildingPartId == parentBuildingPart.Id.ToString() &&
                                      bp.GalnoToId == projectId).Id;

                    dbEntities.ShlBuildingParts.Add(entity);

                    dbEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while adding a new building part: {0}", newBuildingPart, ex);
                throw;
            }
        }

        /// <summary>
        /// When no widget row exists for the type, nothing is changed. SingleOrDefault throws when
        /// the type has several rows.
        /// </summary>
        public void EnableWidget(EDeviceType deviceType, bool enable)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    var widgetEntity = dbEntities.ShlWidgetDevices.Where(w => w.ShlDeviceTypeId == (int)deviceType).SingleOrDefault();

                    if (widgetEntity != null)
                    {
                        widgetEntity.Enabled = enable;
                        dbEntities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while updating widget: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns true when exactly one row matches, false when none does; several matches make
        /// SingleOrDefault throw.
        /// </summary>
        public bool WidgetExists(EDeviceType deviceType)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    return dbEntities.ShlWidgetDevices.Where(w => w.ShlDeviceTypeId == (int)deviceType).SingleOrDefault() != null;
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while looking for widget: {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// Loads every building part of the current project into memory and collects the requested
        /// part plus all of its descendants. Each room link of a device placed in that subtree,
        /// group functions excepted, is removed and replaced by a link to the requested part's row.
        /// Every part in the subtree is then removed, and all of it is committed by one
        /// SaveChanges.
        /// </summary>
        public void RemoveBuildingPart(string buildingPartId)
        {
            try
            {
                using (var dbEntites = new YouviEntities())
                {
                    var currentProjectId = dbEntites.GalnoTos.Single(p => p.IsCurrent).Id;

                    var shlBuildingParts = dbEntites.ShlBuildingParts.Where(bp => bp.GalnoToId == currentProjectId).ToList();
                    var subBuildingParts = this.GetSubBuildingParts(buildingPartId, shlBuildingParts).ToList();

                    var buildingPartEntityToBeDeletedId = shlBuildingParts.Single(bp => bp.ShlBuildingPartId == buildingPartId).Id;

                    // devices is a deferred query, so it is evaluated again on each Contains call
                    // below. Single throws if a link refers to a device row that is not found.
                    var devices = subBuildingParts.SelectMany(bp => dbEntites.ShlDeviceBuildingParts.ToList()
                        .Where(x => x.ShlBuildingPartId == bp.Id)
                        .Select(x => dbEntites.ShlDevices.Single(d => d.Id == x.ShlDeviceId))
                        .Where(d => !this.IsGroupFunction(d.ShlDeviceTypeId))
                        .Select(d => d.Id));

                    var dbps = dbEntites.ShlDeviceBuildingParts.ToList();
                    foreach (var dbp in dbps)
                    {
                        if (devices.Contains(dbp.ShlDeviceId))
                        {
                            dbEntites.ShlDeviceBuildingParts.Remove(dbp);
                            dbEntites.ShlDeviceBuildingParts.Add(new ShlDeviceBuildingPart{ShlBuildingPartId= buildingPartEntityToBeDeletedId, ShlDeviceId=dbp.ShlDeviceId});
                        }
                    }

                    foreach (var bp in subBuildingParts)
                    {
                        dbEntites.ShlBuildingParts.Remove(bp);
                    }

                    dbEntites.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while removing building part: {0}, {1}", buildingPartId, ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the named part followed, depth-first, by all of its descendants. Example: if A
        /// is the parent of B and C, and B is the parent of D, the result is A, B, D, C. Single
        /// throws when the Id is missing or duplicated.
        /// </summary>
        IEnumerable<ShlBuildingPart> GetSubBuildingParts(string buildingPartId,
                                                         IEnumerable<ShlBuildingPart> shlBuildingParts)
        {
            var buildingPart = shlBuildingParts.Single(bp => bp.ShlBuildingPartId == buildingPartId);

            var list = shlBuildingParts.Where(bp => bp.ParentBuildingPartId == buildingPart.Id);

            return Enumerable.Repeat(buildingPart, 1).Concat(list.SelectMany(bp => GetSubBuildingParts(bp.ShlBuildingPartId, shlBuildingParts)));
        }

        #endregion Save

        /// <summary>
        /// Casts the numeric type Id to YouviDeviceType. Only the three group-function values
        /// return true; every other value, including numbers that are not defined in the enum,
        /// returns false.
        /// </summary>
        private bool IsGroupFunction(int deviceTypeId)
        {
            YouviDeviceType deviceType = (YouviDeviceType)deviceTypeId;
            return deviceType switch
            {
                YouviDeviceType.GROUP_FUNCTION_LIGHT => true,
                YouviDeviceType.GROUP_FUNCTION_SUN_PROTECTION => true,
                YouviDeviceType.GROUP_FUNCTION_OTHER => true,
                _ => false,
            };
        }
        
        /// <summary>
        /// Re-parents the room by setting its ParentBuildingPartId to the destination floor's row
        /// Id, with both rows looked up by Single within the current project. sourceFloor is used
        /// only in the error message.
        /// </summary>
        public void MoveRoom(EpdBuildingPart room, EpdBuildingPart sourceFloor, EpdBuildingPart destinationFloor)
        {
            try
            {
                using (var dbEntites = new YouviEntities())
                {
                    var currentProjectId = dbEntites.GalnoTos.Single(p => p.IsCurrent).Id;

                    var buildingPart = dbEntites.ShlBuildingParts.Single((bp) => bp.ShlBuildingPartId == room.Id.ToString()
                                                                                 && bp.GalnoToId == currentProjectId);
                    var destinationBuildingPartId = dbEntites.ShlBuildingParts.Single(bp => bp.ShlBuildingPartId == destinationFloor.Id.ToString() && bp.GalnoToId == currentProjectId).Id;

                    buildingPart.ParentBuildingPartId = destinationBuildingPartId;

                    dbEntites.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while moving smarthome building part '{0}' from '{1}' to '{2}'", room.Name, sourceFloor.Name, destinationFloor.Name, ex);
                throw;
            }
        }
    }
}
