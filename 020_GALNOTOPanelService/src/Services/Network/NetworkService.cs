/*
 * Watches operating-system network address changes and raises LanAddressChanged for changes that
 * arrive more than three seconds after the first one seen. The constructor subscribes to the
 * static NetworkChange event, and Dispose or Close removes that subscription.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Net;
using System.Net.NetworkInformation;
using GALNOTO.PanelService.Helpers;

namespace GALNOTO.PanelService.Services.Network
{
    public class NetworkService : INetworkService, IDisposable
    {
        private const int LanAddressMoveMilliseconds = 3000;
        private readonly static LogManagerFactory Log = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<NetworkService>();
        public event EventHandler? LanAddressChanged;
        /// <summary>
        /// MinValue means no change has been seen yet; once set, this value is not reset here.
        /// </summary>
        private DateTime LanDetectedDate = DateTime.MinValue;
        private bool Closed;
        private object lockingObject = new();

        public NetworkService()
        {
            NetworkChange.NetworkAddressChanged += NetworkChange_NetworkAddressChanged;
        }

        private void NetworkChange_NetworkAddressChanged(object? sender, EventArgs e)
        {
            lock (lockingObject)
            {
                Log.Info("Lan Changed detected");

                if (LanDetectedDate == DateTime.MinValue)
                {
                    LanDetectedDate = DateTime.UtcNow;
                }

                // If the first change comes at t=0, it records the time and diff is 0, so no event
                // is raised. A change at t=5s gives 5000 ms, which exceeds 3000 and raises the
                // event.
                var diff = DateTime.UtcNow - LanDetectedDate;
                if (diff.TotalMilliseconds > LanAddressMoveMilliseconds)
                {
                    OnLanAddresMoved();
                }
            }

        }

        public IPAddress LanAddress => IPHelper.FindLanAddressOrLoopback();


        private void OnLanAddresMoved()
        {
            // The local copy keeps the null check and the call on the same delegate.
            var handler = LanAddressChanged;
            if (handler is not null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void Close()
        {
            Dispose();
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Closed keeps repeated Dispose calls from unsubscribing twice.
            if (!Closed)
            {
                if (disposing)
                {
                    NetworkChange.NetworkAddressChanged -= NetworkChange_NetworkAddressChanged;
                }
                Closed = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
