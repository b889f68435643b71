/*
 * Carries a brightness setting as an on/off flag plus a double level; nothing here checks the
 * level's range.
 */
namespace TaldaLor.ControlMicroBoard.Models.Brightness
{
    public class BrightnessValue
    {
        public bool IsOn { get; set; }
        public double Brightness { get; set; }
    }
}
