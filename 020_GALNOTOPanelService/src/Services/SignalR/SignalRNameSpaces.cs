/*
 * Fixed string keys held as static readonly fields; four use nameof, so each value equals its
 * field's name.
 */
namespace GALNOTO.PanelService.Services.SignalR
{
    public static class SignalRNameSpaces
    {
        public static readonly string AppRegistation = nameof(AppRegistation);

        /// <summary>
        /// A literal, so renaming this field leaves its value unchanged.
        /// </summary>
        public static readonly string PanelDevices = "events.bus.panelDevice";

        public static readonly string GalnotoClientsStatus = nameof(GalnotoClientsStatus);

        public static readonly string GalnotoConnectionInfo = nameof(GalnotoConnectionInfo);

        public static readonly string LogicAction = nameof(LogicAction);
    }
}
