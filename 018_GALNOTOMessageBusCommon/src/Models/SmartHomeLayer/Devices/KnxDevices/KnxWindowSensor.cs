/*
 * Models a window contact that files its datapoints by role and turns incoming group telegrams
 * into a WindowSensorValue. Datapoints come either from caller-supplied objects, which have their
 * role overwritten, or from a DTO's address strings, which are built as DPTSwitch datapoints.
 * HandleTelegram takes the lowest bit of the last payload byte and stores it in a cached open or
 * tilted flag or in the lock state. It then raises a change notification for Value. Execute writes
 * 1 or 0 to the locking write datapoint and returns false when that datapoint is absent.
 */
using System.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>
    /// Window contact: open/closed and tilted feedback (DPT 1.001, 1 = open / tilted) and an optional
    /// locking switch.
    /// </summary>
    public class KnxWindowSensor : KnxDevice, IWindowSensor
    {
        /// <summary>
        /// Any null argument is skipped by AddWithRole, so the device carries only the roles it was
        /// given. The role of each object passed in is overwritten, whatever it held before.
        /// </summary>
        public KnxWindowSensor(string name, DeviceDatapoint openClosedFeedbackDatapoint, DeviceDatapoint tiltedFeedbackDatapoint, DeviceDatapoint lockingWriteDatapoint,
                               DeviceDatapoint lockingFeedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.WindowSensor, name, telegramsSender)
        {
            Value = new WindowSensorValue();
            AddWithRole(openClosedFeedbackDatapoint, EDatapointRole.WindowOpenClosedFeedback);
            AddWithRole(tiltedFeedbackDatapoint, EDatapointRole.WindowTiltedFeedback);
            AddWithRole(lockingWriteDatapoint, EDatapointRole.WindowLockingWrite);
            AddWithRole(lockingFeedbackDatapoint, EDatapointRole.WindowLockingFeedback);
        }

        /// <summary>
        /// Descriptors and colours are copied as given. The open/closed feedback is added without
        /// an address check. Tilted needs a non-empty address. Both locking datapoints need a
        /// non-empty address and IsWindowLockingEnabled as well.
        /// </summary>
        public KnxWindowSensor(WindowSensorDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Value = new WindowSensorValue();
            OpenDescriptor = dto.OpenDescriptor;
            ClosedDescriptor = dto.ClosedDescriptor;
            TiltedDescriptor = dto.TiltedDescriptor;
            OpenColor = dto.OpenColor;
            ClosedColor = dto.ClosedColor;
            TiltedColor = dto.TiltedColor;
            // Feedback datapoints pass true for both boolean arguments and the locking write
            // passes false for both. RGBLightDatapoints.Add follows the same pattern with its
            // feedback flag.
            Datapoints.Add(new DeviceDatapoint(dto.OpenClosedFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.WindowOpenClosedFeedback));
            if (!string.IsNullOrEmpty(dto.TiltedFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(dto.TiltedFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.WindowTiltedFeedback));
            if (dto.IsWindowLockingEnabled && !string.IsNullOrEmpty(dto.LockingWriteAddress))
                Datapoints.Add(new DeviceDatapoint(dto.LockingWriteAddress, new DPTSwitch(), false, false, EDatapointRole.WindowLockingWrite));
            if (dto.IsWindowLockingEnabled && !string.IsNullOrEmpty(dto.LockingFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(dto.LockingFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.WindowLockingFeedback));
        }

        /// <summary>
        /// Returns without adding anything on null, so the role properties below then yield null
        /// for that role.
        /// </summary>
        private void AddWithRole(DeviceDatapoint datapoint, EDatapointRole role)
        {
            if (datapoint == null)
                return;
            datapoint.DatapointRole = role;
            Datapoints.Add(datapoint);
        }

        /// <summary>
        /// Each role property scans Datapoints on every read and returns the first match, or null.
        /// JsonIgnore keeps these derived views out of serialized output.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint OpenClosedFeedbackDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowOpenClosedFeedback);

        [JsonIgnore]
        public DeviceDatapoint TiltedFeedbackDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowTiltedFeedback);

        [JsonIgnore]
        public DeviceDatapoint LockingWriteDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowLockingWrite);

        [JsonIgnore]
        public DeviceDatapoint LockingFeedbackDatapoint => Datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowLockingFeedback);

        public WindowSensorValue Value { get; }

        public string OpenDescriptor { get; set; }
        public string ClosedDescriptor { get; set; }
        public string TiltedDescriptor { get; set; }
        public string OpenColor { get; set; }
        public string ClosedColor { get; set; }
        public string TiltedColor { get; set; }

        /// <summary>
        /// Depends only on the write datapoint. A DTO with locking enabled but an empty
        /// LockingWriteAddress reads false here, even if a locking feedback was added.
        /// </summary>
        public bool IsWindowLockingEnabled => LockingWriteDatapoint != null;

        /// <summary>
        /// Open and tilted arrive on separate telegrams, so each is cached here to combine with the
        /// other. Both start false, which means Closed until a telegram says otherwise.
        /// </summary>
        private bool isOpen;
        private bool isTilted;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Windows;

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // DPT 1 values sit in the lowest bit, so only that bit of the final payload byte is
            // used.
            bool bit = (telegram.Payload[telegram.Payload.Length - 1] & 0x01) == 1;
            // The checks run in order and the first datapoint whose address matches wins. Matches
            // also decodes the payload into that datapoint's type. A telegram matching none of
            // them leaves the state untouched and raises nothing.
            if (Matches(telegram, OpenClosedFeedbackDatapoint))
                isOpen = bit;
            else if (Matches(telegram, TiltedFeedbackDatapoint))
                isTilted = bit;
            else if (Matches(telegram, LockingFeedbackDatapoint))
            {
                // The lock state does not affect WindowStatus, so the code notifies and returns
                // before the status is recomputed.
                Value.IsWindowLocked = bit;
                OnValueChanged(nameof(Value));
                return;
            }
            else
                return;
            // Tilted wins over open: a tilted window also reports its contact open.
            Value.WindowStatus = isTilted ? EWindowSensorStatus.Tilted : isOpen ? EWindowSensorStatus.Open : EWindowSensorStatus.Closed;
            // Example: isOpen is true and a tilted telegram carries 1, so the status becomes
            // Tilted. A later tilted 0 gives Open, and an open/closed 0 after that gives Closed.
            OnValueChanged(nameof(Value));
        }

        /// <summary>
        /// Compares the destination bytes with the parsed group address of the datapoint. A null
        /// datapoint, meaning that role is absent, never matches.
        /// </summary>
        private static bool Matches(BelriniaTelegram telegram, DeviceDatapoint datapoint)
        {
            if (datapoint == null || !telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(datapoint.GroupAddress)))
                return false;
            datapoint.DatapointType?.HandleTelegram(telegram.Payload);
            return true;
        }

        /// <summary>
        /// Only the locking actions are handled. Without a locking write datapoint, every command
        /// returns false without sending anything.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            if (LockingWriteDatapoint == null)
                return false;
            switch (command.Action)
            {
                case EAction.WindowLockingOn:
                    // The value goes out as text together with the datapoint's type ID. The result
                    // is whatever the sender returns.
                    return telegramsSender.SendCommand(LockingWriteDatapoint.GroupAddress, "1", LockingWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                case EAction.WindowLockingOff:
                    return telegramsSender.SendCommand(LockingWriteDatapoint.GroupAddress, "0", LockingWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                default:
                    return false;
            }
        }
    }
}
