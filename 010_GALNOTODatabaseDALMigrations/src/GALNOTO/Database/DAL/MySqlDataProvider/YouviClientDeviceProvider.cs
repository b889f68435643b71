/*
 * Stores client devices (panels and mobile apps) through an Entity Framework context and converts
 * between the stored entities and message-bus DTOs with YouviClientDeviceMapper. Each public
 * method opens its own short-lived YouviEntities context and uses it only for that call. GetEntity
 * loads one device together with its panel, mobile and door-intercom records, using whichever
 * context the caller passes in. The public methods log failures and rethrow them, but GetEntity
 * logs lookup errors and returns null instead. Add inserts or updates a device keyed on its id,
 * and the panel-info methods read and write the hardware fields of the panel record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Message.Panel;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using YouviClientDeviceDTO = GALNOTO.MessageBus.Common.Models.YouviClientDevice;
using YouviClientPanelDeviceDTO = GALNOTO.MessageBus.Common.Models.YouviClientPanelDevice;
using YouviClientMobileDeviceDTO = GALNOTO.MessageBus.Common.Models.YouviClientMobileDevice;
using EClientDeviceStatus = GALNOTO.MessageBus.Common.Models.EClientDeviceStatus;
using EYouviClientDeviceType = GALNOTO.MessageBus.Common.Models.EYouviClientDeviceType;

namespace GALNOTO.Database.DAL.MySqlDataProvider;

public class YouviClientDeviceProvider : IYouviClientDeviceProvider
{
    /// <summary>
    /// One static logger shared by every instance of the provider.
    /// </summary>
    private static readonly LogManagerFactory log = LogManager.GetLogger<YouviClientDeviceProvider>();

    // Alle Navigationen, die wir laden wollen
    private YouviClientDevice? GetEntity(string Id, YouviEntities entities)
    {
        YouviClientDevice? clientDev = null;
        // A failing query is logged as a warning and becomes null, so callers treat a failed
        // lookup the same as an unknown device id.
        try
        {
            // The Includes load the panel, mobile and intercom records in the same query, so the
            // mapper and the panel updates below can read them on the returned entity.
            clientDev = entities.YouviClientDevices
                .Include(x => x.YouviClientPanelDevice)
                .Include(x => x.YouviClientMobileDevice)
                .Include(x => x.ShlDeviceDoorIntercoms)
                .Where(x => x.DeviceId == Id)
                .FirstOrDefault();
        }
        catch (Exception e)
        {
            log.Warn("Error occured while getting YouviClientDevice: " + Id + "!");
            log.Warn(e.ToString());
            clientDev = null;
        }
        return clientDev;
    }

    /// <summary>
    /// Returns null when GetEntity finds nothing or its query failed; otherwise the entity is
    /// mapped while its context is still open.
    /// </summary>
    public YouviClientDeviceDTO? Get(string deviceId)
    {
        try
        {
            using (var entities = new YouviEntities())
            {
                var clientDev = GetEntity(deviceId, entities);
                if (clientDev == null)
                    return null;
                return YouviClientDeviceMapper.Map(clientDev);
            }
        }
        catch (Exception e)
        {
            log.Error("Error at YouviClientDeviceStorage", e);
            throw;
        }
    }
    
    
    public List<YouviClientDeviceDTO> GetAll()
    {
        try
        {
            using (var entities = new YouviEntities())
            {
                // Loads every device with the same three navigations as GetEntity and maps each
                // one to a DTO, so the list is empty when the table is empty.
                return entities.YouviClientDevices
                    .Include(x => x.YouviClientPanelDevice)
                    .Include(x => x.YouviClientMobileDevice)
                    .Include(x => x.ShlDeviceDoorIntercoms)
                    .Select(q => YouviClientDeviceMapper.Map(q)).ToList();
            }
        }
        catch (Exception e)
        {
            log.Error("Error at YouviClientDeviceStorage", e);
            throw;
        }
    }

    /// <summary>
    /// Works as an upsert on clientDevice.Id: an existing device is overwritten field by field,
    /// otherwise the mapped entity is inserted.
    /// </summary>
    public YouviClientDeviceDTO Add(YouviClientDeviceDTO clientDevice)
    {
        try
        {
            // The entity is mapped before the lookup but is only used on the insert path below.
            YouviClientDevice newDevice = YouviClientDeviceMapper.Map(clientDevice);
            using (YouviEntities entities = new YouviEntities())
            {
                YouviClientDevice? youviClientDevice = GetEntity(clientDevice.Id, entities);
                if (youviClientDevice != null)
                {
                    // DeviceId gets the same value it was just looked up by.
                    youviClientDevice.DeviceId = clientDevice.Id;
                    youviClientDevice.SessionId = clientDevice.SessionId;
                    youviClientDevice.Name = clientDevice.Name;
                    youviClientDevice.StatusId = (int) clientDevice.Status;
                    // A null YouviUserId in the DTO leaves the stored user unchanged, so an update
                    // cannot clear the assignment.
                    int? youviUserId = clientDevice.YouviUserId;
                    if (youviUserId.HasValue)
                        youviClientDevice.YouviUserId = clientDevice.YouviUserId;
                    // The branch below uses the type just copied from the DTO and casts the DTO to
                    // the matching subclass. A DTO whose Type does not match its runtime class
                    // throws InvalidCastException, which is logged and rethrown by the outer
                    // catch.
                    youviClientDevice.YouviClientDeviceTypeId = (int) clientDevice.Type;
                    if (youviClientDevice.YouviClientDeviceTypeId == (int)EYouviClientDeviceType.Panel)
                    {
                        YouviClientPanelDeviceDTO panelDevice = (YouviClientPanelDeviceDTO) clientDevice;
                        youviClientDevice.YouviClientPanelDevice.PanelTypeId = (int) panelDevice.PanelType;
                        youviClientDevice.YouviClientPanelDevice.ClientWindowsVersion = panelDevice.ClientWindowsVersion;
                        youviClientDevice.YouviClientPanelDevice.IpAddress = panelDevice.IpAddress;
                        youviClientDevice.YouviClientPanelDevice.HttpPort = panelDevice.HttpPort;
                        youviClientDevice.YouviClientPanelDevice.FreeDiskSpace = panelDevice.FreeDiskSpace;
                        youviClientDevice.YouviClientPanelDevice.AverageHardwareScore = panelDevice.AverageHardwareScore;
                        youviClientDevice.YouviClientPanelDevice.CPUScore = panelDevice.CPUScore;
                        youviClientDevice.YouviClientPanelDevice.DiskScore = panelDevice.DiskScore;
                        youviClientDevice.YouviClientPanelDevice.MemoryScore = panelDevice.MemoryScore;
                        youviClientDevice.YouviClientPanelDevice.GraphicsScore = panelDevice.GraphicsScore;
                        youviClientDevice.YouviClientPanelDevice.MotherboardManufacturer = panelDevice.MotherboardManufacturer;
                        youviClientDevice.YouviClientPanelDevice.MotherboardModel = panelDevice.MotherboardModel;
                    }
                    else if (youviClientDevice.YouviClientDeviceTypeId == (int)EYouviClientDeviceType.MobileApp)
                        youviClientDevice.YouviClientMobileDevice.InstallationId = ((YouviClientMobileDeviceDTO) clientDevice).InstallationId;
                    // The tracked entity is saved and then mapped, so the returned DTO shows the
                    // values just written.
                    entities.SaveChanges();
                    return YouviClientDeviceMapper.Map(youviClientDevice);
                }
                // New devices are always stored as Online, whatever status the DTO carries;
                // existing devices keep the status from the DTO.
                newDevice.StatusId = (int)EClientDeviceStatus.Online;
                entities.YouviClientDevices.Add(newDevice);
                entities.SaveChanges();
            }
            // The insert path maps newDevice after the context is disposed, from the values set on
            // it before saving.
            return YouviClientDeviceMapper.Map(newDevice);
        }
        catch (Exception ex)
        {
            log.Error("Error in YouviClientDeviceStorage!", ex);
            throw;
        }
    }

    public void Delete(YouviClientDeviceDTO clientDevice)
    {
        try
        {
            using (YouviEntities youviEntities = new YouviEntities())
            {
                // Looked up without Includes, because only the row itself is removed.
                YouviClientDevice? youviClientDevice = youviEntities.YouviClientDevices.FirstOrDefault(m => m.DeviceId == clientDevice.Id);
                if (youviClientDevice != null)
                {
                    youviEntities.YouviClientDevices.Remove(youviClientDevice);
                    youviEntities.SaveChanges();
                    return;
                }
                // An unknown id throws ArgumentException; the catch below logs it and rethrows, so
                // callers receive that ArgumentException.
                throw new ArgumentException("Error deleting YouviClient with Id '" + clientDevice.Id + "'! \nReason: YouviClient not found!");
            }
        }
        catch (Exception e)
        {
            log.Error("Error in YouviClientDeviceStorage!", e);
            throw;
        }
    }

    public Dictionary<string, YouviClientDevice> GetYouviClientDevicesWithIds()
    {
        try
        {
            // Maps DeviceId to the raw entity, loaded without navigations; the entities are still
            // used after their context is disposed.
            var deviceWithIds = new Dictionary<string, YouviClientDevice>();
            using (var youviEntities = new YouviEntities())
            {
                deviceWithIds = new Dictionary<string, YouviClientDevice>();
                // Dictionary.Add throws ArgumentException if two rows share a DeviceId, and that
                // exception reaches the caller after logging.
                foreach (var youviClientDevice in youviEntities.YouviClientDevices)
                    deviceWithIds.Add(youviClientDevice.DeviceId, youviClientDevice);
            }
            return deviceWithIds;
        }
        catch (Exception e)
        {
            // Logged with an empty message; only the exception carries detail.
            log.Error("", e);
            throw;
        }
    }

    /// <summary>
    /// Assigns a user to the device found by clientId and returns the mapped device; an unknown
    /// client throws instead of returning null.
    /// </summary>
    public YouviClientDeviceDTO? SetYouviUser(string clientId, YouviUserDTO user)
    {
        YouviClientDeviceDTO? dto = null;
        try
        {
            using (var entities = new YouviEntities())
            {
                var device = GetEntity(clientId, entities);
                if (device != null)
                {
                    // Only the user's Id is taken from the DTO.
                    device.YouviUserId = user.Id;
                    // The DTO is mapped before saving; if SaveChanges throws, the exception
                    // propagates and the DTO is not returned.
                    dto = YouviClientDeviceMapper.Map(device);
                    entities.SaveChanges();
                }
                else
                    throw new Exception("Could not set user on client! Client '" + clientId);
            }
        }
        catch (Exception e)
        {
            log.Error("Error at YouviClientDeviceStorage", e);
            throw;
        }
        return dto;
    }

    public void AssignDefaultUserToAllClients(int defaultUserId)
    {
        try
        {
            using (var entities = new YouviEntities())
            {
                // Every device row is loaded and tracked, then all are written with the single
                // SaveChanges below.
                foreach (var device in entities.YouviClientDevices)
                {
                    device.YouviUserId = defaultUserId;
                }
                entities.SaveChanges();
            }
        }
        catch (Exception e)
        {
            log.Error("Error at YouviClientDeviceStorage", e);
            throw;
        }
    }

    public void UpdatePanelClientInformations(PanelInfoDTO panelInfo)
    {
        try
        {
            using (var entities = new YouviEntities())
            {
                var device = GetEntity(panelInfo.PanelId, entities);
                // Only devices of type Panel are updated. A missing device or a mobile device gets
                // a warning and the method returns without throwing.
                if (device != null && device.YouviClientDeviceTypeId == (int)EYouviClientDeviceType.Panel)
                {
                    // IP address, HTTP port and panel type are not touched here, only the hardware
                    // and OS fields carried by PanelInfoDTO.
                    device.YouviClientPanelDevice.ClientWindowsVersion = panelInfo.WindowsVersion;
                    device.YouviClientPanelDevice.FreeDiskSpace = panelInfo.FreeDiskSpace;
                    device.YouviClientPanelDevice.CPUScore = panelInfo.CPUScore;
                    device.YouviClientPanelDevice.MemoryScore = panelInfo.MemoryScore;
                    device.YouviClientPanelDevice.GraphicsScore = panelInfo.GraphicsScore;
                    device.YouviClientPanelDevice.DiskScore = panelInfo.DiskScore;
                    device.YouviClientPanelDevice.AverageHardwareScore = panelInfo.AverageHardwareScore;
                    device.YouviClientPanelDevice.MotherboardManufacturer = panelInfo.MotherboardManufacturer;
                    device.YouviClientPanelDevice.MotherboardModel = panelInfo.MotherboardModel;

                    // Saving happens before the success log, so the info message appears only
                    // after the write succeeded.
                    entities.SaveChanges();
                    log.Info("Saved infos of panel '" + panelInfo.PanelId + "'!");
                }
                else
                    log.Warn("Could not find panel '" + panelInfo.PanelId + "'! Cannot save infos!");
            }
        }
        catch (Exception e)
        {
            log.Error("Error at YouviClientDevice!", e);
            throw;
        }
    }

    public PanelInfoDTO? GetPanelClientInformations(string panelId)
    {
        try
        {
            using (var entities = new YouviEntities())
            {
                // Unlike the update, the device type is not checked; the panel record of whatever
                // device matches is read.
                var device = GetEntity(panelId, entities);
                if (device == null)
                    return null;

                // PanelId echoes the requested id rather than a value read from the entity.
                return new PanelInfoDTO
                {
                    PanelId = panelId,
                    WindowsVersion = device.YouviClientPanelDevice.ClientWindowsVersion,
                    FreeDiskSpace = device.YouviClientPanelDevice.FreeDiskSpace,
                    CPUScore = device.YouviClientPanelDevice.CPUScore,
                    MemoryScore = device.YouviClientPanelDevice.MemoryScore,
                    GraphicsScore = device.YouviClientPanelDevice.GraphicsScore,
                    DiskScore = device.YouviClientPanelDevice.DiskScore,
                    AverageHardwareScore = device.YouviClientPanelDevice.AverageHardwareScore,
                    MotherboardManufacturer = device.YouviClientPanelDevice.MotherboardManufacturer,
                    MotherboardModel = device.YouviClientPanelDevice.MotherboardModel
                };
            }
        }
        catch (Exception e)
        {
            log.Error("Error at YouviClientDevice!", e);
            throw;
        }
    }
}
