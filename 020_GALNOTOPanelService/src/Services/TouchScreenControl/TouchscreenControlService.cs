using System.Diagnostics;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Services.SignalR;

namespace GALNOTO.PanelService.Services.TouchScreenControl
{
    /// <summary>
    /// Locks the touch screen while the cleaning mode is on: a panel client sends
    /// "cleaningModeStatusChanged" (payload true/false) on the panel channel. The touch device is
    /// switched with pnputil on Windows; on other systems this does not apply and is only logged.
    /// </summary>
    public class TouchscreenControlService
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<TouchscreenControlService>();
        private const string CleaningModeStatusChanged = "cleaningModeStatusChanged";

        public TouchscreenControlService(IMessagingHubService messagingHubService)
        {
            messagingHubService.MessageReceived += OnMessageReceived;
        }

        private void OnMessageReceived(object sender, SignalRBaseMessage message)
        {
            if (message?.NameSpace != SignalRNameSpaces.PanelDevices || message.Message?.Event != CleaningModeStatusChanged)
                return;

            try
            {
                bool cleaningMode = Convert.ToBoolean(message.Message.Payload);
                SetTouchScreenEnabled(!cleaningMode);
            }
            catch (Exception ex)
            {
                _logger.Error("Switching the touch screen failed", ex);
            }
        }

        private static void SetTouchScreenEnabled(bool enabled)
        {
            if (!OperatingSystem.IsWindows())
            {
                _logger.Info("Touch screen {0} requested: not supported on this system", enabled ? "on" : "off");
                return;
            }

            // HID-compliant touch screens belong to the device class "HIDClass" with the hardware id HID_DEVICE_UP:000D_U:0004.
            using var process = Process.Start(new ProcessStartInfo("pnputil",
                $"/{(enabled ? "enable" : "disable")}-device /deviceid \"HID_DEVICE_UP:000D_U:0004\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true
            });
            process?.WaitForExit(10000);
        }
    }
}
