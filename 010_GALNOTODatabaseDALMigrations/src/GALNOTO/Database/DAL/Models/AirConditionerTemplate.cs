/*
 * Reusable air conditioner template in which every feature is an optional integer action
 * identifier. The concrete air conditioner instead stores a string identifier plus a group
 * address, and this template lists its modes as mode templates.
 */
using System.Collections.Generic;

namespace GALNOTO.Database.DAL.Models
{
    public partial class AirConditionerTemplate
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
        public string? Id_name { get; set; }
        public int AirConditionModesId { get; set; }
        /// <summary>
        /// Nullable here, while the concrete air conditioner requires a fan level maximum.
        /// </summary>
        public int? FanLevelsMaxNumber { get; set; }
        public int? AdditionalActionId { get; set; }
        public int? AdditionalStatusActionId { get; set; }
        public int? TargetTemperatureActionId { get; set; }
        public int? ActualTemperatureStatusActionId { get; set; }
        public int? RelativeHumidityStatusActionId { get; set; }
        public int? AirConditionSwitchStatusActionId { get; set; }
        public int? AirConditionSwitchActionId { get; set; }
        public int? SwingVerticalStatusActionId { get; set; }
        public int? SwingVerticalActionId { get; set; }
        public int? SwingHorizontalStatusActionId { get; set; }
        public int? SwingHorizontalActionId { get; set; }
        public int? FanLevelsMaxNumberStatusActionId { get; set; }
        public int? FanLevelsMaxNumberActionId { get; set; }
        public int? OperatingModeStatusActionId { get; set; }
        public int? OperatingModeActionId { get; set; }

        /// <summary>
        /// Unlike the lists on the concrete air conditioner, this one has no initializer, so it is
        /// null until assigned or loaded.
        /// </summary>
        public List<AirConditionModeTemplate> AirConditionModeTemplate { get; set; }

    }
}
