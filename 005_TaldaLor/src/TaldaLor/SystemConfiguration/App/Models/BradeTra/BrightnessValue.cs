/*
 * Carries an on/off flag together with a brightness stored as a double; no range is enforced on
 * it.
 */
namespace TaldaLor.SystemConfiguration.App.Models.BradeTra
{
    public class BrightnessValue
    {
        public bool IsOn { get; set; }
        public double Brightness { get; set; }
    }
}
