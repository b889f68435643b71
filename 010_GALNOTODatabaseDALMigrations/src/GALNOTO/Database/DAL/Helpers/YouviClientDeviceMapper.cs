/*
 * Converts client devices between the stored entity and the message-bus model, in both directions.
 * In the stored form, a base device row carries the common fields, and a separate panel or mobile
 * record holds the details for its type. The message-bus form uses one subclass per device type.
 * Integer type and status ids are cast straight to and from the message-bus enums, so their
 * numeric values must match.
 */
using System;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.Database.DAL.Helpers
{
    public static class YouviClientDeviceMapper
    {
        public static MessageBus.Common.Models.YouviClientDevice Map(Models.YouviClientDevice clientDevice)
        {
            // Only the panel type id takes this branch. It reads the YouviClientPanelDevice
            // navigation, so that record must be loaded or a NullReferenceException follows.
            if (clientDevice.YouviClientDeviceTypeId == (int)EYouviClientDeviceType.Panel)
            {
                return new MessageBus.Common.Models.YouviClientPanelDevice
                {
                    Id = clientDevice.DeviceId,
                    Name = clientDevice.Name,
                    Status = (EClientDeviceStatus)clientDevice.StatusId,
                    SessionId = clientDevice.SessionId,
                    Type = (EYouviClientDeviceType)clientDevice.YouviClientDeviceTypeId,
                    IpAddress = clientDevice.YouviClientPanelDevice.IpAddress,
                    HttpPort = clientDevice.YouviClientPanelDevice.HttpPort,
                    PanelType = (EPanelType)clientDevice.YouviClientPanelDevice.PanelTypeId,
                    YouviUserId = clientDevice.YouviUserId,
                    ClientWindowsVersion = clientDevice.YouviClientPanelDevice.ClientWindowsVersion,
                    FreeDiskSpace = clientDevice.YouviClientPanelDevice.FreeDiskSpace,
                    CPUScore = clientDevice.YouviClientPanelDevice.CPUScore,
                    MemoryScore = clientDevice.YouviClientPanelDevice.MemoryScore,
                    GraphicsScore = clientDevice.YouviClientPanelDevice.GraphicsScore,
                    DiskScore = clientDevice.YouviClientPanelDevice.DiskScore,
                    AverageHardwareScore = clientDevice.YouviClientPanelDevice.AverageHardwareScore,
                    MotherboardManufacturer = clientDevice.YouviClientPanelDevice.MotherboardManufacturer,
                    MotherboardModel = clientDevice.YouviClientPanelDevice.MotherboardModel
                };
            }
            // Every type id other than Panel falls through to here and is read as a mobile device.
            // The YouviClientMobileDevice navigation must then be loaded.
            return new MessageBus.Common.Models.YouviClientMobileDevice
            {
                Id = clientDevice.DeviceId,
                Name = clientDevice.Name,
                Status = (EClientDeviceStatus)clientDevice.StatusId,
                SessionId = clientDevice.SessionId,
                Type = (EYouviClientDeviceType)clientDevice.YouviClientDeviceTypeId,
                InstallationId = clientDevice.YouviClientMobileDevice.InstallationId,
                YouviUserId = clientDevice.YouviUserId,
            };
        }

        public static Models.YouviClientDevice Map(MessageBus.Common.Models.YouviClientDevice clientDevice)
        {
            // Only DeviceId is copied from the message-bus Id; the entity's own key is left at its
            // default.
            Models.YouviClientDevice eventHistory = new Models.YouviClientDevice();
            eventHistory.Name = clientDevice.Name;
            eventHistory.YouviClientDeviceTypeId = (int)clientDevice.Type;
            eventHistory.StatusId = (int)clientDevice.Status;
            eventHistory.SessionId = clientDevice.SessionId;
            eventHistory.DeviceId = clientDevice.Id;
            eventHistory.YouviUserId = clientDevice.YouviUserId;
            // The panel branch is chosen by the raw type id 0 and the mobile branch by MOBILE. Any
            // other id gets a base row with neither detail record attached.
            bool isPanelDevice = eventHistory.YouviClientDeviceTypeId == 0;
            if (isPanelDevice)
            {
                // The cast relies on the runtime object matching its Type value. A mismatched
                // subclass throws InvalidCastException.
                var panelClientDevice = (MessageBus.Common.Models.YouviClientPanelDevice)clientDevice; 
                Models.YouviClientPanelDevice panelHistory = new Models.YouviClientPanelDevice()
                {
                    IpAddress = panelClientDevice.IpAddress,
                    HttpPort = panelClientDevice.HttpPort,
                    PanelTypeId = (int)panelClientDevice.PanelType,
                    ClientWindowsVersion = panelClientDevice.ClientWindowsVersion,
                    FreeDiskSpace = panelClientDevice.FreeDiskSpace,
                    CPUScore = panelClientDevice.CPUScore,
                    MemoryScore = panelClientDevice.MemoryScore,
                    GraphicsScore = panelClientDevice.GraphicsScore,
                    DiskScore = panelClientDevice.DiskScore,
                    AverageHardwareScore = panelClientDevice.AverageHardwareScore,
                    MotherboardManufacturer = panelClientDevice.MotherboardManufacturer,
                    MotherboardModel = panelClientDevice.MotherboardModel
                };
                eventHistory.YouviClientPanelDevice = panelHistory;
            }
            else if (eventHistory.YouviClientDeviceTypeId == (int)EYouviClientDeviceType.MOBILE)
            {
                // The mobile device carries only an installation id beyond the shared fields.
                Models.YouviClientMobileDevice mobileHistory = new Models.YouviClientMobileDevice()
                {
                    InstallationId = ((MessageBus.Common.Models.YouviClientMobileDevice)clientDevice).InstallationId
                };
                eventHistory.YouviClientMobileDevice = mobileHistory;
            }

            return eventHistory;
        }
    }
}
