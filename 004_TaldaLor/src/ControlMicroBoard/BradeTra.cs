/*
 * Drives a USB-connected control board as a single shared instance. Connect opens the link and
 * reads the firmware version, and for firmware 5.1.0 or newer also the hardware info. It then
 * pings every I2C slave listed in EI2CSlave and builds and initializes a sensor object for each
 * slave that answers. Slaves whose ping or init throws are retried in the background after Connect
 * has returned. Each sensor and the LED controller gets OnValueChanged as a callback, so their
 * readings reach subscribers through ValueChanged. Connection state lives in _isConnected, which
 * Connect and the connection's own state event both update, and the LED, reset and firmware
 * commands check it before sending.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ControlMicroBoard.Connection;
using TaldaLor.ControlMicroBoard.DeviceController.Air;
using TaldaLor.ControlMicroBoard.DeviceController.Brightness;
using TaldaLor.ControlMicroBoard.DeviceController.Distance;
using TaldaLor.ControlMicroBoard.DeviceController.Led;
using TaldaLor.ControlMicroBoard.I2C;
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.I2C;
using TaldaLor.ControlMicroBoard.Models.Led;
using TaldaLor.ControlMicroBoard.Models.Messages;
using TaldaLor.PanelControl.Models.USBHWInfo;

namespace TaldaLor.ControlMicroBoard
{
    public sealed partial class BradeTra
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<BradeTra>();

        /// <summary>
        /// Holds the shared instance; it is filled on first access to Instance, because the
        /// constructor is private.
        /// </summary>
        private static BradeTra _instance;

        /// <summary>
        /// Every message in this class goes through this one connection, and the LED controller and
        /// all sensors are handed the same object.
        /// </summary>
        private IBradeTraConnection _connection;

        /// <summary>
        /// Built in DiscoverI2CAsync, so TurnOnLed and TurnOffLed depend on Connect having
        /// succeeded first.
        /// </summary>
        private AmbientLedController _ambientLedController;

        private IBrightnessSensor _brightnessSensor;

        private DistanceSensor _distanceSensor;

        private IAirSensor _airSensor;

        /// <summary>
        /// The events use explicit add/remove over private delegate fields, so code in this class
        /// can raise them with a null-conditional Invoke.
        /// </summary>
        private EventHandler<ValueResponseArgs> _valueChanged;
        public event EventHandler<ValueResponseArgs> ValueChanged
        {
            add { _valueChanged += value; }
            remove { _valueChanged -= value; }
        }

        private EventHandler<bool> _connectionStateChanged;
        public event EventHandler<bool> ConnectionStateChanged
        {
            add { _connectionStateChanged += value; }
            remove { _connectionStateChanged -= value; }
        }

        private EventHandler<EI2CSlave> _panelDeviceReinitialized;
        public event EventHandler<EI2CSlave> PanelDeviceReinitialized
        {
            add { _panelDeviceReinitialized += value; }
            remove { _panelDeviceReinitialized -= value; }
        }

        /// <summary>
        /// Set when a slave answers its ping, before its init runs, so a sensor whose init throws
        /// can show as available while its init flag stays false.
        /// </summary>
        public bool IsDistanceSensorAvailable { get; private set; } = false;
        public bool IsAirSensorAvailable { get; private set; } = false;
        public bool IsBrightnessSensorAvailable { get; private set; } = false;

        private bool _isConnected = false;

        /// <summary>
        /// Each init flag turns true only after the matching sensor's init call completes, either
        /// during discovery or in a retry.
        /// </summary>
        private bool _isDistanceSensorInit = false;

        private bool _isBrightnessSensorInit = false;

        private bool _isAirSensorInit = false;

        /// <summary>
        /// One threshold serves two purposes: GetBoardInfoAsync asks for hardware info only at or
        /// above it, and IsDeviceResetSupported compares against it.
        /// </summary>
        private static readonly Version MIN_RESET_SUPPORT_VERSION = new Version(5, 1, 0);

        /// <summary>
        /// Assigned in Connect before discovery runs, because discovery reads its LEDType to build
        /// the LED controller.
        /// </summary>
        public USBBoardHWInfo HardwareInfo { get; private set; }

        private BradeTra()
        {
            Logger.Info($"{nameof(BradeTra)} started.");

            _connection = new BradeTraConnection();

            // The handler is attached here, before any Connect call, so state changes from the
            // first connection attempt are already seen.
            _connection.ConnectionStateChanged += OnConnectionStateChanged;
        }

        /// <summary>
        /// Sensors and the LED controller call this callback, which re-raises their value with this
        /// instance as the sender.
        /// </summary>
        private void OnValueChanged(ValueResponseArgs e)
        {
            _valueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Provides the singleton instance of Panel
        /// </summary>
        public static BradeTra Instance
        {
            get
            {
                if (_instance == null) _instance = new BradeTra();

                return _instance;
            }
        }

        /// <summary>
        /// Search Bus for the TaldaLor components
        /// </summary>
        /// <returns></returns>
        private async Task DiscoverI2CAsync()
        {
            Logger.Info($"{nameof(DiscoverI2CAsync)} started.");

            // The LED controller is built whether or not any slave answers, using the LED type
            // from the hardware info read just before.
            _ambientLedController = new AmbientLedController(_connection, HardwareInfo.LEDType, OnValueChanged);

            var failedSlaves = new List<EI2CSlave>();

            // Slaves are probed one after another in enum order. If both brightness slaves answer,
            // the one later in the enum replaces _brightnessSensor.
            foreach (EI2CSlave slave in Enum.GetValues(typeof(EI2CSlave)))
            {
                try
                {
                    // A slave that does not answer is skipped without counting it as failed.
                    var result = await PingSlaveAsync(slave);

                    // Enum values with no case below are pinged but get no object.
                    if (result)
                    {
                        switch (slave)
                        {
                            case EI2CSlave.AirSensor1st:
                            {
                                Logger.Info($"CO2 sensor available");

                                IsAirSensorAvailable = result;

                                _airSensor = new AirSensor1st(_connection, OnValueChanged);

                                await _airSensor.InitAirSensor();
                                _isAirSensorInit = true;
                                Logger.Info($"CO2 sensor initialized");
                                break;
                            }
                            case EI2CSlave.DistanceSensor1st:
                            {
                                Logger.Info($"DistanceSensor1.0 Sensor available");

                                IsDistanceSensorAvailable = result;

                                _distanceSensor = new DistanceSensor1st(_connection, OnValueChanged);

                                await _distanceSensor.InitDistanceSensor();
                                _isDistanceSensorInit = true;
                                Logger.Info($"Distance sensor 1.0 initialized");
                                break;
                            }
                            case EI2CSlave.BrightnessSensor1st:
                            {
                                Logger.Info($"BrightnessSensor1.0 available");

                                IsBrightnessSensorAvailable = result;

                                _brightnessSensor = new BrightnessSensor1st(_connection, OnValueChanged);

                                await _brightnessSensor.InitBrightnessSensor();
                                _isBrightnessSensorInit = true;
                                Logger.Info($"Brightness sensor 1.0 initialized");
                                break;
                            }
                            case EI2CSlave.BrightnessSensor2nd:
                            {
                                Logger.Info($"BrightnessSensor2.0 available");

                                IsBrightnessSensorAvailable = result;

                                _brightnessSensor = new BrightnessSensor2nd(_connection, OnValueChanged);

                                await _brightnessSensor.InitBrightnessSensor();
                                _isBrightnessSensorInit = true;
                                Logger.Info($"Brightness sensor 2.0 initialized");
                                break;
                            }
                                
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from the ping or from init both land here, so a slave whose ping
                    // succeeded but whose init threw is retried with its already-built object.
                    Logger.Error($"Error discovering sensor ({slave})", e);
                    failedSlaves.Add(slave);
                }
            }

            Logger.Info($"Retrying failed sensors.");
            // The retry is not awaited, so Connect returns while retries are still running; every
            // attempt catches its own exceptions.
            _ = RetryFailedSlavesAsync(failedSlaves);
        }

        private async Task RetryFailedSlavesAsync(List<EI2CSlave> slaves)
        {
            // The loop runs i = 1, 2, 3, so each failed slave gets at most three attempts.
            const int MAX_RETRIES = 4;

            int delayInMs = 1000;

            Logger.Info($"{nameof(RetryFailedSlavesAsync)} started.");

            // One second passes before the first retry, even when the list is empty, in which case
            // nothing else happens.
            await Task.Delay(delayInMs);

            foreach (var slave in slaves)
            {
                Logger.Info($"Retrying {slave}.");

                for (int i = 1; i < MAX_RETRIES; i++)
                {
                    try
                    {
                        // When the ping does not answer, this switch is left before any init, and
                        // the break after it then ends attempts for that slave without another
                        // try.
                        switch (slave)
                        {
                            case EI2CSlave.AirSensor1st:
                            {
                                // If the ping itself threw, _airSensor is still null here, so the
                                // slave is pinged again and the sensor is built when it answers.
                                if (_airSensor == null)
                                {
                                    if (!await PingSlaveAsync(slave))
                                        break;
                                    IsAirSensorAvailable = true;
                                    _airSensor = new AirSensor1st(_connection, OnValueChanged);
                                }
                                await _airSensor.InitAirSensor();
                                Logger.Info($"{slave} initialized");
                                _isAirSensorInit = true;
                                break;
                            }

                            case EI2CSlave.DistanceSensor1st:
                            {
                                if (_distanceSensor == null)
                                {
                                    if (!await PingSlaveAsync(slave))
                                        break;
                                    IsDistanceSensorAvailable = true;
                                    _distanceSensor = new DistanceSensor1st(_connection, OnValueChanged);
                                }
                                await _distanceSensor.InitDistanceSensor();
                                Logger.Info($"{slave} initialized");
                                _isDistanceSensorInit = true;

                                // Subscribers learn that a sensor came back after discovery had
                                // already finished; the air sensor case does not raise this.
                                _panelDeviceReinitialized?.Invoke(this, slave);

                                break;
                            }

                            case EI2CSlave.BrightnessSensor1st:
                            case EI2CSlave.BrightnessSensor2nd:
                            {
                                if (_brightnessSensor == null)
                                {
                                    if (!await PingSlaveAsync(slave))
                                        break;
                                    IsBrightnessSensorAvailable = true;
                                    // One field serves both brightness versions, and which class
                                    // is built is chosen by the slave being retried.
                                    _brightnessSensor = slave == EI2CSlave.BrightnessSensor1st
                                        ? new BrightnessSensor1st(_connection, OnValueChanged)
                                        : new BrightnessSensor2nd(_connection, OnValueChanged);
                                }
                                await _brightnessSensor.InitBrightnessSensor();
                                Logger.Info($"{slave} initialized");
                                _isBrightnessSensorInit = true;

                                _panelDeviceReinitialized?.Invoke(this, slave);

                                break;
                            }
                        }

                        // Reached after any case finishes without throwing, so the slave's attempt
                        // loop stops at the first attempt that does not throw.
                        break;
                    }
                    catch (Exception e)
                    {
                        Logger.Warn($"Error on retrying {slave} #{i}", e);

                        // A failed attempt waits one second before the next. For example, a slave
                        // failing every time costs three waits of 1000 ms, plus the one-second
                        // wait before the first attempt.
                        await Task.Delay(delayInMs);
                    }
                }
            }
        }

        private async Task<bool> PingSlaveAsync(EI2CSlave slave)
        {
            // Index 1 of the decoded sequences is read as the ping reply, and a parameter of 0x00
            // counts as the slave answering.
            var message = new I2CDiscoveryMessage(I2CSequenceFactory.GenerateSendSequence(slave));

            var reply = await _connection.SendMessageAsync(message);

            // A reply that decodes to fewer than two sequences throws an index error. The caller's
            // catch then handles it, and during discovery that marks the slave as failed.
            return ((List<I2CSequence>)message.convertToObject(reply))[1].Param == 0x00;
        }

        private void OnConnectionStateChanged(object sender, ConnectionStateEventArgs e)
        {
            // Any state other than Connected counts as lost. The flag is updated before the event
            // fires, so handlers see the new value.
            if (e.State == EConnectionState.Connected)
            {
                _isConnected = true;
                _connectionStateChanged?.Invoke(this, true);
                return;
            }

            Logger.Error($"Connection lost: {e.Reason}");
            _isConnected = false;
            _connectionStateChanged?.Invoke(this, false);
        }

        /// <summary>
        /// Connects to the Membran
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Connect()
        {
            Logger.Info($"{nameof(Connect)} started.");

            // The result of the synchronous connect decides everything else: board info and
            // discovery run only when it returns true.
            _isConnected = _connection.Connect();

            if (_isConnected)
            {
                // Board info is read before discovery because DiscoverI2CAsync needs
                // HardwareInfo.LEDType.
                HardwareInfo = await GetBoardInfoAsync();

                await DiscoverI2CAsync();
            }

            return _isConnected;
        }

        /// <summary>
        /// Get the membran firmwareversion
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use HardwareInfo property instead")]
        public async Task<string> FirmwareVersion()
        {
            Logger.Info(message: $"{nameof(FirmwareVersion)} started. ");
            TestConnected();

            // Each call asks the board again instead of using the version cached in HardwareInfo.
            var message = new FirmwareMessage();
            var replyRaw = await _connection.SendMessageAsync(message);
            
            return (string)message.convertToObject(replyRaw);
        }

        /// <summary>
        ///  Get USB Board information
        /// </summary>
        /// <returns></returns>
        private async Task<USBBoardHWInfo> GetBoardInfoAsync()
        {
            Logger.Info(message: $"{nameof(GetBoardInfoAsync)} started.");

            TestConnected();

            var firmwareMessage = new FirmwareMessage();
            byte[] fw_rep_raw = await _connection.SendMessageAsync(firmwareMessage);

            var fw_obj = firmwareMessage.convertToObject(fw_rep_raw);

            // Version parsing throws on a string it cannot read, and that exception leaves
            // Connect.
            Version v = new Version((string)fw_obj);

            // Example: "5.0.3" is below 5.1.0, so only the version is kept; "5.1.0" is equal, so
            // the hardware info message is sent as well.
            if (v < MIN_RESET_SUPPORT_VERSION)
            {
                return new USBBoardHWInfo(v);
            }

            Logger.Info($"HW info supported. Minimum: {MIN_RESET_SUPPORT_VERSION}");

            var hwInfoMessage = new HWInfoMessage(v);
            byte[] hwinfo_rep_raw = await _connection.SendMessageAsync(hwInfoMessage);

            return (USBBoardHWInfo)hwInfoMessage.convertToObject(hwinfo_rep_raw);
        }


        /// <summary>
        /// Turns on the Panel backlight
        /// </summary>
        /// <param name="color"></param>
        /// <param name="brightness"></param>
        /// <returns></returns>
        public async Task TurnOnLed(Color color, int brightness)
        {
            Logger.Info(message: $"{nameof(TurnOnLed)} started.");

            TestConnected();

            // Brightness is capped at 30, so 45 becomes 30; lower values, including negatives,
            // pass through unchanged.
            if (brightness > 30)
                brightness = 30;

            // The color and the capped brightness are combined into one LEDLight, which the
            // controller built during discovery applies.
            await _ambientLedController.SetLED(new LEDLight(color, brightness));
        }

        /// <summary>
        /// Turns off the Panel backlight
        /// </summary>
        /// <returns></returns>
        public async Task TurnOffLed()
        {
            Logger.Info(message: $"{nameof(TurnOffLed)} started.");
            TestConnected();

            // Turning off sends black at brightness 0 through the same SetLED call.
            await _ambientLedController.SetLED(new LEDLight(new Color(0, 0, 0), 0));
        }

        /// <summary>
        /// Gets the sensor value of the CO2 Sensor (if available)
        /// </summary>
        /// <returns></returns>
        public double CurrentCO2()
        {
            // There is no connection check here. _airSensor is assigned only when the air slave
            // answered during discovery or a retry, so callers can check IsAirSensorAvailable
            // first.
            return _airSensor.CO2;
        }

        /// <summary>
        /// Check if the panel supports reset.
        /// </summary>
        /// <returns></returns>
        public bool IsDeviceResetSupported()
        {
            TestConnected();
            // This reads the version cached at Connect, so the answer changes only after a new
            // Connect.
            return HardwareInfo.FirmwareVersion >= MIN_RESET_SUPPORT_VERSION;
        }

        /// <summary>
        /// Reset the unit message.
        /// </summary>
        /// <returns></returns>
        public async Task ResetDevice()
        {

            Logger.Info(message: $"{nameof(ResetDevice)} started.");

            TestConnected();

            // The reply is awaited but discarded. This method does not consult
            // IsDeviceResetSupported itself.
            var rmessage = new DeviceResetMessage();
            await _connection.SendMessageAsync(rmessage);
        }
        

        private void TestConnected(bool reqHidConnection = true)
        {
            // Only the flag set by Connect or by the connection state event is checked; no message
            // is sent to test the link.
            if (!_isConnected)
                throw new Exception(message: "No USB Panel connected");
            // Every call in this class uses the default true, so this second check never throws
            // for them.
            if (!reqHidConnection)
                throw new Exception(message: "USB is currently unavailable.");
        }

    }
}
