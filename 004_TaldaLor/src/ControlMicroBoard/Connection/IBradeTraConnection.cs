/*
 * Contract for a device link: connect, check whether it is up, watch state changes, and send a
 * message to get back the raw reply bytes.
 */
using TaldaLor.ControlMicroBoard.Models;
using TaldaLor.ControlMicroBoard.Models.Messages;
using System;
using System.Threading.Tasks;

namespace TaldaLor.ControlMicroBoard.Connection
{
    internal interface IBradeTraConnection
    {
        bool Connect();

        bool IsConnected();

        event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

        Task<byte[]> SendMessageAsync(BaseMessage message);
    }
}
