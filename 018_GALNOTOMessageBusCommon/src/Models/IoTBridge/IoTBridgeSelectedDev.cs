/*
 * Records the selection state of one device for an IoT bridge within a project, with separate
 * Alexa and Homekit flags. It also holds display fields, a device type and an untyped Value. The
 * parameterized constructors set only identity and the two voice-platform flags, so IsSelected,
 * Name, IconId, Value and DeviceType keep their defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.IoTBridge;

public class IoTBridgeSelectedDev
{
    public int Id { get; set; }
    public Guid DeviceId { get; set; }
    public int ProjectId { get; set; }
    public bool IsSelected { get; set; }
    public bool IsAlexaSelected { get; set; }
    public bool IsHomekitSelected { get; set; }
    public string Name { get; set; }

    public string IconId { get; set; }

    public object Value { get; set; }

    public string DeviceType { get; set; }

    public IoTBridgeSelectedDev()
    {
    }

    public IoTBridgeSelectedDev(int id, Guid deviceId, int projectId, bool isAlexaSelected, bool isHomekitSelected)
    {
        Id = id;
        DeviceId = deviceId;
        ProjectId = projectId;
        IsAlexaSelected = isAlexaSelected;
        IsHomekitSelected = isHomekitSelected;
    }

    /// <summary>
    /// Unlike the other constructor, this one leaves Id at its default of 0.
    /// </summary>
    public IoTBridgeSelectedDev(Guid deviceId, int projectId, bool isAlexaSelected, bool isHomekitSelected)
    {
        DeviceId = deviceId;
        ProjectId = projectId;
        IsAlexaSelected = isAlexaSelected;
        IsHomekitSelected = isHomekitSelected;
    }
}
