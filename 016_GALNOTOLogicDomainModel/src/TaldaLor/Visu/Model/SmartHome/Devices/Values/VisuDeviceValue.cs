/*
 * Carries a device value made of a theme name and a notification with title, content and
 * importance flag; the notification stays null until set, and ToString reports only the theme.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace TaldaLor.Visu.Model.SmartHome.Devices.Values {
    public class VisuDeviceValue : IDeviceValue {
        #region Public properties

        public string Theme { get; set; }

        public override string ToString() {
            return "Theme : " + Theme;
        }

        public Notification Notification { get; set; }
        #endregion
    }

    public class Notification {
        public string Title { get; set; }
        public string Content { get; set; }
        public bool IsImportant { get; set; }
    }
}
