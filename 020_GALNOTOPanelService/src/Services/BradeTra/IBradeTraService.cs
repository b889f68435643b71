/*
 * Describes access to panel hardware: connecting, controlling the LED, the brightness and distance
 * sensors, reading air values, and returning information snapshots.
 */
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.PanelControl.Models.AirSensor;
using GALNOTO.PanelService.Models.PanelInfo;

namespace GALNOTO.PanelService.Services.BradeTra
{
    public interface IBradeTraService
    {
        /// <summary>
        /// Connect and the four LED methods are the only asynchronous members. Sensor switches,
        /// settings and queries all return synchronously.
        /// </summary>
        Task<bool> Connect();

        string GetFirmwareVersion();

        Task TurnOnLed();

        Task TurnOffLed();

        Task SetLedColor(Color color);

        Task SetLedBrightness(int brightness);

        void EnableBrightnessSensor();

        void DisableBrightnessSensor();

        bool IsBrightnessSensorActive();

        double GetScreenBrightness();

        void EnableDistanceSensor();

        void DisableDistanceSensor();

        void SetScreenOffTimeout(int timeout);

        void SetDistanceOffSet(int milimeter);

        /// <summary>
        /// The distance sensor has separate checks for whether it is available and whether it is
        /// active. The brightness sensor has both as well, while the air sensor has only an
        /// availability check.
        /// </summary>
        bool IsDistanceSensorActive();

        bool IsDistanceSensorAvailable();

        bool IsAirSensorAvailable();

        /// <summary>
        /// Indicates if the device supports brightness sensor functionality.
        /// </summary>
        bool IsBrightnessSensorAvailable();

        AirValue GetCO2Value();

        /// <summary>
        /// Returns the set of hardware parts as EDevice values.
        /// </summary>
        ICollection<EDevice> AvailablePanelDevices();

        LedInfo GetLedInformations();

        BrightnessInfo GetBrightnessInformations();

        DistanceInfo GetDistanceInformations();

        AppInfo GetAppInfo();
    }
}
