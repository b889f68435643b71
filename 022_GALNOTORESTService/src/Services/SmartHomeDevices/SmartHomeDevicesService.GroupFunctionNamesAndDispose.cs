using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.REST.Service.SmartHomeParser;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices;

#pragma warning disable S101 // Types should be named in PascalCase
#pragma warning disable SA1402 // File may only contain a single type
#pragma warning disable SA1502 // Element should not be on a single line
#pragma warning disable SA1649 // File name should match first type name

/// <summary>
/// SmartHome devices service.
/// </summary>
public partial class SmartHomeDevicesService : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
{
    #region Private fields

    /// <summary>
    /// Logging...
    /// </summary>
    private static readonly LogManagerFactory Log = LogManager.GetLogger<SmartHomeDevicesService>();

    /// <summary>
    /// The interval, in which the service updates the state of valid group addresses of the device.
    /// </summary>
    private static readonly TimeSpan UpdateGroupAddressInterval = TimeSpan.FromSeconds(5);

    #endregion Private fields

    #region Private methods

    /// <summary>
    /// Updates all existing group functions of the current project to use the provided building part.
    /// </summary>
    /// <param name="new">The new <see cref="EpdBuildingPart"/>.</param>
    private void UpdateGroupFunctionNames(EpdBuildingPart @new)
    {
        // Precondition: the service is not disposed, because Dispose sets _projectsService to null.
        var currentProject = _projectsService!.Current;
        // ToList copies the matching devices first, so the loop does not enumerate the live device
        // collection while setups run.
        currentProject.SmartHomeDevices.Values
            .Where(device => device is GroupFunction)
            .ToList()
            .ForEach(groupFunction =>
            {
                // The returned task is discarded, so the setups run without being awaited and this
                // method returns before they finish.
                _ = ProcessGroupFunctionDeviceSetup(groupFunction, [@new]);
            });
    }

    /// <summary>
    /// Determines whether <paramref name="deviceType"/> is supported for group function creation.
    /// </summary>
    /// <param name="deviceType">The device type.</param>
    /// <returns>Bool.</returns>
    private bool IsDeviceTypeSupportedForGroupFunction(EDeviceType deviceType)
    {
        // Only the mapped value lists are searched. A type that appears only as a mapping key is
        // not reported as supported.
        foreach (KeyValuePair<EDeviceType, IEnumerable<EDeviceType>> pair in GroupFunctionParser.GroupFunctionTypes)
        {
            if (pair.Value.Contains(deviceType))
            {
                return true;
            }
        }

        return false;
    }

    #region IDisposable

    /// <summary>
    /// Performs the task of disposing and freeing resources in one place.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);

        // No finalizer work is left once the subscriptions are gone.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Performs the task of disposing and freeing resources in one place.
    /// </summary>
    /// <param name="disposing">Indicate the object is being disposed.</param>
    private void Dispose(bool disposing)
    {
        Log.Info("SmartHomeDevicesService::Dispose() was called...");

        // A repeated Dispose call only logs and returns, so handlers are never removed twice.
        if (_disposed)
        {
            return;
        }

        // Handlers are removed before the references are cleared. After the fields are nulled, the
        // removal lines could no longer reach the services.
        if (disposing)
        {
            // Remove subscriptions
            _mbLowLayerService!.TelegramReceived -= MessageBusService_TelegramReceived;
            _projectsService!.CurrentProjectChanged -= ProjectsService_CurrentProjectChanged;
            _mbLowLayerService!.DevicesRequested -= MessageBusService_DevicesRequested;
            _mbLowLayerService!.DeviceRequested -= MessageBusService_DeviceRequested;
            _mbLowLayerService!.ConnectionStateChanged -= MessageBusService_ConnectionStateChanged;
            _mbLowLayerService!.ExecuteActionRequested -= MessageBusService_ExecuteActionRequested;

            _mbLowLayerService = null;
            _projectsService = null;
        }

        _disposed = true;
    }

    #endregion IDisposable

    /// <summary>
    /// Waits <see cref="UpdateGroupAddressInterval"/> time and then call the method <see cref="ReadDeviceValues"/>.
    /// </summary>
    /// <returns> A <see cref="Task"/> representing the asynchronous operation. </returns>
    private async Task PeriodicallyReadDevicesValuesAsync()
    {
        // This waits once for 5 seconds and reads once. Repetition depends on whoever calls this
        // method again.
        await Task.Delay(UpdateGroupAddressInterval);
        ReadDeviceValues();
    }

    /// <summary>
    /// Gets the <see cref="SmartHomeDevice"/> instance identified by <paramref name="id"/>.
    /// </summary>
    /// <param name="id">The device identifier.</param>
    /// <returns>The identified <see cref="SmartHomeDevice"/> instance.</returns>
    private SmartHomeDevice GetDevice(Guid id) => _projectsService!.Current.SmartHomeDevices[id];

    #endregion Private methods
}
