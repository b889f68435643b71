/*
 * Window sensor value combining an optional status enum with a lock flag.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class WindowSensorValue : IDeviceValue
    {
        public EWindowSensorStatus? WindowStatus { get; set; }
        public bool IsWindowLocked { get; set; }

        public override string ToString()
        {
            // The two parts are joined with no separator, so a null status and no lock give
            // "Window: Lock: False".
            return $"Window: {WindowStatus}" +
                   $"Lock: {IsWindowLocked}";
        }
    }
}
