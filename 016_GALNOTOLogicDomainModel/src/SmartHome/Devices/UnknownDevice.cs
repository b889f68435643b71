/*
 * Represents a device with no typed value: it keeps its type as a plain string, GetValue throws,
 * and ToString is overridden so printing still works.
 */
using System;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{   
    public class UnknownDevice : SmartHomeDevice
    {
        #region Feld

        private string _deviceType;

        #endregion
        #region Konstruktor

        public UnknownDevice()
        {
        }

        #endregion
        #region Eigenschaft

        /**
         * <summary>
         * Der Typ des Geräts.
         * </summary> 
         */
        public string DeviceType
        {
            // Reads the string field, not the base EDeviceType property of the same name that this
            // one hides.
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        #endregion

        /**
         * <summary>
         * Gibt den Wert des Geräts zurück.
         * </summary> 
         */
        #region Methoden

        public override IDeviceValue GetValue()
        {
            throw new InvalidOperationException("Unknown device!");
        }

        public override string ToString()
        {
            // Leaves out GetValue, which throws here, so the base ToString cannot be used; Type
            // prints the string DeviceType.
            return $"ID: {Id}, Name: {Name}, Type: {DeviceType}";
        }

        #endregion
    }
}
