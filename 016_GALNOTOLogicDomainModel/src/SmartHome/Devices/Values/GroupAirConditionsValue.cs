using System.Collections.Generic;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

/// <summary>
/// The three lists are separate, and nothing keeps their lengths or order aligned.
/// </summary>
public class GroupAirConditionsValue : IDeviceValue
{
    public IEnumerable<double> SetPointTemperatureValues { get; set; }

    /// <summary>
    /// A list of ActualTemperature values for each HVAC-Group-device
    /// </summary>
    public IEnumerable<double> ActualTemperatureValues { get; set; }

    /// <summary>
    ///  A list of HvacContrMode values for each HVAC-Group-device
    /// </summary>
    public IEnumerable<EHvacContrMode> HvacContrModeValues { get; set; }

    /// <summary>
    /// Constructor initializes the temperature list values for all the different hvac- group devices.
    /// </summary>
    public GroupAirConditionsValue()
    {
        // Starts with empty lists so ToString and enumeration work before any values are assigned.
        SetPointTemperatureValues = new List<double>();
        ActualTemperatureValues = new List<double>();
        HvacContrModeValues = new List<EHvacContrMode>();
    }

    /// <summary>
    /// Joins each list with commas on one line; an empty list leaves its label with nothing after
    /// it. Setting a list to null later makes string.Join throw.
    /// </summary>
    public override string ToString()
    {
        return $"SetPointTemperatureValues: {string.Join(", ", SetPointTemperatureValues)}, " +
               $"ActualTemperatureValues: {string.Join(", ", ActualTemperatureValues)}, " +
               $"HvacContrModeValues: {string.Join(", ", HvacContrModeValues)}";
    }
}
