
/*
 * Holds one air-conditioning reading as settable properties that implement IDeviceValue, and
 * renders them as text. The class does not validate the fields or link them to each other, so
 * callers set each one on its own.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class AirConditioningValue : IDeviceValue
{
    public bool IsOn { get; set; }
    /// <summary>
    /// Nullable, so the mode can stay unset, and ToString then shows an empty value after the
    /// label.
    /// </summary>
    public EHvacContrMode? HvacContrMode { get; set; }
    public int FanSpeed { get; set; }
    public int VanesPosition { get; set; }
    public double Temperature { get; set; }
    public double ActualTemperature { get; set; }
    public bool IsErrorActive { get; set; }
    public string ErrorMessage { get; set; }
    public double InternalProbeTemperature { get; set; }
    public double ExternalProbeTemperature { get; set; }
    public double OperationHours { get; set; }
    public bool? IsHeating { get; set; }
    public bool? IsCooling { get; set; }

    public override string ToString()
    {
        // Writes one "Name: value" line per property in declaration order, each ending in a
        // newline, so the result ends with a trailing newline.
        return
            $"IsOn: {IsOn}\n" +
            $"HvacContrMode: {HvacContrMode}\n" +
            $"FanSpeed: {FanSpeed}\n" +
            $"VanesPosition: {VanesPosition}\n" +
            $"Temperature: {Temperature}\n" +
            $"ActualTemperature: {ActualTemperature}\n" +
            $"IsErrorActive: {IsErrorActive}\n" +
            $"ErrorMessage: {ErrorMessage}\n" +
            $"InternalProbeTemperature: {InternalProbeTemperature}\n" +
            $"ExternalProbeTemperature: {ExternalProbeTemperature}\n" +
            $"OperationHours: {OperationHours}\n" +
            $"IsHeating: {IsHeating}\n" +
            $"IsCooling: {IsCooling}\n";
    }
}
