/*
 * Holds one LED state: on flag, integer brightness and board Color.
 */
using TaldaLor.ControlMicroBoard.Models;

namespace TaldaLor.PanelControl.Models.Led
{
    public class LedValue
    {
        public bool IsOn { get; set; }
        public int Brightness { get; set; }
        public Color Color { get; set; }
    }
}
