/*
 * Checks whether a SIP account can register with a domain and reports SUCCESSFUL or FAILED.
 * CheckRegisterStatus builds a SIPSorcery transport with a UDP channel on the first local port
 * that binds, then Register starts a registration user agent and waits on a semaphore. The agent's
 * event handlers write the latest outcome into a shared status field and release the semaphore
 * only on success or removal, so failures end by timeout. Dispose releases the semaphore and shuts
 * down the transport.
 */
using Common.Logging;
using SIPSorcery.SIP;
using SIPSorcery.SIP.App;
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace GALNOTO.REST.Service.Helpers {
    /// <summary>
    /// Outcomes reported by the agent's events; IN_PROGRESS is the field's default value, and
    /// REMOVED is never stored.
    /// </summary>
    public enum ESIPRegistrationStatus {
        IN_PROGRESS,
        SUCCESSFUL,
        REMOVED,
        TEMPORARY_FAILURE,
        FAILED
    }

    public class DoorIntercomRegistrationCheck {
        private ESIPRegistrationStatus status;
        private SIPTransport sipTransport;
        private bool disposed;
        /// <summary>
        /// Starts with a count of zero, so each WaitAsync blocks until a handler calls Release or
        /// the timeout expires.
        /// </summary>
        private SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(0, 1);
        private static readonly ILog logger = LogManager.GetLogger(typeof(DoorIntercomRegistrationCheck));

        public async Task<ESIPRegistrationStatus> CheckRegisterStatus(string username, string password, string domain) {
            // A new transport is built on each call and kept in the field, so Dispose shuts down
            // only the latest one.
            sipTransport = new SIPTransport(SIPDNSManager.ResolveSIPService, new SIPTransactionEngine());
            var channel = GetSIPChannel();
            if (channel != null) {
                logger.Info($"SIPChannel created at {channel.SIPChannelEndPoint.Port}.");
                sipTransport.AddSIPChannel(channel);
            } else {
                logger.Warn("Could not create a SIPChannel.");
            }

            // Runs even without a channel; Register then returns FAILED if the transport has no
            // default endpoint.
            return await Register(username, password, domain, sipTransport);
        }

        /// <summary>
        /// Tries ports 9865 through 9877 on the default IPv4 address and returns the first channel
        /// that constructs; any exception moves to the next port, and a failure on 9877 yields
        /// null.
        /// </summary>
        private SIPUDPChannel GetSIPChannel() {
            var port = 9865;
            var localIP = SIPSorcery.Sys.LocalIPConfig.GetDefaultIPv4Address();
            while (true) {
                try {
                    return new SIPUDPChannel(new IPEndPoint(localIP, port));
                } catch {
                    if (port == 9877) {
                        return null;
                    }
                    port++;
                }
            }
        }

        private async Task<ESIPRegistrationStatus> Register(string username, string password, string domain, SIPTransport sipTransport) {
            var sipEndPoint = sipTransport.GetDefaultSIPEndPoint();
            if (sipEndPoint == null) {
                return ESIPRegistrationStatus.FAILED;
            }

            var sipUri = new SIPURI(username, domain, null, SIPSchemesEnum.sip, SIPProtocolsEnum.udp);
            var localIp = new SIPURI(username, sipEndPoint.GetIPEndPoint().ToString(), null);

            var registerAgent = new SIPRegistrationUserAgent(
                sipTransport,
                null,
                sipEndPoint,
                sipUri,
                username,
                password,
                null,
                domain,
                localIp,
                1,
                username,
                username,
                (e) => { }
            );

            registerAgent.RegistrationSuccessful += RegistrationSuccessful;
            registerAgent.RegistrationTemporaryFailure += RegistrationTemporaryFailure;
            registerAgent.RegistrationFailed += RegistrationFailed;
            registerAgent.RegistrationRemoved += RegistrationRemoved;

            registerAgent.Start();
            // Waits up to 10 seconds; a timeout is not reported separately, because the status
            // field alone decides the result.
            await _semaphoreSlim.WaitAsync(10000).ConfigureAwait(false);

            registerAgent.Stop();
            // Gives the agent up to 5 seconds to raise the removal event after Stop.
            await _semaphoreSlim.WaitAsync(5000).ConfigureAwait(false);

            // IN_PROGRESS, TEMPORARY_FAILURE and FAILED all map to FAILED, so only a recorded
            // success passes.
            return status == ESIPRegistrationStatus.SUCCESSFUL ? ESIPRegistrationStatus.SUCCESSFUL : ESIPRegistrationStatus.FAILED;
        }

        private void ChangeRegistrationStatus(ESIPRegistrationStatus esipRegistrationStatus) {
            // Skipping REMOVED keeps a success recorded when the later unregister fires the
            // removal event.
            if (esipRegistrationStatus != ESIPRegistrationStatus.REMOVED) {
                status = esipRegistrationStatus;
            }
            if (esipRegistrationStatus == ESIPRegistrationStatus.SUCCESSFUL
                || esipRegistrationStatus == ESIPRegistrationStatus.REMOVED) {
                _semaphoreSlim.Release();
            }
        }

        private void RegistrationSuccessful(SIPURI _) => ChangeRegistrationStatus(ESIPRegistrationStatus.SUCCESSFUL);

        private void RegistrationRemoved(SIPURI _) => ChangeRegistrationStatus(ESIPRegistrationStatus.REMOVED);

        private void RegistrationTemporaryFailure(SIPURI _, string __) => ChangeRegistrationStatus(ESIPRegistrationStatus.TEMPORARY_FAILURE);

        private void RegistrationFailed(SIPURI _, string __) => ChangeRegistrationStatus(ESIPRegistrationStatus.FAILED);


        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeat calls do nothing, and fields are nulled once released.
        /// </summary>
        private void Dispose(bool disposing) {
            if (disposed) {
                return;
            }

            if (disposing) {
                if (_semaphoreSlim != null) {
                    _semaphoreSlim.Dispose();
                    _semaphoreSlim = null;
                }
                if (sipTransport != null) {
                    sipTransport.Shutdown();
                    sipTransport = null;
                }
            }

            disposed = true;
        }
    }
}
