/*
 * Builds a concrete action button from flat, mostly nullable configuration values, choosing the
 * subclass by the button type. Group-address and dynamic-value buttons get the telegram sender and
 * the datapoint list, while logic-state and logic-action buttons get the REST client. A null
 * optional argument falls back to its type's default, so it becomes 0 or false rather than raising
 * an error. The dynamic-value case also derives datapoint type ids and units from the datapoints
 * by their role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using TaldaLor.Crypto.RestClient;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public class ActionButtonFactory
    {
        private readonly ITelegramsSender telegramsSender;
        private readonly RestClientCrypto logicClient;        

        public ActionButtonFactory(ITelegramsSender telegramsSender, RestClientCrypto logicClient)
        {
            this.telegramsSender = telegramsSender;
            this.logicClient = logicClient;
        }

        /// <summary>
        /// Arguments that do not apply to the chosen type are ignored; for example, logicStateId
        /// has no effect on a GroupAddress button.
        /// </summary>
        public ActionButtonDevice Create(List<DeviceDatapoint> datapoints, string stateDescriptor, EActionButtonType actionButtonType, int stateIconId, string state2Description, int? state2IconId, int? logicActionId, bool? isVisuCreated, int? logicStateId, double? groupAddressValue, double? maxGroupAddressValue, double? minGroupAddressValue, bool? logicStateValue)
        {
            switch (actionButtonType)
            {
                case EActionButtonType.GroupAddress:
                    // The value is truncated to int, so 2.9 becomes 2 and -1.5 becomes -1, while
                    // null becomes 0.
                    return new ActionGroupAddressButton(telegramsSender)
                    {
                        Datapoints = datapoints,
                        StateDescriptor = stateDescriptor,
                        Type = actionButtonType,
                        GroupAddressValue = (int)(groupAddressValue ?? default),
                        StateIconId = stateIconId,
                        State2Descriptor = state2Description,
                        State2IconId = state2IconId
                    };
                case EActionButtonType.LogicState:
                    return new ActionLogicStateButton(logicClient)
                    {
                        StateDescriptor = stateDescriptor,
                        Type = actionButtonType,
                        StateIconId = stateIconId,
                        LogicStateId = logicStateId ?? default,
                        LogicStateValue = logicStateValue ?? default,
                        State2Descriptor = state2Description,
                        State2IconId = state2IconId
                    };
                // This case sets no second descriptor or icon, so State2Descriptor and
                // State2IconId keep their defaults.
                case EActionButtonType.LogicAction:
                    return new ActionLogicActionButton(logicClient)
                    {
                        StateDescriptor = stateDescriptor,
                        Type = actionButtonType,
                        LogicActionId = logicActionId ?? default,
                        IsVisuCreated = isVisuCreated ?? default,
                        StateIconId = stateIconId
                    };
                case EActionButtonType.DynamicValue:                    
                    // The first datapoint with each role is dereferenced, so the list needs
                    // SliderFeedback and WriteAddress entries. The value unit comes from the
                    // WriteAddress datapoint's type id.
                    ActionDynamicValueButton actionDynamicValueButton = new ActionDynamicValueButton(telegramsSender)
                    {
                        StateDescriptor = stateDescriptor,
                        Datapoints = datapoints,
                        Type = actionButtonType,
                        Value = groupAddressValue ?? default,
                        StateIconId = stateIconId,
                        State2Descriptor = state2Description,
                        State2IconId = state2IconId,
                        MaxValue = maxGroupAddressValue ?? default,
                        MinValue = minGroupAddressValue ?? default,
                        SliderFeedbackAddressDatapointId = datapoints.Where(dp => dp.DatapointRole == EDatapointRole.SliderFeedback).FirstOrDefault().DatapointType.ID,
                        WriteAddressDatapointId = datapoints.Where(dp => dp.DatapointRole == EDatapointRole.WriteAddress).FirstOrDefault().DatapointType.ID,
                        ValueUnit = DatapointTypeHelper.GetNumericSensorDPTUnit(datapoints.Where(dp => dp.DatapointRole == EDatapointRole.WriteAddress).FirstOrDefault().DatapointType.ID)
                    };

                    // The datapoint count, not the roles, decides whether feedback is read. With
                    // three or more datapoints, a FeedbackAddress entry is expected beyond the
                    // slider feedback and write address.
                    if(actionDynamicValueButton.Datapoints.Count > 2)
                    {
                        actionDynamicValueButton.FeedbackAddressDatapointId = datapoints.Where(dp => dp.DatapointRole == EDatapointRole.FeedbackAddress).FirstOrDefault().DatapointType.ID;
                        // GetValue is bound through dynamic at run time against the concrete
                        // datapoint type, and its result is then unboxed or converted to double.
                        actionDynamicValueButton.FeedbackValue = (double)((dynamic)datapoints.Where(dp => dp.DatapointRole == EDatapointRole.FeedbackAddress).FirstOrDefault().DatapointType).GetValue();
                        actionDynamicValueButton.FeedbackValueUnit = DatapointTypeHelper.GetNumericSensorDPTUnit(datapoints.Where(dp => dp.DatapointRole == EDatapointRole.FeedbackAddress).FirstOrDefault().DatapointType.ID);
                    }
                    
                    return actionDynamicValueButton;                
                default:
                    // Any type without a case here is rejected, including an enum value that is
                    // cast from an undefined number.
                    throw new ArgumentException("Invalid CustomButtonType");
            }
        }
    }
}
