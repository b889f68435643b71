using System;
using TaldaLor.ControlMicroBoard.Models;

namespace TaldaLor.ControlMicroBoard.Connection
{
    internal partial class BradeTraConnection
    {
        /// <summary>
        /// Called when a read from the board failed: starts a new read, and if that is not
        /// possible (device gone), closes the stream and reports the connection as lost.
        /// </summary>
        private void PanelConnectionHandlerTriggered()
        {
            if (!_hidReportHandlerRestartRequired)
            {
                return;
            }

            try
            {
                StartPanelConnectionHandler();
            }
            catch (Exception ex)
            {
                Logger.Error("BradeTraConnection.PanelConnectionHandlerTriggered: device lost", ex);
                _panelStream?.Dispose();
                _panelStream = null;
                ChangeConnectionState(EConnectionState.Disconnected, EConnectionStateChangedReason.ReadFailed);
            }
        }
    }
}
