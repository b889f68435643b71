/*
 * Has the same shape as DistanceInfo minus the off-screen timeout: an on flag, an integer distance
 * offset and a presence flag.
 */
namespace BradeTra.YOUVI.Plugin.Models
{
    public class DistanceValue
    {
        private bool _isOn;
        private int _distanceOffset;
        private bool _isPresent;

        public bool IsOn { get => _isOn; set => _isOn = value; }
        public int DistanceOffset { get => _distanceOffset; set => _distanceOffset = value; }
        public bool IsPresent { get => _isPresent; set => _isPresent = value; }
    }
}
