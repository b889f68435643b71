using TaldaLor.ControlMicroBoard.Models;
using System.Text.Json.Serialization;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.PanelInfo;

namespace GALNOTO.PanelService.PanelDevicesConfiguration
{
    /// <summary>
    /// Represents the panel devices configuraion.
    /// </summary>
    public interface IPanelDevicesRepository
    {
        /// <summary>
        /// Represents the led control.
        /// </summary>
        bool IsLedOn { get; set; }

        /// <summary>
        /// Gets or sets led brightness.
        /// </summary>
        int LedBrightness { get; set; }

        /// <summary>
        /// Gets or sets led color.
        /// </summary>
        Color LedColor { get; set; }

        /// <summary>
        /// Gets or sets distance sensor activated.
        /// </summary>
        bool IsDistanceSensorOn { get; set; }

        /// <summary>
        /// Gets or sets distance sensor offset.
        /// </summary>
        int DistanceSensorOffSet { get; set; }

        /// <summary>
        /// Gets or sets distance sensor monitor off timeout.
        /// </summary>
        int DistanceSensorScreenOffTimeout { get; set; }

        /// <summary>
        /// Gets or sets brigthness srensor activated.
        /// </summary>
        bool IsBrightnessSensorOn { get; set; }
    }
}
