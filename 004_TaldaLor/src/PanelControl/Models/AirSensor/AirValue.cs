/*
 * Carries one CO2 reading as a settable double, without unit.
 */
namespace TaldaLor.PanelControl.Models.AirSensor
{
    public class AirValue
    {
        public double CO2 { get; set; }
    }
}
