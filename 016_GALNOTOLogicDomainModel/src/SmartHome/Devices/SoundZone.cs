/*
 * Stores a SoundZoneValue plus a ZoneId string; only the value is returned through GetValue and
 * shown by the base ToString.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class SoundZone : SmartHomeDevice
    {
        private string _zoneId;
        private SoundZoneValue _value;

        #region Konstruktor

        public SoundZone()
        {
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Not part of GetValue or ToString, so callers read it directly.
        /// </summary>
        public string ZoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        public SoundZoneValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

        #region Methoden

        public override IDeviceValue GetValue()
        {
            // Returns null until assigned.
            return Value;
        }

        #endregion
    }
}
