/*
 * Maps a KnxBlind into a transfer object holding the group addresses of its up/down, step,
 * position and motion datapoints, together with its Value. The base SmartHomeDeviceDTO constructor
 * reads the same blind first.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class BlindDTO : SmartHomeDeviceDTO
{
    public EDeviceFamily DeviceFamilyType;
    #region Properties

    public string UpDownWriteAddress { get; set; }
    
    public string StepWriteAddress { get; set; }

    public string PositionWriteAddress { get; set; }

    public string PositionFeedbackAddress { get; set; }
    
    public string MotionFeedbackAddress { get; set; }

    #endregion

    #region constructors

    public BlindDTO()
    {
        Value = new BlindValue();
    }

    public BlindDTO(KnxBlind blind) : base(blind)
    {
        // The up/down and step datapoints must be present, since they are read without a null
        // check. The position datapoints may be missing and then give null.
        UpDownWriteAddress = blind.UpDownWriteDatapoint.GroupAddress;
        StepWriteAddress = blind.StepWriteDatapoint.GroupAddress;
        PositionWriteAddress = blind.PositionWriteDatapoint?.GroupAddress;
        PositionFeedbackAddress = blind.PositionFeedbackDatapoint?.GroupAddress;
        // This explicit check has the same effect as ?.: without a motion datapoint,
        // MotionFeedbackAddress stays null.
        if (blind.MotionFeedbackDatapoint != null)
        {
            MotionFeedbackAddress = blind.MotionFeedbackDatapoint.GroupAddress;
        }

        Value = blind.Value;
    }

    #endregion
}
