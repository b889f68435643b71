/*
 * A web widget device is a smart home output device that shows a web page, configured with
 * addresses, credentials, refresh and zoom settings. It can be built from a WebWidgetDTO, from a
 * name, or empty. It accepts no commands: Execute only logs a warning and reports failure.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.WebWidget
{
    public class WebWidgetDevice : SmartHomeDevice
    {
        /// <summary>
        /// One shared logger for all widget instances.
        /// </summary>
        private static readonly LogManagerFactory log =
            LogManager.GetLogger<WebWidgetDevice>();

        public string WebAddress { get; set; }

        /// <summary>
        /// Alternative URL for a "Fullscreen" view.
        /// </summary>
        public string FullscreenWebAddress { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public int? RefreshRate { get; set; }

        public int? ZoomFactor { get; set; }

        public bool IsInteractionEnabled { get; set; }
        public bool IsLongRunningScriptEnabled { get; set; }

        /// <summary>
        /// The base constructor copies the common DTO fields first. DeviceType is then forced to
        /// WebWidget whatever the DTO carried, and the widget-specific fields are copied after
        /// that.
        /// </summary>
        public WebWidgetDevice(WebWidgetDTO webWidgetDTO) : base(webWidgetDTO)
        {
            DeviceType = EDeviceType.WebWidget;
            WebAddress = webWidgetDTO.WebAddress;
            Username = webWidgetDTO.Username;
            RefreshRate = webWidgetDTO.RefreshRate;
            ZoomFactor = webWidgetDTO.ZoomFactor;
            IsInteractionEnabled = webWidgetDTO.IsInteractionEnabled;
            IsLongRunningScriptEnabled = webWidgetDTO.IsLongRunningScriptEnabled;
            Password = webWidgetDTO.Password;
            FullscreenWebAddress = webWidgetDTO.FullscreenWebAddress;
        }

        public WebWidgetDevice(string name) : base(EDeviceType.WebWidget, name)
        {
        }

        /// <summary>
        /// Only the base defaults apply, a new Id and Enabled set to true, and every widget
        /// property stays null or false.
        /// </summary>
        public WebWidgetDevice()
        {

        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            // No command is ever executed; the false return tells the caller it was not handled.
            log.Warn("Funktion Execute() von WebWidget nicht imlementiert", "WebWidgetDevice / Execute");

            return false;
        }

        public override EDeviceGroupType DeviceGroupType
        {
            get { return EDeviceGroupType.Output; }
        }
    }
}
