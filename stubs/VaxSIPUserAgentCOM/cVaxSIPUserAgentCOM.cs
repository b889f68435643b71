// Stand-in for the VaxVoIP SIP SDK's cVaxSIPUserAgentCOM class (COM, Windows only), which is not available: only the
// callbacks and calls the door-intercom code uses. There is no SIP stack behind it: every call fails (returns false)
// with error code 1 ("SDK not available"), and no callback is ever raised.

/// <summary>
/// Base class of a SIP user agent: calls go to the SDK, the SDK's events come back through the virtual callbacks.
/// </summary>
public class cVaxSIPUserAgentCOM
{
    /// <summary>Error code the SDK reports when it is missing.</summary>
    public const int ErrorSdkNotAvailable = 1;

    private int lastErrorCode;

    private bool Fail()
    {
        lastErrorCode = ErrorSdkNotAvailable;
        return false;
    }

    public int GetVaxErrorCode() => lastErrorCode;

    // Calls (each fails: there is no SDK)
    public bool SetLicenceKey(string licenceKey) => Fail();
    public bool Initialize(string listenIp, int listenPort, string displayName, string userName, string authLogin, string authPassword,
        string domainRealm, string serverAddress, int serverPort, string outboundProxy, int outboundProxyPort, bool useSoundDevice) => Fail();
    public void UnInitialize() { }
    public bool RegisterToProxy(int expire) => Fail();
    public bool AutoRegistration(bool enable, int attempts, int intervalSeconds) => Fail();
    public bool EnableKeepAlive(int seconds) => Fail();
    public bool NetworkReachability(bool enable) => Fail();
    public bool EchoCancellation(bool enable) => Fail();
    public bool SelectVoiceCodec(int codecNo) => Fail();
    public bool VideoCodecBitRate(int codecNo, int bitRate) => Fail();
    public bool RegisterToProxyREC(bool register, int expire, string userName, string loginId, string loginPassword, string displayName,
        string domainRealm, string proxySip) => Fail();
    public bool OpenLineREC(int lineNo, string listenIp, int listenPort) => Fail();
    public bool DialCallToREC(int lineNo, string dialNo) => Fail();
    public bool DialCall(int lineNo, string callerName, string callerId, string dialNo, int inputDeviceId, int outputDeviceId) => Fail();
    public bool AcceptCall(int lineNo, string callId, int inputDeviceId, int outputDeviceId) => Fail();
    public bool RejectCall(string callId) => Fail();
    public bool DisconnectCall(int lineNo) => Fail();
    public bool DigitDTMF(int lineNo, string digit) => Fail();
    public bool ForceDigitDTMF(int lineNo, int typeId, bool enable) => Fail();
    public bool SetVolumeDTMF(int volume) => Fail();
    public bool SetVolumeMic(int volume) => Fail();
    public bool ActivateQosRTP(int lineNo, int priority) => Fail();
    public bool DeactivateQosRTP(int lineNo) => Fail();
    public bool DialRingEnable(string waveFile) => Fail();
    public bool BusyRingEnable(string waveFile) => Fail();
    public int GetVideoDevTotal() => 0;
    public bool OpenVideoDev(int deviceId, int quality) => Fail();
    public bool CloseVideoDev() => Fail();
    public bool IsLineBusy(int lineNo) => false;
    public bool IsLineOpen(int lineNo) => false;
    public bool IsLineConnected(int lineNo) => false;
    public string GetVaxErrorMsg() => lastErrorCode == ErrorSdkNotAvailable ? "The VaxVoIP SIP SDK is not available" : string.Empty;

