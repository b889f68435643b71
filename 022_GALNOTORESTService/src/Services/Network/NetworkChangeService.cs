/*
 * Watches operating-system address changes and, when the saved IP is no longer among the LAN
 * addresses, picks a new address, restarts the discovery listener on it, saves it in user settings
 * and updates CORS origins. The event handler hands each real change to a background task, and a
 * single-slot semaphore makes those tasks check and apply an address one at a time. Changes
 * arriving within 3000 ms of the last accepted one cancel the previous cancellation token source,
 * which the discovery listener received.
 */
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.Extensions.Options;
using TaldaLor.IP.Interface.Util;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.Services.Discovery;
using GALNOTO.REST.Service.Services.UserSettings;
using TaldaLor.Common.Utils.CommonLogging;
using System.Net;
using System.Net.NetworkInformation;

namespace GALNOTO.REST.Service.Services.Network
{
    public class NetworkChangeService
    {
        private static readonly LogManagerFactory s_logger = LogManager.GetLogger<NetworkChangeService>();
        private readonly IUserSettingsService _userSettingsService;
        private readonly IDiscoveryService _discoveryService;
        private readonly CorsOptions _corsOptions;
        /// <summary>
        /// One slot, so only one HandleNetworkChanged runs its check-and-apply at a time; the
        /// finally block releases it.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
        private const int DEBOUNCE_MS = 3000;
        /// <summary>
        /// MinValue makes the first accepted change fall outside the debounce window, so nothing is
        /// cancelled then.
        /// </summary>
        private DateTime _lastProcessedTime = DateTime.MinValue;
        private IPAddress _lastProcessedAddress;
        /// <summary>
        /// Replaced on each accepted change and passed to the discovery listener, so a later change
        /// inside the debounce window can cancel it.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        public NetworkChangeService(IUserSettingsService userSettingsService, IDiscoveryService discoveryService, IOptions<CorsOptions> options)
        {
            _userSettingsService = userSettingsService;
            _discoveryService = discoveryService;
            _corsOptions = options.Value;

            NetworkChange.NetworkAddressChanged += NetworkChange_NetworkAddressChanged;
            _lastProcessedAddress = _userSettingsService.Get().IPAddress != null && IPHelper.FindLanAddresses().Contains(_userSettingsService.Get().IPAddress)
                ? _userSettingsService.Get().IPAddress
                : IPHelper.FindLanAddressOrLoopback();
            _cancellationTokenSource = new CancellationTokenSource();
        }

        private void NetworkChange_NetworkAddressChanged(object? sender, EventArgs e)
        {
            var currentIpAddresses = IPHelper.FindLanAddresses().ToList();
            // Work starts only when the saved address is missing from the current LAN list;
            // otherwise the event is just logged.
            if (!currentIpAddresses.Contains(_userSettingsService.Get().IPAddress))
            {
                s_logger.Info($"Found those IP Addresses {string.Join(", ", currentIpAddresses)}");
                // Run in the background so the event handler returns at once; HandleNetworkChanged
                // catches its own exceptions.
                _ = Task.Run(() => HandleNetworkChanged(currentIpAddresses));
            }
            else
            {
                s_logger.Info("Network connection isn't changed...");
            }
        }

        private async Task HandleNetworkChanged(List<IPAddress> ipAddresses)
        {
            try
            {
                s_logger.Info("Network connection is changed...");
                await _semaphore.WaitAsync();

                (bool, IPAddress) result = await CheckIfAddressShouldBeChanged(ipAddresses);

                // Item1 is true only when a new address was chosen; Item2 then holds it.
                if (result.Item1)
                {
                    _lastProcessedAddress = result.Item2;

                    // Update IP and restart Discovery listener
                    await SetYouviIPAddress();
                }
            }
            catch (Exception ex)
            {
                s_logger.Error("Error occurred while checking IP: ", ex);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        private async Task<(bool, IPAddress?)> CheckIfAddressShouldBeChanged(List<IPAddress> ipAddresses)
        {
            try
            {
                var now = DateTime.UtcNow;
                var timeSinceLastProcess = now - _lastProcessedTime;

                // Debounce: If address is still the best one, don't do anything
                if (ipAddresses.Contains(_userSettingsService.Get().IPAddress ?? IPAddress.Loopback)) 
                {
                    s_logger.Info("this address is still the best one, don't do anything");
                    return (false, null);
                }

                // Debounce: Prevent too frequent executions
                if (timeSinceLastProcess.TotalMilliseconds < DEBOUNCE_MS)
                {
                    // Cancel previous token (aborts old pending tasks)
                    _cancellationTokenSource?.Cancel();
                }

                _lastProcessedTime = DateTime.UtcNow;
                _cancellationTokenSource = new CancellationTokenSource();

                // The early return above means this reaches FindLanAddressOrLoopback().
                var eventBestAddress = ipAddresses.Contains(_userSettingsService.Get().IPAddress ?? IPAddress.Loopback)
                    ? _userSettingsService.Get().IPAddress ?? IPAddress.Loopback
                    : IPHelper.FindLanAddressOrLoopback();

                s_logger.Info($"New Network activation Best LAN address: {eventBestAddress}");

                return (true, eventBestAddress);
            }
            catch (Exception ex)
            {
                s_logger.Error("Error occurred while checking IP: ", ex);
                return (false, null);
            }
        }

        /// <summary>
        /// Restarts the listener on _lastProcessedAddress first, then saves it and updates CORS
        /// origins. Throws if no address has been set.
        /// </summary>
        internal async Task SetYouviIPAddress()
        {
            if (_lastProcessedAddress == null)
                throw new InvalidOperationException("Current Address not set!");

            // Now it is safe to shut down and restart the Discovery server:
            await _discoveryService.InitializeDiscoveryListener(_lastProcessedAddress, _cancellationTokenSource);

            // Save the new address
            _userSettingsService.SaveIPAddress(_lastProcessedAddress);
            // Update CORS origins
            CorsOriginsHelper.ChangeCorsOrigins(_lastProcessedAddress, _corsOptions);
        }
    }
}
