/*
 * Wraps an LED setting. The constructor caps brightness at 15 and marks the LED off only when
 * brightness is exactly 0.
 */
using TaldaLor.ControlMicroBoard.Models.Messages;
using TaldaLor.PanelControl.Models.Led;

namespace TaldaLor.ControlMicroBoard.Models.Led
{
    class LEDLight
    {
        public LedValue Value { get; set; } = new LedValue();

        internal LEDLight(Color color, int brightness)
        {
            Value.Color = color;
            // For example, 20 becomes 15, while a negative value passes through unchanged and
            // still counts as on.
            Value.Brightness = (brightness > 15) ? 15 : brightness;
            Value.IsOn = (brightness != 0);
        }

        public override string ToString()
        {
            return $"Led Color: {Value.Color.ToString()}; Brightness: {Value.Brightness}";
        }
    }
}
