/*
 * Carries distance-sensor settings: an on flag, an integer distance offset, an integer off-screen
 * timeout and a presence flag. All four are settable properties with no checks or defaults beyond
 * the type defaults.
 */
namespace BradeTra.YOUVI.Plugin.Models
{
    public class DistanceInfo 
    {
        private bool _isOn;
        private int _distanceOffset;
        private int _offsScreenTimeout;
        private bool _isPresent;

        public bool IsOn { get => _isOn; set => _isOn = value; }
        public int DistanceOffSet { get => _distanceOffset; set => _distanceOffset = value; }
        public int OffScreenTimeout { get => _offsScreenTimeout; set => _offsScreenTimeout = value; }
        public bool IsPresent { get => _isPresent; set => _isPresent = value; }
    }
}
