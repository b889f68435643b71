using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.License;
using GALNOTO.Logic.Service.Model.WebSocket;

namespace GALNOTO.Logic.Service.Interfaces;

/// <summary>
/// This interface defines all YOUVI Rest Api calls
/// </summary>
public interface IYouviRestService : IActivityExecutor<DeviceActivity>, IDevicePropertyProvider
{
    /// <summary>
    /// Raised when the current project of the connected YOUVI changes.
    /// </summary>
    event EventHandler<GalnoTo>? CurrentProjectChanged;

    /// <summary>
    /// Carries the address that changed together with the updated device.
    /// </summary>
    event EventHandler<(string propertyName, SmartHomeDevice device)>? DeviceValueChanged;

    event EventHandler<Location>? LocationChanged;

    /// <summary>
    /// Passes on KNX telegram messages received from the backend.
    /// </summary>
    event EventHandler<TelegramWebSocketMessage>? TelegramMessageReceived;

    event EventHandler<SmartHomeDevice>? DeviceRemoved;

    /// <summary>
    /// Must complete before other calls that rely on the cached location and devices.
    /// </summary>
    Task Initialize();

    /// <summary>
    /// Helper method that fetches all necessary data to set the cache
    /// </summary>
    Task<Location> FetchLocationData();

    /// <summary>
    /// This method fetches the license information of the connected YOUVI
    /// </summary>
    /// <returns>A license model</returns>
    Task<LicenseModel> FetchLicense();

    /// <summary>
    /// Gets a smart home device from YOUVI
    /// </summary>
    /// <param name="id">The device ID</param>
    /// <returns>The result as async SmartHomeDevice</returns>
    Task<SmartHomeDevice?> FetchDeviceFromYouvi(Guid id);

    /// <summary>
    /// Gets all devices of current projectid from the connected youvi
    /// </summary>
    /// <returns>Returns an ienumerable of devices, or nulll</returns>
    Task<IEnumerable<SmartHomeDevice>> FetchAllDevices();
    /// <summary>
    /// Expert variant of FetchAllDevices returning the same element type.
    /// </summary>
    Task<IEnumerable<SmartHomeDevice>> FetchAllDevicesExpert();

    /// <summary>
    /// Executes a smart home command on youvi
    /// </summary>
    /// <param name="command"></param>
    Task ExecuteCommand(SmartHomeCommand command);

    /// <summary>
    /// Sends a message to the YOUVI client via the youvi backend.
    /// </summary>
    /// <param name="message">The message that will be displayed as a toast message in the YOUVI</param>
    Task SendMessageToClient(SendMessageModel message);

    /// <summary>
    /// Removes the device from the backend and returns the removed device.
    /// </summary>
    Task<SmartHomeDevice> RemoveDevice(SmartHomeDevice device);

    /// <summary>
    /// Sends a KNX telegram; the model carries the operator addresses, the destination address, the
    /// value and its datapoint type.
    /// </summary>
    Task ExecuteKNXTelegramCommand(KnxCommandModel command);

    /// <summary>
    /// Encodes the value for the destination address using the given datapoint type number into
    /// telegram payload bytes.
    /// </summary>
    Task<byte[]> GetPayload(string destinationAddress, string datapointTypeNumber, string value);

    Task SendEmailToYouvi(YouviEmailConfiguration email);
}
