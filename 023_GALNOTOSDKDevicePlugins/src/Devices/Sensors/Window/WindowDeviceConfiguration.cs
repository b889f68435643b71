/*
 * Configuration for window sensors, derived directly from DeviceConfiguration rather than from
 * SensorDeviceConfiguration, which the numeric and percentage configurations use. The constructor
 * sets the device type, and four address strings each carry English, German and French labels plus
 * the GAPropertyType marker.
 */
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Window
{
    public class WindowDeviceConfiguration : DeviceConfiguration
    {
        public WindowDeviceConfiguration() {
            DeviceType = EDeviceType.WindowSensor;
        }

        /// <summary>
        /// Open/closed state has its own address, separate from the tilted address below.
        /// </summary>
        [Translation("en", "Open Closed Feedback Address")]
        [Translation("de", "Rückmeldeadresse Offen/Geschlossen")]
        [Translation("fr", "Adresse retour Ouvert/Fermé")]
        [GAPropertyType()]
        
        public string OpenClosedFeedbackAddress { get; set; }
        [Translation("en", "Tilted Feedback Address")]
        [Translation("de", "Rückmeldeadresse Gekippt")]
        [Translation("fr", "Adresse retour Incliné")]
        [GAPropertyType()]
        
        public string TiltedFeedbackAddress { get; set; }
        /// <summary>
        /// Locking is the only feature with both a write address and a feedback address;
        /// open/closed and tilted have feedback only.
        /// </summary>
        [Translation("en", "Locking Write Address")]
        [Translation("de", "Schreibadresse Verriegelung")]
        [Translation("fr", "Adresse écriture Verrouillage")]
        [GAPropertyType()]
        
        public string LockingWriteAddress { get; set; }
        [Translation("en", "Locking Feedback Address")]
        [Translation("de", "Rückmeldeadresse Verriegelung")]
        [Translation("fr", "Adresse retour Verrouillage")]
        [GAPropertyType()]
        
        public string LockingFeedbackAddress { get; set; }
    }
}
