/*
 * Carries a connection state and the reason it changed as event data. The constructor is internal,
 * so only code in this assembly creates it, while handlers can read and replace both values.
 */
using System;

namespace TaldaLor.ControlMicroBoard.Models
{
    class ConnectionStateEventArgs : EventArgs
    {
        private EConnectionState _State;
        public EConnectionState State
        {
            get { return _State; }
            set { _State = value; }
        }

        private EConnectionStateChangedReason _Reason;
        public EConnectionStateChangedReason Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        internal ConnectionStateEventArgs(EConnectionState state, EConnectionStateChangedReason reaosn)
        {
            State = state;
            Reason = reaosn;
        }
    }
}
