/*
 * Maps a KnxBinarySensor onto a transfer object that carries a label, a colour and an optional
 * icon id for each of the two states, plus the sensor's Value. The base ViewSingleDTO constructor
 * runs first with the same sensor.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class BinarySensorDTO : ViewSingleDTO
{
    #region Properties

    /// <summary>
    /// The "False" and "True" labels only apply on the parameterless path. The mapping constructor
    /// overwrites both with the sensor's values, even when those are null.
    /// </summary>
    public string ZeroDescriptor { get; set; } = "False";

    public string OneDescriptor { get; set; } = "True";

    public string ZeroColor { get; set; }

    public string OneColor { get; set; }
    
    public int? ZeroShlIconId { get; set; }
    
    public int? OneShlIconId { get; set; }

    #endregion

    #region constructors

    public BinarySensorDTO()
    {
        Value = new BinarySensorValue();
    }

    public BinarySensorDTO(KnxBinarySensor binarySensor) : base(binarySensor)
    {
        ZeroDescriptor = binarySensor.ZeroDescriptor;
        OneDescriptor = binarySensor.OneDescriptor;
        ZeroColor = binarySensor.ZeroColor;
        OneColor = binarySensor.OneColor;
        ZeroShlIconId = binarySensor.ZeroShlIconId;
        OneShlIconId = binarySensor.OneShlIconId;
        Value = binarySensor.Value;
    }

    #endregion
}
