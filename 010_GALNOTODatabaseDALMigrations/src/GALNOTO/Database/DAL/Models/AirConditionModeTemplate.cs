/*
 * Template for one operating mode that stores integer action identifiers where a concrete mode
 * stores strings and group addresses. Target-temperature identifiers are required; humidity and
 * actual temperature are optional.
 */
namespace GALNOTO.Database.DAL.Models
{
    public partial class AirConditionModeTemplate
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
        public string? OperatingMode { get; set; }
        public int TargetTemperatureStatusActionId { get; set; }
        public int TargetTemperatureActionId { get; set; }
        public int? RelativeHumidityStatusActionId { get; set; }
        public int? ActualTemperatureStatusActionId { get; set; }
        public AirConditionerTemplate AirConditionerTemplate { get; set; }
    }
}
