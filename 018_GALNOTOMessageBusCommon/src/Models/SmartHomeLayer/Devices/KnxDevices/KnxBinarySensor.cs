/*
 * Models a KNX binary sensor that tracks one boolean value from its feedback group address and
 * raises a change notification when the value flips. It is built either from a name and an
 * existing feedback datapoint, or from a DTO that also copies labels, colors and icon ids and adds
 * a switch-type feedback datapoint. A static check decides whether a project function qualifies as
 * a binary sensor.
 */
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using System.Linq;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public class KnxBinarySensor : KnxSensor, IBinarySensor
    {
        /// <summary>
        /// Datapoint type IDs accepted by IsBinarySensor; a function matches if any of its
        /// datapoints carries one of these.
        /// </summary>
        public static readonly string[] BinarySensorIdentifiers = new string[] {
            "DPT-1.005",
            "DPT-1.009",
            "DPT-1.015",
            "DPT-1.016",
            "DPT-1.017",
        };

        private readonly BinarySensorValue value;

        public string ZeroDescriptor { get; set; } = "zero";
        public string OneDescriptor { get; set; } = "ein";

        #region ctor

        private KnxBinarySensor() { }

        public KnxBinarySensor(string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.BinarySensor, name, feedbackDatapoint, telegramsSender)
        {
            value = new BinarySensorValue();
        }

        public KnxBinarySensor(DTOs.BinarySensorDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            value = new BinarySensorValue();
            ZeroDescriptor = dto.ZeroDescriptor;
            OneDescriptor = dto.OneDescriptor;
            ZeroColor = dto.ZeroColor;
            OneColor = dto.OneColor;
            ZeroShlIconId = dto.ZeroShlIconId;
            OneShlIconId = dto.OneShlIconId;
            Datapoints.Add(new DeviceDatapoint(dto.FeedbackAddress, new TaldaLor.API.Model.DatapointTypes.DPTSwitch(), true, true, EDatapointRole.BinaryFeedback));
        }
        #endregion
        #region static method
        public static bool IsBinarySensor(EpdFunction function)
        {
            // True only when at least one datapoint has a listed type, both transmit and write
            // flags set, and at least one group address; an empty Datapoints list yields false.
            return function.Datapoints.Any(dp => BinarySensorIdentifiers.Contains(dp.DatapointType.ID) && dp.TransmitFlag && dp.WriteFlag && dp.GroupAddresses.Count > 0);
        }

        #endregion

        public string ZeroColor { get; set; }

        public string OneColor { get; set; }

        public int? ZeroShlIconId { get; set; }

        public int? OneShlIconId { get; set; }

        public BinarySensorValue Value => value;


        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Telegrams for other group addresses are ignored; the destination bytes are compared
            // in order against the parsed feedback address.
            if (telegram.DestinationAddress.SequenceEqual(TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress(FeedbackDatapoint.GroupAddress)))
            {
                FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Only the first decoded value is used; a null result leaves the stored value
                // untouched.
                var d = FeedbackDatapoint.DatapointType?.GetData()[0];

                if (d != null)
                {
                    // The notification fires only on an actual change, so a repeated identical
                    // telegram raises no event.
                    if (d != Value.BinaryValue)
                    {
                        value.BinaryValue = d.Value;
                        OnValueChanged("Value");
                    }
                }
            }
        }

        public override EDeviceGroupType DeviceGroupType { get => EDeviceGroupType.Sensors; }
    }
}
