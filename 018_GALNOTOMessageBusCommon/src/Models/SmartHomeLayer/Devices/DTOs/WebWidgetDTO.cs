/*
 * Copies a WebWidgetDevice's page addresses, credentials, refresh and zoom settings and
 * interaction flags into a transfer object. The object's device family field is preset to
 * WebWidgetDevice.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.WebWidget;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class WebWidgetDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.WebWidgetDevice;
        public string WebAddress { get; set; }
        public string FullscreenWebAddress { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int RefreshRate { get; set; }
        public int ZoomFactor { get; set; }
        public bool IsInteractionEnabled { get; set; }
        public bool IsLongRunningScriptEnabled { get; set; }

        /// <summary>
        /// Initializes the dto with new values
        /// </summary>
        /// <param name="webWidget">Device with new values</param>
        public WebWidgetDTO(WebWidgetDevice webWidget) : base(webWidget)
        {
            WebAddress = webWidget.WebAddress;
            FullscreenWebAddress = webWidget.FullscreenWebAddress;
            Username = webWidget.Username;
            Password = webWidget.Password;
            // The explicit casts narrow the device's values to int. A fractional source such as
            // 1.9 would be truncated to 1.
            RefreshRate = (int)webWidget.RefreshRate;
            ZoomFactor = (int)webWidget.ZoomFactor;
            IsInteractionEnabled = webWidget.IsInteractionEnabled;
            IsLongRunningScriptEnabled = webWidget.IsLongRunningScriptEnabled;
        }

        /// <summary>
        /// Leaves every setting at its type default, so RefreshRate and ZoomFactor are 0 and the
        /// strings are null; DeviceFamilyType still gets its initializer.
        /// </summary>
        public WebWidgetDTO()
        {}
    }
}
