namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Marker of the value classes of the devices.
    /// </summary>
    public interface IDeviceValue
    {
    }
}
