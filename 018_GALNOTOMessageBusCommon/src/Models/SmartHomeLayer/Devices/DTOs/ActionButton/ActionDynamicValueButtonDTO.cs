using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton
{
    /// <summary>
    /// Model to transfer information over API regarding the action button of type Value.
    /// </summary>
    public class ActionDynamicValueButtonDTO : ActionButtonDTO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActionDynamicValueButtonDTO"/> class.
        /// </summary>
        public ActionDynamicValueButtonDTO()
        {
            // Sets the button type so that a DTO built with the parameterless constructor still
            // reports DYNAMIC_VALUE.
            Type = EActionButtonType.DYNAMIC_VALUE;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionDynamicValueButtonDTO"/> class.
        /// </summary>
        /// <param name="actionDynamicValueButton">Object to create DTO from.</param>
        public ActionDynamicValueButtonDTO(ActionDynamicValueButton actionDynamicValueButton) : base(actionDynamicValueButton)
        {
            // Copied as they are. Nothing here keeps Value within MinValue..MaxValue or checks
            // that MinValue is not above MaxValue.
            Value = actionDynamicValueButton.Value;
            ValueUnit = actionDynamicValueButton.ValueUnit;
            MaxValue = actionDynamicValueButton.MaxValue;
            MinValue = actionDynamicValueButton.MinValue;
            // WriteDatapoint is dereferenced without a null check, so the source button must have
            // a write datapoint or this constructor throws NullReferenceException.
            WriteAddress = actionDynamicValueButton.WriteDatapoint.GroupAddress;
            WriteAddressDatapointId = actionDynamicValueButton.WriteAddressDatapointId;

            // Feedback fields are copied only when a feedback datapoint exists. Otherwise
            // FeedbackAddress, FeedbackAddressDatapointId and FeedbackValueUnit stay null and
            // FeedbackValue stays 0, so a DTO without feedback reads as a feedback value of 0.
            if (actionDynamicValueButton.FeedbackDatapoint != null)
            {
                FeedbackAddress = actionDynamicValueButton.FeedbackDatapoint.GroupAddress;
                FeedbackValue = actionDynamicValueButton.FeedbackValue;
                FeedbackAddressDatapointId = actionDynamicValueButton.FeedbackAddressDatapointId;
                FeedbackValueUnit = actionDynamicValueButton.FeedbackValueUnit;
            }

            if (actionDynamicValueButton.SliderFeedbackDatapoint != null)
                SliderFeedbackAddress = actionDynamicValueButton.SliderFeedbackDatapoint.GroupAddress;
            
            // This id is copied even when SliderFeedbackDatapoint is null, so it can be set while
            // SliderFeedbackAddress stays null.
            SliderFeedbackAddressDatapointId = actionDynamicValueButton.SliderFeedbackAddressDatapointId;
        }

        /// <summary>
        /// Address (destination) to write to.
        /// </summary>
        [Required]
        public string WriteAddress { get; set; }

        /// <summary>
        /// Address to read from for feedback.
        /// </summary>
        public string FeedbackAddress { get; set; }

        /// <summary>
        /// Address to read from for the slider feedback.
        /// </summary>
        public string SliderFeedbackAddress { get; set; }

        /// <summary>
        /// Current/initial value.
        /// </summary>
        [Required]
        public double Value { get; set; }

        /// <summary>
        /// Maximum value.
        /// </summary>
        [Required]
        public double MaxValue { get; set; }

        /// <summary>
        /// Minimum value.
        /// </summary>
        [Required]
        public double MinValue { get; set; }

        /// <summary>
        /// Current feedback value.
        /// </summary>
        [Required]
        public double FeedbackValue { get; set; }

        /// <summary>
        /// ID of respective datapoint DTO for the feedback.
        /// </summary>
        [Required]
        public string FeedbackAddressDatapointId { get; set; }

        /// <summary>
        /// ID of respective datapoint DTO for writing.
        /// </summary>
        [Required]
        public string WriteAddressDatapointId { get; set; }
        
        /// <summary>
        /// ID of respective datapoint DTO for the slider feedback.
        /// </summary>
        public string SliderFeedbackAddressDatapointId { get; set; }

        /// <summary>
        /// Current feedback value unit.
        /// </summary>
        public string FeedbackValueUnit { get; set; }

        /// <summary>
        /// Value unit.
        /// </summary>
        [Required]
        public string ValueUnit { get; set; }
    }
}
