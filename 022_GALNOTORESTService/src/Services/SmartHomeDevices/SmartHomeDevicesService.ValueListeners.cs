/*
 * Ties device value-change handling to the current project. When a project finishes loading, it
 * detaches the handler from the previously registered listeners and clears them. It then
 * subscribes each telegram-handling device and registers it as a listener, and finally reads the
 * parameters of every device at once. Value changes are throttled per device before a simple DTO
 * is saved to history. Plugin devices are hooked in separately and asked for their current value.
 */
using TaldaLor.Common.Utils;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text.Json;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO.Camera;
using GALNOTO.REST.Service.Services.Camera;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{

    public partial class SmartHomeDevicesService : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
    {
        #region Events

        private async Task SimLoadProject_FinishedLoadingAsync(object? sender, EventArgs e)
        {
            try
            {
                var proj = _projectsService.Current;
                // Listener maps are kept per project id, and a missing one is created and stored
                // so the registration below has a map to fill.
                if (!_deviceValueEventHandlers.TryGetValue(proj.Id, out var deviceListeners))
                {
                    deviceListeners = new ConcurrentDictionary<string, ConcurrentDictionary<string, IKNXTelegramHandle>>();
                    _deviceValueEventHandlers.TryAdd(proj.Id, deviceListeners);
                }
                // remove all existing listeners
                foreach (var valueListeners in deviceListeners)
                {
                    foreach (var listener in valueListeners.Value)
                    {
                        ((SmartHomeDevice)listener.Value).ValueChanged -= Device_ValueChanged;
                    }
                }
                // Clearing only after unsubscribing means a reload starts from an empty map and
                // leaves no duplicate subscriptions.
                deviceListeners.Clear();

                foreach (var device in proj.SmartHomeDevices.Values)
                {
                    // Devices that cannot handle telegrams are unsubscribed instead, so they stay
                    // detached across reloads.
                    if (device is IKNXTelegramHandle telegramHandle)
                    {
                        device.ValueChanged += Device_ValueChanged;
                        AddDeviceToTelegramListeners(telegramHandle, proj);
                    }
                    else
                        device.ValueChanged -= Device_ValueChanged;
                }

                await ReadDeviceParameters();
            }
            catch(Exception ex)
            {
                _logger.Error("Error while SimLoadProject_FinishedLoadingAsync", ex);
                // The error is logged and then rethrown, so the caller of this handler still sees
                // the failure.
                throw;
            }
        }
        private async Task HandleDeviceValueChangedAsync(PluginDevice device, string e)
        {
            try
            {
                var now = DateTime.UtcNow;
                // A change within changeDelay of the last accepted change for the same id is
                // dropped. For example, with a 1 s delay, changes at 0 s and 0.4 s keep only the
                // first, and the dropped one does not reset the timer.
                if (lastValueChanged.TryGetValue(device.Id, out var lastChange) && (now - lastChange < changeDelay))
                {
                    return;
                }
                else
                {
                    lastValueChanged[device.Id] = now;
                    _logger.Debug("Handling device value change " + e + " of device: " + device?.Name);
                }

                var dto = device.GetSimpleDTO();
                await _historyProvider.SaveDeviceValueChanges(dto);
            }
            catch (Exception ex)
            {
                // Failures here are logged and swallowed, unlike in the load handler.
                _logger.Error("Error when handling device change", ex);
            }
        }
        #endregion


        public async Task ReadDeviceParameters()
        {
            // All reads run concurrently, and any failure surfaces only after every task has
            // finished.
            await Task.WhenAll(_projectsService.Current.SmartHomeDevices.Values.Select(device => device.ReadDeviceParameters())).ConfigureAwait(false);
        }

        public async Task AddPluginDeviceAsync(PluginDevice device)
        {
            // Removing the handler before adding it keeps a single subscription when the same
            // device is added more than once.
            device.ValueChanged -= Device_ValueChanged;
            device.ValueChanged += Device_ValueChanged;
            _logger.Info($"Plugin device registered for value changes, reading its current value: {device}");
            await device.ReadDeviceValue();
        }
    }
}
