/*
 * Models a configurable button device whose behaviour comes from a list of action buttons built
 * from DTOs. The DTO constructor turns each action-button DTO into a group-address, dynamic-value,
 * logic-action or logic-state button, and fills the shared Datapoints list that the KNX-backed
 * buttons receive. Execute picks the first or last action button according to the command, then
 * updates the on state when every button is a logic-state button. HandleTelegram matches incoming
 * telegrams against each button's feedback addresses and writes the decoded values back into Value
 * or into the button, raising change notifications.
 */
using System;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.Project;
using System.Linq;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using TaldaLor.Crypto.RestClient;
using TaldaLor.API.Model;
using TaldaLor.API;
using TaldaLor.Common.GroupAddress;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton
{
    /// <summary>
    /// Represents a Custom Button device with actions linked to KNX actions and/or logic states.
    /// </summary>
    public class CustomButtonDevice : SmartHomeDevice, IKNXTelegramHandle
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<CustomButtonDevice>();

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Others;
        /// <summary>
        /// Filled once per instance from the API's supported list. GetActionButtonByType searches
        /// it by datapoint id to build the dynamic-value button's datapoints.
        /// </summary>
        private List<SupportedDPT> supportedDatapointTypes = TaldaLorAPI.GetSupportedDatapointTypes().ToList();

        private static readonly string KNXSceneDataPoiunts = "17.001-SceneNumber 18.001-SceneControl 229.001-SceneInfo 234.001-SceneConfig";

        /// <summary>
        /// Gets or sets the type of custom button.
        /// </summary>
        public ECustomButtonType Type { get; set; }

        public CustomButtonDevice(string name) : base(EDeviceType.CustomButton, name)
        {
            ActionButtons = new List<ActionButtonDevice>();
            Datapoints = new List<DeviceDatapoint>();
            Value = new ActionButtonValue();
        }

        /// <summary>
        /// Datapoints is created before the action buttons are built, because GetActionButtonByType
        /// adds to it while each DTO is converted. A null ActionButtons list on the DTO leaves the
        /// device with an empty button list.
        /// </summary>
        public CustomButtonDevice(CustomButtonDTO deviceDTO, ITelegramsSender telegramsService, RestClientCrypto logicClient, DatapointTypeDTO writeAddressDatapointDTO) : base(deviceDTO)
        {
            Datapoints = new List<DeviceDatapoint>();
            Type = deviceDTO.Type;
            ActionButtons = new List<ActionButtonDevice>();
            deviceDTO.ActionButtons?.ForEach(ab => ActionButtons.Add(GetActionButtonByType(ab, telegramsService, logicClient, writeAddressDatapointDTO)));

            Value = new ActionButtonValue();
        }

        /// <summary>
        /// Gets or sets the list of action buttons.
        /// </summary>
        public List<ActionButtonDevice> ActionButtons { get; set; }
        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// Routes the command to the first or last action button and returns whether it succeeded.
        /// The on state is then updated through HandleLogicStateChange, except for SaveSceneConfig,
        /// which returns directly.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            bool executionSuccessful = false;
            // The `as` cast yields null when the first button is not a dynamic-value button, so
            // the slider update below is skipped for every other kind of button.
            ActionDynamicValueButton d = ActionButtons.First() as ActionDynamicValueButton;

            if (d != null)
            {
                // Runs for any action, before the switch. The command parameter therefore becomes
                // the slider value even when the action is On or Off.
                d.Value = Convert.ToDouble(command.Parameter);
                OnValueChanged("Value");
            }

            switch (command.Action)
            {
                // On and Off send nothing here; they only count as successful, so
                // HandleLogicStateChange can set IsOn directly.
                case EAction.On:
                case EAction.Off:
                    executionSuccessful = true;
                    break;

                case EAction.ExecuteCustomButtonAction:
                    executionSuccessful = ActionButtons.First().Execute();
                    break;

                case EAction.ExecuteLogicActionLower:
                    executionSuccessful = ActionButtons.Last().Execute();
                    break;

                // Only a group-address first button supports the scene overwrite. The result is
                // returned without touching the logic state.
                case EAction.SaveSceneConfig:
                    return (ActionButtons.First() as ActionGroupAddressButton).ExecuteKnxSceneOverwrite();

                case EAction.Scene:
                case EAction.SetSceneNumber:
                case EAction.ExecuteSceneConfig:
                default:
                    log.Error($"ActionType {command.Action} not yet supported");
                    executionSuccessful = false;
                    break;
            }

            HandleLogicStateChange(command.Action, executionSuccessful);
            return executionSuccessful;
        }

        public ActionButtonValue Value { get; private set; }

        /// <summary>
        /// Handles the logic state change for the custom button device.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="successfullyExecuted">if set to <c>true</c> [successfully executed].</param>
        private void HandleLogicStateChange(EAction action, bool successfullyExecuted)
        {
            if (ActionButtons.All(ab => ab is ActionLogicStateButton) && successfullyExecuted)
            {
                switch (action)
                {
                    case EAction.ExecuteCustomButtonAction:
                        Value.IsOn = ((ActionLogicStateButton)ActionButtons.First()).LogicStateValue;
                        break;

                    case EAction.ExecuteLogicActionLower:
                        Value.IsOn = ((ActionLogicStateButton)ActionButtons.Last()).LogicStateValue;
                        break;

                    case EAction.On:
                        Value.IsOn = true;
                        break;

                    case EAction.Off:
                        Value.IsOn = false;
                        break;

                    default:
                        break;
                }

                // Raised for every successful action that reaches this point, including the
                // default branch, where IsOn itself is left unchanged.
                OnValueChanged("IsOn");
            }
        }

        /// <summary>
        /// Compares the telegram's destination address byte by byte with each button's parsed
        /// feedback addresses. Only matching datapoints decode the payload, so telegrams for other
        /// addresses change nothing.
        /// </summary>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
            foreach (ActionButtonDevice actionButton in ActionButtons)
            {
                if (actionButton is ActionGroupAddressButton)
                {
                    ActionGroupAddressButton actionGroupAddressButton = (ActionGroupAddressButton)actionButton;
                    if (actionGroupAddressButton.FeedbackDatapoint != null)
                    {
                        if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(actionGroupAddressButton.FeedbackDatapoint.GroupAddress)))
                        {
                            actionGroupAddressButton.FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                            // IsOn is true only when the feedback datapoint is a DPTTrigger and
                            // its decoded value equals the new-trigger constant. Any other
                            // datapoint type sets it to false. The result is mirrored into the
                            // button's own Value.
                            Value.IsOn = actionGroupAddressButton.FeedbackDatapoint.DatapointType is DPTTrigger ? (DPTTriggerValues.newDPTTriggerValue == ((DPTTrigger)actionGroupAddressButton.FeedbackDatapoint.DatapointType).GetValue()) : false;
                            actionGroupAddressButton.Value.IsOn = Value.IsOn;
                            OnValueChanged("IsOn");
                        }
                    }
                }
                else if (actionButton is ActionDynamicValueButton)
                {
                    ActionDynamicValueButton actionDynamicValueButton = (ActionDynamicValueButton)actionButton;

                    if (actionDynamicValueButton.FeedbackDatapoint != null)
                    {
                        if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(actionDynamicValueButton.FeedbackDatapoint.GroupAddress)))
                        {
                            actionDynamicValueButton.FeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                            // The value is read through `dynamic` because the concrete datapoint
                            // type is chosen at construction time. The cast to double requires
                            // GetValue to return something convertible.
                            actionDynamicValueButton.FeedbackValue = (double)((dynamic)actionDynamicValueButton.FeedbackDatapoint.DatapointType)?.GetValue();
                            OnValueChanged("FeedbackValue");
                            // Once the general feedback address has matched, the slider feedback
                            // address of the same button is not checked for this telegram.
                            continue;
                        }
                    }

                    if (actionDynamicValueButton.SliderFeedbackDatapoint != null)
                    {
                        if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(actionDynamicValueButton.SliderFeedbackDatapoint.GroupAddress)))
                        {
                            actionDynamicValueButton.SliderFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                            // Slider feedback overwrites the button's set value, the same field
                            // that Execute fills from the command parameter.
                            actionDynamicValueButton.Value = (double)((dynamic)actionDynamicValueButton.SliderFeedbackDatapoint.DatapointType)?.GetValue();
                            OnValueChanged("Value");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the concrete action button for one DTO and registers its KNX datapoints in the
        /// device-wide Datapoints list, which is passed to the new button. Any DTO that is not a
        /// group-address, logic-action or dynamic-value DTO falls through to a logic-state button.
        /// </summary>
        private ActionButtonDevice GetActionButtonByType(ActionButtonDTO actionButtonDto, ITelegramsSender telegramsSender, RestClientCrypto logicClient, DatapointTypeDTO writeAddressDatapointDTO)
        {
            if (actionButtonDto is ActionGroupAddressButtonDTO)
            {
                // The list is emptied before the write and feedback datapoints of this
                // group-address button are added. Datapoints added earlier by other buttons are
                // therefore removed.
                Datapoints.Clear();
                DatapointType dptType;

                // The write datapoint type depends on the write DTO. With size EightSwitch and a
                // scene id, for example "18.001", it becomes DPTSceneControl. With size
                // EightSwitch and an id outside the scene list, it becomes DPTValue1UCount. When
                // the DTO is null or has another size, it becomes DPTTrigger.
                if (writeAddressDatapointDTO != null && writeAddressDatapointDTO.Size == DatapointTypeSize.EightSwitch)
                {
                    if (Constants.SceneDatapointTypeIds.Contains(writeAddressDatapointDTO.Id))
                    {
                        switch (writeAddressDatapointDTO.Id)
                        {
                            case "17.001":
                                dptType = new DPTSceneNumber();
                                break;
                            case "18.001":
                                dptType = new DPTSceneControl();
                                break;
                            case "229.001":
                                dptType = new DPTSceneInfo();
                                break;
                            case "234.001":
                                dptType = new DPTSceneConfig();
                                break;
                            default:
                                // Reached when the shared scene-id list contains an id that this
                                // switch has no case for, so construction of the device fails.
                                throw new NotSupportedException($"Datapoint Type {writeAddressDatapointDTO.Id} is not supported");
                        }
                    }
                    else
                    {
                        dptType = new DPTValue1UCount();
                    }
                }
                else
                {
                    dptType = new DPTTrigger();
                }

                // The write address is always added, as an Output datapoint. The feedback address
                // is added only when it is non-empty, and always as a DPTTrigger Input.
                Datapoints.Add(new DeviceDatapoint(((ActionGroupAddressButtonDTO)actionButtonDto).WriteAddress, dptType, false, false, EDatapointRole.Output));
                if (!String.IsNullOrEmpty(((ActionGroupAddressButtonDTO)actionButtonDto).FeedbackAddress))
                {
                    Datapoints.Add(new DeviceDatapoint(((ActionGroupAddressButtonDTO)actionButtonDto).FeedbackAddress, new DPTTrigger(), true, true, EDatapointRole.Input));
                }
                return new ActionGroupAddressButton((ActionGroupAddressButtonDTO)actionButtonDto, telegramsSender, Datapoints);
            }
            else if (actionButtonDto is ActionLogicActionButtonDTO)
            {
                return new ActionLogicActionButton((ActionLogicActionButtonDTO)actionButtonDto, logicClient);
            }
            else if (actionButtonDto is ActionDynamicValueButtonDTO)
            {
                ActionDynamicValueButtonDTO actionDynamicValueButtonDTO = (ActionDynamicValueButtonDTO)actionButtonDto;

                // Each address's datapoint type is looked up by the id the DTO stores for it. A
                // datapoint is added only when the matched entry carries a DPT type, and
                // CreateDPTInstance turns that type into the datapoint object.
                Type dptWriteType = supportedDatapointTypes.FirstOrDefault(dpt => dpt.ID == actionDynamicValueButtonDTO.WriteAddressDatapointId).DPTType;
                if (dptWriteType != null) Datapoints.Add(new DeviceDatapoint(actionDynamicValueButtonDTO.WriteAddress, TaldaLorAPI.CreateDPTInstance(dptWriteType), false, false, EDatapointRole.Output));

                Type dptSliderFeedbackType = supportedDatapointTypes.FirstOrDefault(dpt => dpt.ID == actionDynamicValueButtonDTO.SliderFeedbackAddressDatapointId).DPTType;
                // The slider feedback datapoint uses the Feedback role, unlike the general
                // feedback address below, which uses Input. HandleTelegram reads them into Value
                // and FeedbackValue respectively.
                if (dptSliderFeedbackType != null) Datapoints.Add(new DeviceDatapoint(actionDynamicValueButtonDTO.SliderFeedbackAddress, TaldaLorAPI.CreateDPTInstance(dptSliderFeedbackType), true, true, EDatapointRole.Feedback));

                if (!String.IsNullOrEmpty(actionDynamicValueButtonDTO.FeedbackAddress))
                {
                    Type dptFeedbackType = supportedDatapointTypes.FirstOrDefault(dpt => dpt.ID == actionDynamicValueButtonDTO.FeedbackAddressDatapointId).DPTType;
                    if (dptFeedbackType != null) Datapoints.Add(new DeviceDatapoint(actionDynamicValueButtonDTO.FeedbackAddress, TaldaLorAPI.CreateDPTInstance(dptFeedbackType), true, true, EDatapointRole.Input));

                }

                return new ActionDynamicValueButton((ActionDynamicValueButtonDTO)actionButtonDto, telegramsSender, Datapoints);
            }

            // Uses an `as` cast, so any DTO that is not a logic-state DTO reaches the constructor
            // as null.
            return new ActionLogicStateButton(actionButtonDto as ActionLogicStateButtonDTO, logicClient);
        }

    }
}
