/*
 * Links a window sensor reported by a plugin to KNX group addresses, in both directions. The
 * constructor turns each non-empty address into a datapoint with its own role, and the role-based
 * properties find that datapoint in Datapoints. HandleValueChanged takes the plugin's JSON state,
 * stores changes in Value, raises a change notification and writes the matching feedback telegrams
 * through telegramsSender. HandleTelegram works the other way: a telegram on the locking write
 * address is decoded and passed to Execute as a lock or unlock action.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Interfaces;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    /// <summary>
    /// Class Plugin Window sensor
    /// </summary>
    public class PluginWindowSensor : PluginDevice, IWindowSensor, IKNXTelegramHandle
    {
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public WindowSensorValue Value { get; }

        /// <summary>
        /// Gets or sets a value indicating whether locking is active.
        /// </summary>
        /// <value><c>true</c> if locking is active; otherwise, <c>false</c>.</value>
        public bool IsLockingActive { get; set; }

        /// <summary>
        /// Filled on first read of the property below. While no datapoint has this role it stays
        /// null, so the lookup runs again on every read. SingleOrDefault throws if Datapoints ever
        /// holds two datapoints with the same role.
        /// </summary>
        private DeviceDatapoint openClosedFeedbackDatapoint;

        /// <summary>
        /// Gets the open/closed feedback datapoint.
        /// </summary>
        /// <value>The open/closed feedback datapoint.</value>
        public DeviceDatapoint OpenClosedFeedbackDatapoint => openClosedFeedbackDatapoint ??= (Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowOpenClosedFeedback));

        private DeviceDatapoint tiltedFeedbackDatapoint;

        /// <summary>
        /// Gets the tilted feedback datapoint.
        /// </summary>
        /// <value>The tilted feedback datapoint.</value>
        public DeviceDatapoint TiltedFeedbackDatapoint => tiltedFeedbackDatapoint ??= (Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowTiltedFeedback));

        /// <summary>
        /// The write datapoint carries locking commands in from KNX, while the feedback datapoint
        /// below carries the lock state out to KNX.
        /// </summary>
        private DeviceDatapoint lockingWriteDatapoint;

        /// <summary>
        /// Gets the locking write datapoint.
        /// </summary>
        /// <value>The locking write datapoint.</value>
        public DeviceDatapoint LockingWriteDatapoint => lockingWriteDatapoint ??= (Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowLockingWrite));

        private DeviceDatapoint lockingFeedbackDatapoint;

        /// <summary>
        /// Gets the locking feedback datapoint.
        /// </summary>
        /// <value>The locking feedback datapoint.</value>
        public DeviceDatapoint LockingFeedbackDatapoint => lockingFeedbackDatapoint ??= (Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WindowLockingFeedback));

        /// <summary>
        /// Gets or sets the datapoints.
        /// </summary>
        /// <value>The datapoints.</value>
        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// Used by HandleValueChanged to write feedback telegrams onto the bus.
        /// </summary>
        private ITelegramsSender telegramsSender;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginWindowSensor"/> class.
        /// </summary>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="iconId">The icon identifier.</param>
        /// <param name="openClosedFeedbackAddress">The open/closed feedback group address.</param>
        /// <param name="tiltedFeedbackAddress">The tilted feedback group address.</param>
        /// <param name="lockingWriteAddress">The locking write group address.</param>
        /// <param name="lockingFeedbackAddress">The locking feedback group address.</param>
        /// <param name="pluginCommunication">The plugin communication.</param>
        /// <param name="telegramsSender">The telegrams sender.</param>
        public PluginWindowSensor(Guid deviceId, string name, int iconId, string openClosedFeedbackAddress, string tiltedFeedbackAddress, string lockingWriteAddress, string lockingFeedbackAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
        {
            this.Id = deviceId;
            this.DeviceType = EDeviceType.WindowSensor;
            this.Value = new WindowSensorValue();

            this.telegramsSender = telegramsSender;

            this.IconId = iconId;

            this.Name = name;

            this.Datapoints = new List<DeviceDatapoint>();

            // A null or empty address adds no datapoint, so the matching property returns null and
            // its feedback is skipped.
            if (!string.IsNullOrEmpty(openClosedFeedbackAddress))
                this.Datapoints.Add(new DeviceDatapoint(openClosedFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.WindowOpenClosedFeedback));

            if (!string.IsNullOrEmpty(tiltedFeedbackAddress))
                this.Datapoints.Add(new DeviceDatapoint(tiltedFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.WindowTiltedFeedback));

            // Either locking address on its own turns IsLockingActive on. With neither, lock
            // changes from the plugin are ignored in HandleValueChanged.
            if (!string.IsNullOrEmpty(lockingWriteAddress))
            {
                this.IsLockingActive = true;
                this.Datapoints.Add(new DeviceDatapoint(lockingWriteAddress, new DPTSwitch(), true, true, EDatapointRole.WindowLockingWrite));
            }

            if (!string.IsNullOrEmpty(lockingFeedbackAddress))
            {
                this.IsLockingActive = true;
                this.Datapoints.Add(new DeviceDatapoint(lockingFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.WindowLockingFeedback));
            }
        }

        /// <summary>
        /// Handles the telegram.
        /// </summary>
        /// <param name="telegram">The telegram.</param>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
            // Telegrams only matter here when a locking write address is configured; all other
            // telegrams are ignored.
            if (LockingWriteDatapoint != null)
            {
                // Compares the raw destination address bytes with the configured address string
                // after it is parsed to the same form.
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(LockingWriteDatapoint.GroupAddress)))
                {
                    // The payload must be loaded into the datapoint type before GetValue on the
                    // next line can read the new switch state.
                    LockingWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                    var isOn = ((DPTSwitch)LockingWriteDatapoint.DatapointType).GetValue() == DPTSwitchValues.On;

                    // Turns the bus command into a device action for this sensor. For example, a
                    // payload that decodes to On gives WindowLockingOn.
                    Execute(new SmartHomeCommandModel
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.Action,
                        Action = isOn ? EAction.WindowLockingOn : EAction.WindowLockingOff
                    });
                }
            }
        }

        /// <summary>
        /// Handles the value changed.
        /// </summary>
        /// <param name="deviceValue">The device value.</param>
        public override void HandleValueChanged(JToken deviceValue)
        {
            // deviceValue is the plugin's JSON state. It is read into a new object and compared
            // field by field with the stored Value.
            var windowSensorValue = deviceValue.ToObject<WindowSensorValue>();

            // Feedback is written only when the status changes, so a repeated status sends no
            // telegrams.
            if (Value.WindowStatus != windowSensorValue.WindowStatus)
            {
                Value.WindowStatus = windowSensorValue.WindowStatus;

                OnValueChanged(nameof(Value));

                // The open/closed address gets 1 only for Open. Tilted counts as closed and gets
                // 0. A status outside the three cases sends nothing.
                if (OpenClosedFeedbackDatapoint != null)
                {
                    switch (Value.WindowStatus)
                    {
                        case EWindowSensorStatus.Closed:
                            telegramsSender.SendCommand(OpenClosedFeedbackDatapoint.GroupAddress, "0", OpenClosedFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                            break;
                        case EWindowSensorStatus.Tilted:
                            telegramsSender.SendCommand(OpenClosedFeedbackDatapoint.GroupAddress, "0", OpenClosedFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                            break;
                        case EWindowSensorStatus.Open:
                            telegramsSender.SendCommand(OpenClosedFeedbackDatapoint.GroupAddress, "1", OpenClosedFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                            break;
                    }
                }

                // The tilted address gets 0 only for Closed, and 1 for both Tilted and Open. For
                // example, going from Closed to Tilted writes 0 to open/closed and 1 to tilted.
                if (TiltedFeedbackDatapoint != null)
                {
                    switch (Value.WindowStatus)
                    {
                        case EWindowSensorStatus.Closed:
                            telegramsSender.SendCommand(TiltedFeedbackDatapoint.GroupAddress, "0", TiltedFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                            break;
                        case EWindowSensorStatus.Tilted:
                            telegramsSender.SendCommand(TiltedFeedbackDatapoint.GroupAddress, "1", TiltedFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                            break;
                        case EWindowSensorStatus.Open:
                            telegramsSender.SendCommand(TiltedFeedbackDatapoint.GroupAddress, "1", TiltedFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                            break;
                    }
                }
            }

            // Without a locking address, IsWindowLocked is never copied and keeps its initial
            // value.
            if (IsLockingActive && Value.IsWindowLocked != windowSensorValue.IsWindowLocked)
            {
                Value.IsWindowLocked = windowSensorValue.IsWindowLocked;

                // If both the status and the lock state change, OnValueChanged fires twice in one
                // call.
                OnValueChanged(nameof(Value));

                if (LockingFeedbackDatapoint != null)
                {
                    // The lock state is sent as the text "1" or "0", together with the datapoint
                    // type's ID, like the status feedback above.
                    telegramsSender.SendCommand(LockingFeedbackDatapoint.GroupAddress, Value.IsWindowLocked ? "1" : "0", LockingFeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
                }
            }
        }

        /// <summary>
        /// Gets the group of the device.
        /// </summary>
        /// <value>The device group.</value>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Windows;
    }
}
