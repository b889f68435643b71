// Stand-in for the SIPSorcery library, which is not available, written from its callers: a user agent that registers
// a SIP account with its registrar (REGISTER over UDP, answering one digest challenge, RFC 2617 MD5) and removes the
// registration again.
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace SIPSorcery.SIP.App
{
    /// <summary>
    /// Registers one SIP account with its registrar over UDP. Start runs a single REGISTER exchange
    /// in the background, answers at most one 401 or 407 digest challenge, and reports the outcome
    /// through the four events. Stop cancels that exchange; if the account is registered at that
    /// moment, it then sends a REGISTER with an expiry of 0 to remove it. SIPSorcery's user agent
    /// keeps refreshing the registration before it expires, but this stub registers only once and
    /// never renews it.
    /// </summary>
    public delegate void SIPMonitorLogDelegate(string message);

    public class SIPRegistrationUserAgent
    {
        private const int MAX_EXPIRY = 7200;
        private const int REGISTER_MINIMUM_EXPIRY = 60;
        private const int DEFAULT_REGISTER_EXPIRY = 600;

        private readonly SIPTransport _sipTransport;
        private readonly SIPEndPoint _outboundProxy;
        private readonly SIPEndPoint _localEndPoint;
        private readonly SIPURI _sipAccountAOR;
        private readonly string _authUsername;
        private readonly string _password;
        private readonly string _realm;
        private readonly string _registrarHost;
        private readonly SIPURI _contactURI;
        private readonly int _expiry;
        private readonly SIPMonitorLogDelegate _log;
        private readonly string _callID = Guid.NewGuid().ToString();
        private readonly string _fromTag = Guid.NewGuid().ToString("N")[..10];
        private readonly CancellationTokenSource _stop = new();
        private int _cseq;
        private volatile bool _isRegistered;

        public event Action<SIPURI, string> RegistrationFailed;
        public event Action<SIPURI, string> RegistrationTemporaryFailure;
        public event Action<SIPURI> RegistrationSuccessful;
        public event Action<SIPURI> RegistrationRemoved;

        public SIPRegistrationUserAgent(
            SIPTransport sipTransport,
            SIPEndPoint outboundProxy,
            SIPEndPoint localEndPoint,
            SIPURI sipAccountAOR,
            string authUsername,
            string password,
            string realm,
            string registrarHost,
            SIPURI contactURI,
            int expiry,
            string owner,
            string adminMemberID,
            SIPMonitorLogDelegate logDelegate)
        {
            _sipTransport = sipTransport;
            _outboundProxy = outboundProxy;
            _localEndPoint = localEndPoint;
            _sipAccountAOR = sipAccountAOR;
            _authUsername = authUsername;
            _password = password;
            _realm = realm;
            _registrarHost = registrarHost;
            _contactURI = contactURI;
            // An expiry outside 60 s … 2 h asks for the default 10 minutes.
            _expiry = expiry >= REGISTER_MINIMUM_EXPIRY && expiry <= MAX_EXPIRY ? expiry : DEFAULT_REGISTER_EXPIRY;
            _log = logDelegate;
        }

        /// <summary>Registers once, in the background.</summary>
        public void Start() => Task.Run(() => Register(_expiry, _stop.Token));

        /// <summary>Ends a registration still under way; a registered account is removed (REGISTER with Expires: 0).</summary>
        public void Stop()
        {
            if (_stop.IsCancellationRequested)
                return;
            _stop.Cancel();
            if (_isRegistered)
                Task.Run(() => Register(0, CancellationToken.None));
        }

        private async Task Register(int expiry, CancellationToken cancel)
        {
            SIPResponse response;
            try
            {
                response = await Exchange(expiry, cancel);
            }
            catch (Exception excp)
            {
                if (!cancel.IsCancellationRequested)
                    RegistrationFailed?.Invoke(_sipAccountAOR, "Registration to " + _registrarHost + " failed. " + excp.Message);
                return;
            }
            if (cancel.IsCancellationRequested)
                return;

            if (response == null)
            {
                _isRegistered = false;
                RegistrationTemporaryFailure?.Invoke(_sipAccountAOR, "Registration to " + _registrarHost + " for " + _sipAccountAOR + " timed out.");
            }
            else if (response.Status < 300)
            {
                _isRegistered = expiry > 0;
                if (expiry > 0)
                    RegistrationSuccessful?.Invoke(_sipAccountAOR);
                else
                    RegistrationRemoved?.Invoke(_sipAccountAOR);
            }
            else
            {
                _isRegistered = false;
                RegistrationFailed?.Invoke(_sipAccountAOR, "Registration failed with " + response.Status + " " + response.ReasonPhrase + ".");
            }
        }

        /// <summary>
        /// Sends the REGISTER and, when the registrar asks for credentials (401/407), once more with them; returns the
        /// final response (null on a timeout).
        /// </summary>
        private async Task<SIPResponse> Exchange(int expiry, CancellationToken cancel)
        {
            SIPEndPoint registrar = _outboundProxy ?? _sipTransport.Resolve(new SIPURI(null, _registrarHost, null));
            if (registrar == null)
                throw new InvalidOperationException("Could not resolve " + _registrarHost + ".");
            string authorization = null;
            while (true)
            {
                string branch = "z9hG4bK" + Guid.NewGuid().ToString("N");
                _log?.Invoke("Registering " + _sipAccountAOR + " at " + registrar + ", expiry " + expiry + ".");
                SIPResponse response = await _sipTransport.SendRequest(_localEndPoint, registrar, branch, Request(expiry, branch, authorization), cancel);
                string challenge = response?.Status == 401 ? response.Header("WWW-Authenticate")
                    : response?.Status == 407 ? response.Header("Proxy-Authenticate") : null;
                if (challenge == null || authorization != null)
                    return response;
                authorization = (response.Status == 401 ? "Authorization: " : "Proxy-Authorization: ") + Digest(challenge);
            }
        }

        private string Request(int expiry, string branch, string authorization)
        {
            var request = new StringBuilder()
                .Append("REGISTER sip:").Append(_registrarHost).Append(" SIP/2.0\r\n")
                .Append("Via: SIP/2.0/UDP ").Append(_localEndPoint.GetIPEndPoint()).Append(";branch=").Append(branch).Append(";rport\r\n")
                .Append("Max-Forwards: 70\r\n")
                .Append("From: <").Append(_sipAccountAOR).Append(">;tag=").Append(_fromTag).Append("\r\n")
                .Append("To: <").Append(_sipAccountAOR).Append(">\r\n")
                .Append("Call-ID: ").Append(_callID).Append("\r\n")
                .Append("CSeq: ").Append(Interlocked.Increment(ref _cseq)).Append(" REGISTER\r\n")
                .Append("Contact: <").Append(_contactURI).Append(">\r\n")
                .Append("Expires: ").Append(expiry).Append("\r\n");
            if (authorization != null)
                request.Append(authorization).Append("\r\n");
            return request.Append("Content-Length: 0\r\n\r\n").ToString();
        }

        /// <summary>The digest answer to a challenge (RFC 2617, MD5; qop "auth" when the registrar offers it).</summary>
        private string Digest(string challenge)
        {
            var fields = Regex.Matches(challenge, @"(\w+)=(?:""([^""]*)""|([^\s,]+))")
                .GroupBy(m => m.Groups[1].Value.ToLowerInvariant())
                .ToDictionary(g => g.Key, g => g.First().Groups[2].Success ? g.First().Groups[2].Value : g.First().Groups[3].Value);
            string realm = fields.GetValueOrDefault("realm", _realm);
            string nonce = fields.GetValueOrDefault("nonce", string.Empty);
            string uri = "sip:" + _registrarHost;
            string ha1 = MD5Hex(_authUsername + ":" + realm + ":" + _password);
            string ha2 = MD5Hex("REGISTER:" + uri);
            bool qop = fields.TryGetValue("qop", out string qops) && qops.Split(',').Any(q => q.Trim() == "auth");
            string cnonce = Guid.NewGuid().ToString("N")[..16];
            string response = qop ? MD5Hex(ha1 + ":" + nonce + ":00000001:" + cnonce + ":auth:" + ha2) : MD5Hex(ha1 + ":" + nonce + ":" + ha2);

            string digest = $"Digest username=\"{_authUsername}\",realm=\"{realm}\",nonce=\"{nonce}\",uri=\"{uri}\",response=\"{response}\",algorithm=MD5";
            if (fields.TryGetValue("opaque", out string opaque))
                digest += $",opaque=\"{opaque}\"";
            if (qop)
                digest += $",qop=auth,nc=00000001,cnonce=\"{cnonce}\"";
            return digest;
        }

        private static string MD5Hex(string text) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));
    }
}
