/*
 * Holds one mutable snapshot of an air conditioner's state: on/off, mode, fan and vane settings,
 * set and measured temperatures, error status, heating and cooling flags, probe readings and
 * operating hours. Each property reads and writes its own backing field directly, with no
 * validation, range check or change notification, so callers must keep related values consistent
 * themselves.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.AirConditioning
{
    public class AirConditioningValue
    {
        private bool _isOn;//stato accensione
        private EHvacContrMode? _hvacContrMode;//condizionatori solo : modalita' di controllo
        private int _fanSpeed;//condizionatori
        private int _vanesPosition;//condizionatori
        private double _temperature;//condizionatori
        private double _ActualTemperature;//condizionatori
        private bool _IsErrorActive;    //condizionatori
        private string? _ErrorMessage;  //condizionatori
        private bool _IsHeating;  //condizionatori
        private bool _IsCooling;  //condizionatori
        private double _InternalProbeTemperature; // EN
        private double _ExternalProbeTemperature; // EN
        private double _OperationHours; // EN

        public bool IsOn { get => _isOn; set => _isOn = value; }

        /// <summary>
        /// Null leaves the mode unset; a new instance starts with null, false or zero in every
        /// field.
        /// </summary>
        public EHvacContrMode? HvacContrMode { get => _hvacContrMode; set => _hvacContrMode = value; }

        public int FanSpeed { get => _fanSpeed; set => _fanSpeed = value; }

        public int VanesPosition { get => _vanesPosition; set => _vanesPosition = value; }

        public double Temperature { get => _temperature; set => _temperature = value; }

        public double ActualTemperature { get => _ActualTemperature; set => _ActualTemperature = value; }
        public bool IsErrorActive { get => _IsErrorActive; set => _IsErrorActive = value; }
        /// <summary>
        /// Nothing ties this message to IsErrorActive, and IsHeating and IsCooling can both be true
        /// at once.
        /// </summary>
        public string? ErrorMessage { get => _ErrorMessage; set => _ErrorMessage = value; }
        public bool IsHeating { get => _IsHeating; set => _IsHeating = value; }
        public bool IsCooling { get => _IsCooling; set => _IsCooling = value; }
        public double InternalProbeTemperature { get => _InternalProbeTemperature; set => _InternalProbeTemperature = value; }
        public double ExternalProbeTemperature { get => _ExternalProbeTemperature; set => _ExternalProbeTemperature = value; }
        public double OperationHours { get => _OperationHours; set => _OperationHours = value; }
    }

}
