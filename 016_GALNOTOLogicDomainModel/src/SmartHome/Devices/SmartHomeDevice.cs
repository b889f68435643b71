using System;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    /// <summary>
    /// Base class for every device. Subclasses supply the typed state through GetValue. Id, Name,
    /// DeviceType and IconId are plain settable properties, and a new instance starts with
    /// Guid.Empty and null strings.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SmartHomeDeviceConverter))]
    public abstract class SmartHomeDevice
    {
        /**
         * <summary>
         * Gibt den aktuellen Wert des Smart-Home-Geräts zurück.
         * </summary> 
         */
        public abstract IDeviceValue GetValue();
        
        /**
         * <summary>
         * Die eindeutige ID des Smart-Home-Geräts.
         * </summary> 
         */
        public Guid Id { get; set; }

        /**
         * <summary>
         * Der Name des Geräts.
         * </summary> 
         */
        public string Name { get; set; }

        /**
         * <summary>
         * Der Typ des Smart-Home-Geräts.
         * </summary> 
         */
        public EDeviceType DeviceType { get; set; }

        /**
         * <summary>
         * Die ID des Icons, das zu diesem Gerät gehört.
         * </summary> 
         */
        public string IconId { get; set; }

        /**
         * <summary>
         * Gibt eine Zeichenkette zurück, die das Objekt repräsentiert.
         * </summary> 
         */
        public override string ToString()
        {
            // Calls GetValue, so ToString throws for any subclass whose GetValue throws unless
            // that subclass overrides ToString, as UnknownDevice does.
            return $"ID: {Id}, Name: {Name}, Type: {DeviceType}, Value: {GetValue()}";
        }
    }
}
