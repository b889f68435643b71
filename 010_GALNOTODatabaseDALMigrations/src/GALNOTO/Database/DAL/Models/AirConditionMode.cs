/*
 * One operating mode of an air conditioner, holding action identifiers and group addresses for its
 * target-temperature command and status. AirConditionerId ties each mode to an AirConditioner
 * whose AirConditionModes list collects it.
 */
namespace GALNOTO.Database.DAL.Models
{
    public partial class AirConditionMode
    {
        public int Id { get; set; }
        public int PreviousId { get; set; }
        public string? OperatingMode { get; set; }
        public string? TargetTemperatureStatusActionId { get; set; }
        public GroupAddress TargetTemperatureStatusActionGroupAdress { get; set; }

        public string? TargetTemperatureActionId { get; set; }
        public GroupAddress TargetTemperatureActionGroupAdress { get; set; }

        public AirConditioner AirConditioner { get; set; }


        public int? AirConditionerId { get; set; }

        public string? RelativeHumidityStatusActionId { get; set; }


        public int? ActualTemperatureStatusActionId { get; set; }


    }
}
