namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

/// <summary>
/// Class represents the values on the Energy Sensor.
/// </summary>
public class EnergySensorValue : IDeviceValue
{
    /// <summary>
    /// ToString prints the figure with the current culture's number format.
    /// </summary>
    public double Figure { get; set; }

    public override string ToString()
    {
        return
            $"Figure: {Figure}\n";
    }
}