    // Callbacks
    public virtual void OnInitialized() { }
    public virtual void OnUnInitialized() { }
    public virtual void OnDigitDTMF(int nLineNo, string sDigit) { }
    public virtual void OnPlayWaveDone(int nLineNo) { }
    public virtual void OnTryingToUnRegister() { }
    public virtual void OnFailToUnRegister() { }
    public virtual void OnSuccessToUnRegister() { }
    public virtual void OnConnectingToRegister() { }
    public virtual void OnTryingToRegister() { }
    public virtual void OnFailToRegister(int nStatusCode, string sReasonPhrase) { }
    public virtual void OnSuccessToRegister() { }
    public virtual void OnConnectingToReRegister() { }
    public virtual void OnTryingToReRegister() { }
    public virtual void OnFailToReRegister(int nStatusCode, string sReasonPhrase) { }
    public virtual void OnSuccessToReRegister() { }
    public virtual void OnIncomingCallStarted(string sCallId, string sCallerName, string sCallerId, string sDialNo, string sFromURI, string sToURI) { }
    public virtual void OnIncomingCallEnded(string sCallId) { }
    public virtual void OnRingToneStarted(string sCallId) { }
    public virtual void OnRingToneEnded(string sCallId) { }
    public virtual void OnHungupCall(int nLineNo) { }
    public virtual void OnDialCallStarted(int nLineNo, string sCallerName, string sCallerId, string sDialNo) { }
    public virtual void OnDialingCall(int nLineNo, int nStatusCode, string sReasonPhrase) { }
    public virtual void OnDialCallFailed(int nLineNo, int nStatusCode, string sReasonPhrase, string sContact) { }
    public virtual void OnConnectedCall(int nLineNo, string sToRTPIP, int nToRTPPort) { }
    public virtual void OnSuccessToHold(int nLineNo) { }
    public virtual void OnTryingToHold(int nLineNo) { }
    public virtual void OnFailToHold(int nLineNo) { }
    public virtual void OnSuccessToUnHold(int nLineNo) { }
    public virtual void OnTryingToUnHold(int nLineNo) { }
    public virtual void OnFailToUnHold(int nLineNo) { }
    public virtual void OnTransferCallFailed(int nLineNo, int nStatusCode, string sReasonPhrase) { }
    public virtual void OnTransferCallAccepted(int nLineNo) { }
    public virtual void OnIncomingDiagnostic(string sMsgSIP, string sFromIP, int nFromPort) { }
    public virtual void OnOutgoingDiagnostic(string sMsgSIP, string sToIP, int nToPort) { }
    public virtual void OnVoiceMailMsg(bool bIsMsgWaiting, int nNewMsgCount, int nOldMsgCount, int nNewUrgentMsgCount, int nOldUrgentMsgCount, string sMsgAccount) { }
    public virtual void OnAudioSessionLost(int nLineNo) { }
    public virtual void OnMsgNOTIFY(string sMsg) { }
    public virtual void OnVoiceStreamPCM(int nLineNo, byte[] aDataPCM, int nSizePCM) { }
    public virtual void OnDetectedAMD(int nLineNo, bool bIsHuman) { }
    public virtual void OnVideoRemoteStarted(int nLineNo) { }
    public virtual void OnVideoRemoteEnded(int nLineNo) { }
    public virtual void OnVideoRemoteFrameRGB(int nLineNo, byte[] aFrameRGB, int nFrameSize, int nFrameWidth, int nFrameHeight) { }
    public virtual void OnVideoDeviceFrameRGB(int nDeviceId, byte[] aFrameRGB, int nFrameSize, int nFrameWidth, int nFrameHeight) { }
    public virtual void OnTryingToRegisterREC() { }
    public virtual void OnFailToRegisterREC(int nStatusCode, string sReasonPhrase) { }
    public virtual void OnSuccessToRegisterREC() { }
    public virtual void OnTryingToReRegisterREC() { }
    public virtual void OnFailToReRegisterREC(int nStatusCode, string sReasonPhrase) { }
    public virtual void OnSuccessToReRegisterREC() { }
    public virtual void OnTryingToUnRegisterREC() { }
    public virtual void OnFailToUnRegisterREC() { }
    public virtual void OnSuccessToUnRegisterREC() { }
    public virtual void OnServerConnectingREC(int nLineNo, int nStatusCode, string sReasonPhrase) { }
    public virtual void OnServerConnectedREC(int nLineNo) { }
    public virtual void OnServerFailedREC(int nLineNo, int nStatusCode, string sReasonPhrase) { }
    public virtual void OnServerHungupREC(int nLineNo) { }
    public virtual void OnAudioDeviceMicVU(int nLevelVU) { }
    public virtual void OnAudioDeviceSpkVU(int nLevelVU) { }
    public virtual void OnNetworkReachability(bool bAvailable) { }
    public virtual void OnVaxErrorMsg(string sFuncName, string sErrorMsg, int nErrorCode) { }
}
