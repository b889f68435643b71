/*
 * Device value for a blind's position, printed as "Down: True" or "Down: False".
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class UpDownBlindValue : IDeviceValue
    {
        public bool IsDown { get; set; }

        public override string ToString()
        {
            return $"Down: {IsDown}";
        }
    }
}
