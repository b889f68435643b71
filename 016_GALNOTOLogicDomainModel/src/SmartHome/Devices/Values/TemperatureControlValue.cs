/*
 * Holds a temperature controller's state. Setpoint and actual temperature are always present,
 * while the heating, cooling and HVAC mode fields are optional.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class TemperatureControlValue : IDeviceValue
{
    public double SetpointTemperature { get; set; }
    public double ActualTemperature { get; set; }
    /// <summary>
    /// These are nullable so a device can leave them unreported, and null means something different
    /// from false.
    /// </summary>
    public bool? IsHeating { get; set; }
    public bool? IsCooling { get; set; }
    public EHvacMode? HvacMode { get; set; }
    
    public override string? ToString()
    {
        string result = $"TemperatureControlValue(SetpointTemperature = {SetpointTemperature}, ActualTemperature = {ActualTemperature}";
        
        // Optional parts are appended only when they have a value. For example, with IsHeating =
        // true and the others null, the result is the base text followed by ", IsHeating = True".
        if (IsHeating.HasValue)
            result += $", IsHeating = {IsHeating}";
        
        if (IsCooling.HasValue)
            result += $", IsCooling = {IsCooling}";
        
        if (HvacMode.HasValue)
            result += $", HvacMode = {HvacMode}";
        
        return result;
    }
}
