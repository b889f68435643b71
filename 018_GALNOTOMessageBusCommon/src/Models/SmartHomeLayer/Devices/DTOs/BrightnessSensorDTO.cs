/*
 * Maps a KnxBrightnessSensor to a transfer object carrying its single feedback group address and
 * its Value, after the base constructor has read the same device.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class BrightnessSensorDTO : SmartHomeDeviceDTO
{
    public EDeviceFamily DeviceFamilyType;
    #region Properties

    public string FeedbackAddress { get; set; }

    #endregion

    #region constructors

    public BrightnessSensorDTO(){}
    
    public BrightnessSensorDTO(KnxBrightnessSensor viewDevice) : base(viewDevice)
    {
        // FeedbackDatapoint is read without ?., so a sensor that lacks it throws
        // NullReferenceException.
        FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
        Value = viewDevice.Value;
    }

    #endregion
}
