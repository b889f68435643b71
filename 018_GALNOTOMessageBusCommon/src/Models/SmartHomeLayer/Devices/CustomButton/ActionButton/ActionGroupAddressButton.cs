/*
 * Models an action button that writes one integer to a bus group address, sending it as a scene
 * telegram when the write datapoint has a scene type. Scene numbers are held one-based for users
 * and are shifted down by one before sending, both in Execute and in ExecuteKnxSceneOverwrite.
 * ExecuteKnxSceneOverwrite acts only for the scene-number type and wraps the number in a TIME(...)
 * string. Both methods look up the write datapoint from Datapoints by role on each call. Value is
 * a fresh ActionButtonValue created by each constructor rather than read from the DTO.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public class ActionGroupAddressButton : ActionButtonDevice
    {
        private ITelegramsSender telegramsSender;
        /// <summary>
        /// Decrements number by one because the scene structure is forced to be one-indexed
        /// </summary>
        private int knxSceneOverwriteValue = -1;
        public ActionGroupAddressButton(ITelegramsSender telegramsSender)
        {
            Value = new ActionButtonValue();
            Type = EActionButtonType.GroupAddress;
            this.telegramsSender = telegramsSender;
        }

        public ActionGroupAddressButton(
            ActionGroupAddressButtonDTO deviceDTO,
            ITelegramsSender telegramsSender,
            List<DeviceDatapoint> datapoints) : base(deviceDTO)
        {
            Value = new ActionButtonValue();
            Type = deviceDTO.Type;
            this.telegramsSender = telegramsSender;
            GroupAddressValue = deviceDTO.GroupAddressValue;
            Datapoints = datapoints;
        }

        [Newtonsoft.Json.JsonIgnore]
        public DeviceDatapoint WriteDatapoint => Datapoints.Single(dp =>
           dp.DatapointRole == EDatapointRole.ReadWrite || dp.DatapointRole == EDatapointRole.WriteOnly);

        /// <summary>
        /// A ReadWrite datapoint counts as both the write and the feedback datapoint here.
        /// SingleOrDefault throws if a ReadOnly and a ReadWrite datapoint are both present, and
        /// returns null if neither is.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DeviceDatapoint FeedbackDatapoint => Datapoints
            .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadOnly || dp.DatapointRole == EDatapointRole.ReadWrite);

        public int GroupAddressValue { get; set; }

        public ActionButtonValue Value { get; }

        public List<DeviceDatapoint> Datapoints { get; set; }

        public override bool Execute()
        {
            // Only type IDs in Constants.SceneDatapointTypeIds take the shifted scene path; any
            // other type skips to the final send with GroupAddressValue unchanged.
            if (Constants.SceneDatapointTypeIds.Contains(WriteDatapoint.DatapointType.ID))
            {
                //Overwrite scene number
                string sceneExecute;
                switch (WriteDatapoint.DatapointType.ID)
                {
                    case Constants.DatapointTypeId_18_001:
                        {
                            // The KNX scenes count from 0 to 63 (according to standardization). 
                            // However end users will see and handle the scenes from 1 to 64. 
                            // Therefore the API increments values conveniently for the user. 
                            // When executing scenes reduce the value by 1 so KNX will handle it correctly. 
                            sceneExecute = (GroupAddressValue - 1).ToString();
                            break;
                        }
                    // Applies the same one-step shift inside a TIME(...,999) expression prefixed
                    // with the type ID, so a GroupAddressValue of 5 is sent as the type ID
                    // followed by +TIME(4,999).
                    case Constants.DatapointTypeId_18_suba:
                        {
                            sceneExecute = $"{Constants.DatapointTypeId_18_suba}+TIME({(GroupAddressValue - 1).ToString()},999)";
                            break;
                        }
                    // A scene type ID that is listed in SceneDatapointTypeIds but not matched by
                    // either case returns false and sends nothing.
                    default:
                        {
                            return false;
                        }
                }

                return telegramsSender.SendCommand(WriteDatapoint.GroupAddress, sceneExecute, WriteDatapoint.DatapointType.ID, KnxCommandType.Write);
            }

            // Non-scene types get the raw number, so 5 is sent as "5".
            return telegramsSender.SendCommand(WriteDatapoint.GroupAddress, GroupAddressValue.ToString(), WriteDatapoint.DatapointType.ID, KnxCommandType.Write);
        }

        /// <summary>
        /// Sends only when the write datapoint has the scene-number type, otherwise returns false
        /// without sending. Adding knxSceneOverwriteValue (-1) gives the same one-based to
        /// zero-based shift as Execute, so a value of 1 is written as TIME(0,999).
        /// </summary>
        public bool ExecuteKnxSceneOverwrite()
        {
            if (WriteDatapoint.DatapointType.ID.Equals(Constants.SceneNumberDatapointTypeId))
            {
                //Overwrite scene number relative to above function to align with KNX Specifications.
                var sceneWrite = $"{Constants.SceneNumberDatapointTypeId}+TIME({(GroupAddressValue + knxSceneOverwriteValue).ToString()},999)";
                return telegramsSender.SendCommand(WriteDatapoint.GroupAddress, sceneWrite, WriteDatapoint.DatapointType.ID, KnxCommandType.Write);
            }
            return false;
        }
    }
}
