/*
 * Connects a panel's hardware board and forwards its readings to clients through a messaging hub.
 * Settings kept in the panel devices repository decide which devices are switched on. Once the
 * board connects, the stored LED, distance and brightness states are applied and the service
 * subscribes to the board's events. Sensor changes are converted into hub messages. Distance
 * readings also drive a one-shot timer that reports absence after a configured number of seconds.
 * Public setters change the hardware first and then record the new state in the repository, so a
 * reconnect or device reinitialization can restore that state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using TaldaLor.ControlMicroBoard;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.Distance;
using TaldaLor.ControlMicroBoard.Models.I2C;
using TaldaLor.PanelControl.Models.AirSensor;
using TaldaLor.PanelControl.Models.Led;
using GALNOTO.PanelService.Helpers;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.PanelInfo;
using GALNOTO.PanelService.PanelDevicesConfiguration;
using GALNOTO.PanelService.Services.SignalR;
using GALNOTO.PanelService.Models.SignalRMessageModelEvents;
using Color = TaldaLor.ControlMicroBoard.Models.Color;

namespace GALNOTO.PanelService.Services.BradeTra
{
    public class BradeTraService : IBradeTraService
    {
        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory _logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<BradeTraService>();
        /// <summary>
        /// The board object is a shared singleton, so any state set here, such as the distance
        /// offset, is held on that instance.
        /// </summary>
        private readonly TaldaLor.ControlMicroBoard.BradeTra _panel = TaldaLor.ControlMicroBoard.BradeTra.Instance;
        private readonly IMessagingHubService _hub;
        private readonly IPanelDevicesRepository _panelSettings;
        /// <summary>
        /// Recreated by ResetScreenOffTimer and never started there. HandleDistanceValue starts it
        /// when no presence is reported, and its Elapsed handler stops it, so each start gives at
        /// most one absence broadcast.
        /// </summary>
        private System.Timers.Timer _screenOffTimer;

        public BradeTraService(IMessagingHubService hub, IPanelDevicesRepository panelSettings)
        {
            _hub = hub;
            // The initialization task is not awaited. The constructor returns before the board
            // connects, and failures are only logged inside InitializeAsync.
            _ = InitializeAsync();
            _panelSettings = panelSettings;
        }

        private async Task InitializeAsync()
        {
            try
            {
                bool didConnect = await Connect();

                // If the connection fails, nothing is enabled and no board events are subscribed.
                // No sensor or reinitialization messages reach the hub until something else
                // connects and subscribes.
                if (!didConnect)
                {
                    _logger.Error("BradeTra Could not connect ! Wait til real connect");
                    return;
                }

                if (_panelSettings.IsLedOn)
                {
                    await TurnOnLed();
                }

                if (_panelSettings.IsDistanceSensorOn)
                {
                    EnableDistanceSensor();
                }

                if (_panelSettings.IsBrightnessSensorOn)
                {
                    EnableBrightnessSensor();
                }

                // These handlers are attached only after the stored device states have been
                // applied.
                _panel.PanelDeviceReinitialized += NotifyOfPanelDeviceReinitialized;
                _panel.ValueChanged += NotifyOfSensorValueHasChanged;
            }
            catch (Exception ex)
            {
                _logger.Error("BradeTra connect fails", ex);
            }
        }

        private void ResetScreenOffTimer()
        {
            // The old handler is detached before disposal, so the old timer cannot raise a stale
            // absence broadcast once it is replaced.
            if (_screenOffTimer != null)
            {
                _screenOffTimer.Elapsed -= OnScreenOffTimerElapsed;
                _screenOffTimer.Close();
                _screenOffTimer.Dispose();
            }

            _screenOffTimer = new System.Timers.Timer();
            _screenOffTimer.Elapsed += OnScreenOffTimerElapsed;
            // Converts the stored value from seconds to milliseconds, so 30 becomes 30000.0. A
            // value of zero or less makes the Interval setter throw ArgumentException.
            // EnableDistanceSensor catches that exception, but SetScreenOffTimeout does not.
            _screenOffTimer.Interval = _panelSettings.DistanceSensorScreenOffTimeout * 1000.0; // miliseconds
        }

        private void OnScreenOffTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The field is copied to a local first because ResetScreenOffTimer may replace it on
            // another thread while this timer callback runs.
            System.Timers.Timer self = _screenOffTimer;
            if (self != null)
            {
                self.Stop();
            }

            BroadcastPanelEvent(EBradeTraEvent.DistanceNotPresent, string.Empty);
        }

        /// <summary>
        /// Wraps the event name and value in a message under the panel devices namespace. Any
        /// failure while building or sending it is logged and swallowed, so a broken hub never
        /// breaks a board event handler.
        /// </summary>
        private void BroadcastPanelEvent(EBradeTraEvent messageEvent, object messageValue)
        {
            try
            {
                var message = new SignalRMessageModel(messageEvent.ToString(), messageValue);
                SignalRBaseMessage baseMessage = new(SignalRNameSpaces.PanelDevices, message);
                _hub.Broadcast(baseMessage);
            }
            catch (Exception ex)
            {
                _logger.Error("Error broadcasting bradetra service: {ex}", ex);
            }
        }

        private void NotifyOfSensorValueHasChanged(object sender, ValueResponseArgs e)
        {
            switch (e.Device)
            {
                case EDevice.Led:
                    var led = (TaldaLor.PanelControl.Models.Led.LedValue)e.Value;
                    // Rescales the raw hardware brightness to a percentage, changing the received
                    // value object in place before it is broadcast. The cast to decimal keeps the
                    // division from truncating, so a raw value of half of
                    // Hardware.LedMaxBrightness gives 50. Convert.ToInt32 rounds a midpoint to the
                    // nearest even number.
                    led.Brightness = Convert.ToInt32((decimal)led.Brightness / Hardware.LedMaxBrightness * 100m);
                    BroadcastPanelEvent(EBradeTraEvent.LedChanged, led);
                    break;
                case EDevice.Brightness:
                    BroadcastPanelEvent(EBradeTraEvent.BrightnessValue, e.Value);
                    break;
                case EDevice.Distance:
                    var distance = (DistanceValue)e.Value;
                    // The screen-off timeout comes from the stored settings because the board
                    // reading carries only state, offset and presence.
                    var distanceInfo = new GALNOTO.PanelService.Models.PanelInfo.DistanceInfo(
                        isOn: distance.IsOn,
                        offSet: distance.DistanceOffset,
                        screenOffTimeout: _panelSettings.DistanceSensorScreenOffTimeout,
                        isPresent: distance.IsPresence);
                    BroadcastPanelEvent(EBradeTraEvent.DistanceEnabled, distanceInfo);
                    // The distance state is broadcast first, and then the screen-off timer is
                    // updated from the same reading.
                    HandleDistanceValue(distance);
                    break;
                case EDevice.Air:
                    BroadcastPanelEvent(EBradeTraEvent.AirValue, e.Value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs when the board reports that a slave was reinitialized. The matching sensor is
        /// re-enabled only if the settings say it was on. Exceptions are logged without their
        /// details.
        /// </summary>
        private void NotifyOfPanelDeviceReinitialized(object sender, EI2CSlave slave)
        {
            try
            {
                switch (slave)
                {
                    case EI2CSlave.DistanceSensor1st:
                        if (_panelSettings.IsDistanceSensorOn)
                        {
                            EnableDistanceSensor();
                        }

                        break;
                    // Both brightness slaves and the air slave map to the brightness sensor enable
                    // call.
                    case EI2CSlave.BrightnessSensor1st:
                    case EI2CSlave.BrightnessSensor2nd:
                    case EI2CSlave.AirSensor1st:
                        if (_panelSettings.IsBrightnessSensorOn)
                        {
                            EnableBrightnessSensor();
                        }

                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                _logger.Error($"Re-Initializing {slave} fails");
            }
        }

        private void HandleDistanceValue(DistanceValue distance)
        {
            // Readings from a sensor that is switched off leave the timer untouched.
            if (!distance.IsOn) return;
            if (!distance.IsPresence)
            {
                // Starting an already running System.Timers.Timer does not restart its countdown.
                // Repeated absence readings therefore keep the first deadline.
                _screenOffTimer?.Start();
            }
            else
            {
                // Copied to a local for the same reason as in OnScreenOffTimerElapsed.
                var self = _screenOffTimer;
                if (self != null)
                {
                    self.Stop();
                }

                BroadcastPanelEvent(EBradeTraEvent.DistanceNotPresent, string.Empty);
            }
        }

        public async Task<bool> Connect()
        {
            return await _panel.Connect();
        }

        public void DisableBrightnessSensor()
        {
            // Neither disable method catches exceptions. If the board call throws, the stored flag
            // keeps its old value.
            _panel.DisableBrightnessSensor();
            _panelSettings.IsBrightnessSensorOn = false;
        }

        public void DisableDistanceSensor()
        {
            _panel.DisableDistanceSensor();
            _panelSettings.IsDistanceSensorOn = false;
        }

        public void EnableBrightnessSensor()
        {
            try
            {
                _panel.EnableBrightnessSensor();
                _panelSettings.IsBrightnessSensorOn = true;
            }
            catch (Exception ex)
            {
                _logger.Error("EnableBrightnessSensorValueChanged Error", ex);
            }
        }

        public void EnableDistanceSensor()
        {
            try
            {
                // The offset is applied and the timer is recreated before the sensor is enabled,
                // so the first readings after enabling already find a timer. The settings flag is
                // set only if every step succeeds.
                _panel.SetDistanceOffSet(_panelSettings.DistanceSensorOffSet);
                ResetScreenOffTimer();
                _panel.EnableDistanceSensor();
                _panelSettings.IsDistanceSensorOn = true;
            }
            catch (Exception ex)
            {
                _logger.Error("EnableDistanceSensor Error", ex);
            }
        }

        public string GetFirmwareVersion()
        {
            return _panel.HardwareInfo.FirmwareVersion.ToString();
        }

        public double GetScreenBrightness()
        {
            return _panel.GetScreenBrightness();
        }

        public bool IsAirSensorAvailable()
        {
            return _panel.IsAirSensorAvailable;
        }

        public bool IsBrightnessSensorActive()
        {
            return _panel.IsBrightnessSensorActive();
        }

        public bool IsBrightnessSensorAvailable()
        {
            return _panel.IsBrightnessSensorAvailable;
        }

        public bool IsDistanceSensorActive()
        {
            return _panel.IsDistanceSensorActive();
        }

        public bool IsDistanceSensorAvailable()
        {
            return _panel.IsDistanceSensorAvailable;
        }

        public void SetDistanceOffSet(int milimeter)
        {
            _panel.SetDistanceOffSet(milimeter);
            _panelSettings.DistanceSensorOffSet = milimeter;
        }

        public void SetScreenOffTimeout(int timeout)
        {
            // Replacing the timer discards any countdown in progress. The next absence reading
            // starts a new one with the new timeout.
            _panelSettings.DistanceSensorScreenOffTimeout = timeout;

            if (_panelSettings.IsDistanceSensorOn)
            {
                ResetScreenOffTimer();
            }

            // Presence is sent as true here instead of being read from the board.
            var info = new GALNOTO.PanelService.Models.PanelInfo.DistanceInfo(
                isOn: _panelSettings.IsDistanceSensorOn,
                offSet: _panelSettings.DistanceSensorOffSet,
                screenOffTimeout: _panelSettings.DistanceSensorScreenOffTimeout,
                isPresent: true);
            BroadcastPanelEvent(EBradeTraEvent.DistanceEnabled, info);
        }

        public async Task TurnOffLed()
        {
            await _panel.TurnOffLed();
            _panelSettings.IsLedOn = false;
        }

        /// <summary>
        /// Called by InitializeAsync at startup. Because errors are logged here and not thrown,
        /// IsLedOn stays unchanged if the board refuses.
        /// </summary>
        public async Task TurnOnLed()
        {
            try
            {
                await _panel.TurnOnLed(_panelSettings.LedColor, _panelSettings.LedBrightness);
                _panelSettings.IsLedOn = true;
            }
            catch (Exception ex)
            {
                _logger.Error("TurnOnLed error", ex);
            }
        }

        public async Task SetLedColor(Color color)
        {
            // Turns the LED on in the new color at the stored raw brightness. If a brightness of 0
            // was stored, that value is sent as it is.
            await _panel.TurnOnLed(color, _panelSettings.LedBrightness);
            _panelSettings.LedColor = color;
            _panelSettings.IsLedOn = true;
        }

        public async Task SetLedBrightness(int brightness)
        {
            // A value of 0 turns the LED off and stores 0 without a board call at that level.
            if (brightness == 0)
            {
                _panelSettings.LedBrightness = 0;
                await TurnOffLed();
                return;
            }

            // Converts a percentage to the raw hardware scale. The 100m divisor keeps the division
            // in decimal, so 50 gives half of Hardware.LedMaxBrightness instead of 0. The raw
            // value is stored, and GetLedInformations converts it back to a percentage.
            var newBrightness = Convert.ToInt32(Hardware.LedMaxBrightness * (brightness / 100m));
            await _panel.TurnOnLed(_panelSettings.LedColor, newBrightness);
            _panelSettings.LedBrightness = newBrightness;
            _panelSettings.IsLedOn = true;
        }

        /// <summary>
        /// Walks every EDevice value and keeps only those that pass their own hardware or sensor
        /// availability check. Enum values other than these five are never added.
        /// </summary>
        public ICollection<EDevice> AvailablePanelDevices()
        {
            List<EDevice> devices = new List<EDevice>();
            var devs = Enum.GetValues(typeof(EDevice));
            foreach (EDevice dev in devs)
            {
                if (dev == EDevice.Led)
                {
                    // The LED is listed only on the three control board models checked here.
                    if (HardwareChecker.IsControlMicro || HardwareChecker.IsControl12 ||
                        HardwareChecker.IsControl16)
                    {
                        devices.Add(dev);
                        continue;
                    }
                }

                if (dev == EDevice.Air)
                {
                    if (IsAirSensorAvailable())
                    {
                        devices.Add(dev);
                        continue;
                    }
                }

                if (dev == EDevice.Brightness)
                {
                    if (IsBrightnessSensorAvailable())
                    {
                        devices.Add(dev);
                        continue;
                    }
                }

                if (dev == EDevice.Distance)
                {
                    if (IsDistanceSensorAvailable())
                    {
                        devices.Add(dev);
                        continue;
                    }
                }

                if (dev == EDevice.Camera)
                {
                    // The camera is listed only on the IsControl16 board model.
                    if (HardwareChecker.IsControl16)
                    {
                        devices.Add(dev);
                        continue;
                    }
                }
            }

            return devices;
        }

        public LedInfo GetLedInformations()
        {
            // Reverses the percentage-to-raw conversion from SetLedBrightness, so a stored half of
            // the maximum is reported as 50.
            return new LedInfo(
                isOn: _panelSettings.IsLedOn,
                brightness: Convert.ToInt32((decimal)_panelSettings.LedBrightness / Hardware.LedMaxBrightness * 100m),
                color: _panelSettings.LedColor);
        }

        public BrightnessInfo GetBrightnessInformations()
        {
            return new BrightnessInfo(
                isOn: _panelSettings.IsBrightnessSensorOn,
                brightness: _panel.GetScreenBrightness()
            );
        }

        public GALNOTO.PanelService.Models.PanelInfo.DistanceInfo GetDistanceInformations()
        {
            return new GALNOTO.PanelService.Models.PanelInfo.DistanceInfo(
                isOn: _panelSettings.IsDistanceSensorOn,
                offSet: _panelSettings.DistanceSensorOffSet,
                screenOffTimeout: _panelSettings.DistanceSensorScreenOffTimeout,
                isPresent: _panel.GetDistanceSensorIsPresent()
            );
        }

        public GALNOTO.PanelService.Models.PanelInfo.AppInfo GetAppInfo()
        {
            string fwVersion = GetFirmwareVersion();
            // Reports the version of the process's entry assembly, which is not necessarily the
            // assembly that contains this class.
            string appVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
            return new GALNOTO.PanelService.Models.PanelInfo.AppInfo(fwVersion, appVersion, _panel.CurrentCO2());
        }

        public AirValue GetCO2Value() => new()
        {
            CO2 = _panel.CurrentCO2()
        };
    }
}
