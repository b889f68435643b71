/*
 * Implements the REST service interface the logic engine depends on, using in-memory data. The
 * licence type comes from a settable property, single devices come from a dictionary, the device
 * listings are empty, and every command, client message, KNX command and email is appended to a
 * list. Tests read those lists, and call RaiseDeviceValueChanged and RaiseTelegram to push device
 * and telegram events into the engine.
 */
using Xunit;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.License;
using GALNOTO.Logic.Service.Model.WebSocket;

namespace Backend.Tests.P017;

/// <summary>
/// The REST service (022) as the logic engine sees it, for engine tests: a licence of a chosen type, no devices,
/// and the device commands it is given.
/// </summary>
internal sealed class FakeRestService : IYouviRestService
{
    /// <summary>
    /// Read on each FetchLicense call, so a test changing it affects the engine's next licence
    /// check.
    /// </summary>
    public LicenseTypes LicenseType { get; set; } = LicenseTypes.NONE;
    public List<SmartHomeCommand> Commands { get; } = new();

    public event EventHandler<GalnoTo> CurrentProjectChanged;
    public event EventHandler<(string propertyName, SmartHomeDevice device)> DeviceValueChanged;
    public event EventHandler<Location> LocationChanged;
    public event EventHandler<TelegramWebSocketMessage> TelegramMessageReceived;
    public event EventHandler<SmartHomeDevice> DeviceRemoved;

    public Task Initialize() => Task.CompletedTask;
    public Task<Location> FetchLocationData() => Task.FromResult(new Location { CityName = "", Latitude = 0, Longitude = 0 });
    public Task<LicenseModel> FetchLicense() => Task.FromResult(new LicenseModel { LicenseType = LicenseType });
    public Dictionary<Guid, SmartHomeDevice> Devices { get; } = new();
    /// <summary>
    /// Only devices a test put into Devices are found; any other id gives null.
    /// </summary>
    public Task<SmartHomeDevice> FetchDeviceFromYouvi(Guid id) => Task.FromResult(Devices.GetValueOrDefault(id));
    public void RaiseDeviceValueChanged(string propertyName, SmartHomeDevice device) => DeviceValueChanged?.Invoke(this, (propertyName, device));
    public void RaiseTelegram(TelegramWebSocketMessage message) => TelegramMessageReceived?.Invoke(this, message);
    public Task<IEnumerable<SmartHomeDevice>> FetchAllDevices() => Task.FromResult(Enumerable.Empty<SmartHomeDevice>());
    public Task<IEnumerable<SmartHomeDevice>> FetchAllDevicesExpert() => Task.FromResult(Enumerable.Empty<SmartHomeDevice>());
    /// <summary>
    /// Additions happen under the list's own lock, which the tests also take when reading, so a
    /// read never overlaps an addition.
    /// </summary>
    public Task ExecuteCommand(SmartHomeCommand command) { lock (Commands) Commands.Add(command); return Task.CompletedTask; }
    public Task Execute(DeviceActivity activity) => ExecuteCommand(activity.Command);
    /// <summary>
    /// Holds SendMessageModel, KnxCommandModel and email items in call order; tests filter it by
    /// type.
    /// </summary>
    public List<object> Sent { get; } = new();
    public Task SendMessageToClient(SendMessageModel message) { lock (Sent) Sent.Add(message); return Task.CompletedTask; }
    public Task<SmartHomeDevice> RemoveDevice(SmartHomeDevice device) => Task.FromResult(device);
    public Task ExecuteKNXTelegramCommand(KnxCommandModel command) { lock (Sent) Sent.Add(command); return Task.CompletedTask; }
    /// <summary>
    /// Every value encodes to the single byte 1, whatever the address, datapoint type and value.
    /// </summary>
    public Task<byte[]> GetPayload(string destinationAddress, string datapointTypeNumber, string value) => Task.FromResult(new byte[] { 1 });
    public Task SendEmailToYouvi(YouviEmailConfiguration email) { lock (Sent) Sent.Add(email); return Task.CompletedTask; }
    /// <summary>
    /// Device values are always null.
    /// </summary>
    public Task<IDeviceValue> GetDeviceValue(Guid deviceId) => Task.FromResult<IDeviceValue>(null);
}
