/*
 * Configured air conditioner entity. For each controllable feature it pairs a string action
 * identifier with a group address, usually as a command pair plus a matching status pair. Its two
 * lists hold the modes and the extra group-address pairs, which point back to it through their own
 * AirConditionerId.
 */
using Microsoft.EntityFrameworkCore.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.Database.DAL.Models
{
    public partial class AirConditioner
    {

        [KeyAttribute]
        public int Id { get; set; }
        /// <summary>
        /// Plain integer with no navigation of its own in this class; the modes themselves are
        /// reached through AirConditionModes.
        /// </summary>
        public int AirConditionModesId { get; set; }
        public int FanLevelsMaxNumber { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so entries can be added to a new air
        /// conditioner without creating the list first.
        /// </summary>
        public List<AirConditionerAdditionalGroupAddress> AirConditionerAdditionalGroupAddress { get; set; } = new List<AirConditionerAdditionalGroupAddress>();
        public List<AirConditionMode> AirConditionModes { get; set; } = new List<AirConditionMode>();
     
        public string? TargetTemperatureActionId { get; set; }
        public GroupAddress TargetTemperatureActionGroupAdress { get; set; }

        public string? ActualTemperatureStatusActionId { get; set; }
        public GroupAddress ActualTemperatureStatusActionGroupAdress { get; set; }

        public string? RelativeHumidityStatusActionId { get; set; }
        public GroupAddress RelativeHumidityStatusActionGroupAdress { get; set; }

        public string? AirConditionSwitchStatusActionId { get; set; }
        /// <summary>
        /// Only the switch, fan-level and operating-mode group addresses are declared nullable. The
        /// temperature, humidity and swing addresses are not.
        /// </summary>
        public GroupAddress? AirConditionSwitchStatusActionGroupAdress { get; set; }

        public string? AirConditionSwitchActionId { get; set; }
        public GroupAddress? AirConditionSwitchActionGroupAdress { get; set; }

        public string? SwingVerticalStatusActionId { get; set; }
        public GroupAddress SwingVerticalStatusActionGroupAdress { get; set; }

        public string? SwingVerticalActionId { get; set; }
        public GroupAddress SwingVerticalActionGroupAdress { get; set; }

        public string? SwingHorizontalStatusActionId { get; set; }
        public GroupAddress SwingHorizontalStatusActionGroupAdress { get; set; }

        public string? SwingHorizontalActionId { get; set; }
        public GroupAddress SwingHorizontalActionGroupAdress { get; set; }

        public string? FanLevelsMaxNumberStatusActionId { get; set; }
        public GroupAddress? FanLevelsMaxNumberStatusActionGroupAdress { get; set; }

        public string? FanLevelsMaxNumberActionId { get; set; }
        public GroupAddress? FanLevelsMaxNumberActionGroupAdress { get; set; }

        public string? OperatingModeStatusActionId { get; set; }
        public GroupAddress? OperatingModeStatusActionGroupAdress { get; set; }

        public string? OperatingModeActionId { get; set; }
        public GroupAddress? OperatingModeActionGroupAdress { get; set; }


    }
}
