/*
 * Holds one CO2 reading as a settable double with no validation.
 */
namespace BradeTra.YOUVI.Plugin.Models
{
    public class AirValue 
    {
        private double _co2;

        public double CO2 { get => _co2; set => _co2 = value; }
    }
}
