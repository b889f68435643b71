/*
 * Drives a SIP user agent base class for a door intercom. InitializeVaxVoipSetup picks audio
 * devices and codecs, initializes SIP with a licence and server, then registers and turns on
 * auto-registration and keep-alive. Base-class callbacks log and raise events for registration
 * progress and incoming calls. The fields callId and lineNo tie calls together:
 * OnIncomingCallStarted stores the call id, AcceptCallAction picks a free line, UnlockDoorAction
 * sends DTMF digits on that line, and hangup, reject or OnHungupCall clear both. The DTMF type is
 * read from configuration at construction and applied when the base reports OnInitialized.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Configuration;
using System;
using System.Threading.Tasks;


namespace TaldaLor.SystemConfiguration.App.Services.Doorintercom
{
  /// <summary>
  /// Implements all of the virtual callbacks of the cVaxSIPUserAgentCOM class.
  /// </summary>
  public class cVaxSIPUserAgent : cVaxSIPUserAgentCOM
  {
    public const int VAX_TOTAL_NO_LINES = 8;

    /// <summary>
    /// -1 from the constructor until AudioDevicesSetup copies the device ids from the SIP settings.
    /// AcceptCallAction passes these ids to AcceptCall.
    /// </summary>
    private int m_nActiveAudioInDeviceId;
    private int m_nActiveAudioOutDeviceId;

    /// <summary>
    /// Video state read by CaptureVideoDevice. Each public video setter stores one of these fields
    /// and then reruns the capture.
    /// </summary>
    public bool m_bActivateVideoDevice;
    public int m_nVideoDeviceId;
    public int m_nVideoQuality;

    /// <summary>
    /// Gates DialCallToREC. RegisterToProxyREC clears it on entry and sets it only when the base
    /// call succeeds with bRegister false.
    /// </summary>
    private bool m_bEnableREC;


    static readonly LogManagerFactory log = LogManager.GetLogger<cVaxSIPUserAgent>();

    /// <summary>
    /// Reflects the last SetVolumeBoostMic call. It is false whenever that call failed.
    /// </summary>
    bool m_bBoostMic;

    /// <summary>
    /// The string argument is a newly generated GUID for each call, not the SIP call id.
    /// </summary>
    public event EventHandler<string>? IncommingCallInitiated;
    public event EventHandler? IncommingCallEnded;
    public event EventHandler? SuccefullyRegistered;
    public event EventHandler? RegistrationInProgress;
    public event EventHandler? ConnectingToServer;
    public event EventHandler? FailedToRegister;

    /// <summary>
    /// Stored by InitializeVaxVoipSetup. InitializeSIP and AudioDevicesSetup read it, so it must be
    /// set before either runs.
    /// </summary>
    Models.Doorintercom.SipSettings sipSettings;
    /// <summary>
    /// Set by OnIncomingCallStarted and used by AcceptCallAction and RejectCallAction. It is
    /// emptied after a hangup or reject.
    /// </summary>
    string callId;
    int lineNo;

    IConfigurationRepository configRepo;
    string configuredDTMFType;

    public cVaxSIPUserAgent()
    {
      // Resolved from the MVVM toolkit's default Ioc container. The repository must be registered
      // before construction, otherwise GetService returns null and the next line throws.
      configRepo = CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default.GetService<IConfigurationRepository>();

      // Read once here, so later configuration changes do not reach this instance.
      configuredDTMFType = configRepo.DTMFType;


      m_bEnableREC = false;

      m_nActiveAudioInDeviceId = -1;
      m_nActiveAudioOutDeviceId = -1;

      m_bActivateVideoDevice = false;
      m_nVideoDeviceId = 0;
    }

    #region Initialization functions

    /// <summary>
    /// Order matters: settings are stored first because the audio setup and InitializeSIP read
    /// them, and registration comes only after SIP is initialized. Any exception is logged and
    /// rethrown.
    /// </summary>
    public void InitializeVaxVoipSetup(TaldaLor.SystemConfiguration.App.Models.Doorintercom.SipSettings sipSettings)
    {
      try
      {
        this.sipSettings = sipSettings;
        AudioDevicesSetup();
        // The SIP username is passed as display name, user name and auth login alike, and the
        // domain realm is left empty.
        InitializeSIP(sipSettings.SIPUsername, sipSettings.SIPUsername, sipSettings.SIPUsername,
                        sipSettings.SIPPassword, "", sipSettings.SIPServer, sipSettings.SIPServerPort, true);
        RegisterToProxy(180);
        AutoRegistration(true, -1, 4);
        EnableKeepAlive(10);
      }
      catch (Exception ex)
      {
        log.Error("InitialVaxVoipSetup exception", ex);
        throw;
      }
    }

    public bool AcceptCallAction()
    {
      try
      {
        // If all eight lines are busy, FindLine returns -1 and that value is both stored and
        // passed to AcceptCall.
        lineNo = FindLine();
        return AcceptCall(lineNo, callId, GetActiveAudioInDevice(), GetActiveAudioOutDevice());
      }
      catch (Exception ex)
      {
        log.Error("AcceptCallAction exception", ex);
        throw;
      }
    }

    public bool HangupCallAction()
    {
      try
      {
        // Disconnects the stored line. The line and call id are reset whatever the result, but not
        // if DisconnectCall throws.
        bool hangupSuccessful = DisconnectCall(lineNo);
        lineNo = -1;
        callId = string.Empty;
        return hangupSuccessful;
      }
      catch (Exception ex)
      {
        log.Error("HangupCallAction exception", ex);
        throw;
      }
    }

    public bool RejectCallAction()
    {
      try
      {
        // Rejects by call id only, since a rejected call never got a line. Both fields are still
        // reset afterwards.
        bool rejectSuccessful = RejectCall(callId);
        lineNo = -1;
        callId = string.Empty;
        return rejectSuccessful;
      }
      catch (Exception ex)
      {
        log.Error("HangupCallAction exception", ex);
        throw;
      }
    }

    public void UnlockDoorAction(string code, int delay)
    {
      try
      {
        // The DTMF volume is set to 0 before the digits go out.
        SetVolumeDTMF(0);


        // Each character is sent as its own digit, followed by a blocking wait on the calling
        // thread. For example, code "1234" with delay 200 sends four digits and blocks for about
        // 800 ms, counting the wait after the last digit.
        foreach (var item in code)
        {
          DigitDTMF(lineNo, item.ToString());
          Task.Delay(delay).Wait();
        }
      }
      catch (Exception ex)
      {
        log.Error("UnlockDoorAction exception", ex);
        throw;
      }
    }


    /// <summary>
    /// Replaces the -1 device defaults with the ids from the settings, turns on echo cancellation
    /// and selects each of the five voice codecs in cDefine.
    /// </summary>
    private void AudioDevicesSetup()
    {
      this.SetActiveAudioInDevice(sipSettings.DefaultAudioDevicesIn);
      this.SetActiveAudioOutDevice(sipSettings.DefaultAudioDevicesOut);
      this.EchoCancellation(true);
      this.SelectVoiceCodec(cDefine.VAX_CODEC_G711A);
      this.SelectVoiceCodec(cDefine.VAX_CODEC_G711U);
      this.SelectVoiceCodec(cDefine.VAX_CODEC_GSM610);
      this.SelectVoiceCodec(cDefine.VAX_CODEC_G729);
      this.SelectVoiceCodec(cDefine.VAX_CODEC_ILBC);
    }
    #endregion

    /// <summary>
    /// The licence key must be set before Initialize. If Initialize fails, the method returns false
    /// without enabling network reachability.
    /// </summary>
    public bool InitializeSIP(string sDisplayName, string sUserName,
    string sAuthLogin, string sAuthPwd, string sDomainRealm,
    string sServerAddr, int nServerPort, bool bUseSoundDevice)
    {
      log.Info($"Initialize SIP: {sAuthLogin}, {sServerAddr}, {nServerPort}");
      this.SetLicenceKey(sipSettings.VaxVoipLicence);
      if (!this.Initialize("", -1, sDisplayName, sUserName, sAuthLogin, sAuthPwd,
      sDomainRealm, sServerAddr, nServerPort, "", -1, bUseSoundDevice))
      {
        return false;
      }

      this.NetworkReachability(true);
      log.Info("SIP Initialized!");
      return true;
    }

    public int GetTotalLine()
    {
      return cVaxSIPUserAgent.VAX_TOTAL_NO_LINES;
    }

    /// <summary>
    /// Does nothing unless REC is enabled. If opening the REC line or dialing on it fails, the base
    /// error code and message are logged through OnStatusMsgREC and the method stops.
    /// </summary>
    public void DialCallToREC(int nLineNo)
    {
      if (!this.m_bEnableREC)
      {
        return;
      }
      if (!this.OpenLineREC(nLineNo, "", -1))
      {
        this.OnStatusMsgREC(nLineNo);
        return;
      }
      if (!this.DialCallToREC(nLineNo, "0000"))
      {
        this.OnStatusMsgREC(nLineNo);
        return;
      }
    }

    /// <summary>
    /// Hides the base method rather than overriding it, so a call through a base-typed reference
    /// skips the flag update. The flag is cleared first, so a failed base call leaves REC disabled.
    /// </summary>
    public new bool RegisterToProxyREC(bool bRegister, int nExpire,
    string sUserName, string sLoginId, string sLoginPwd, string sDisplayName,
    string sDomainRealm, string sProxySIP)
    {

      this.m_bEnableREC = false;
      if (!base.RegisterToProxyREC(bRegister, nExpire, sUserName, sLoginId,
      sLoginPwd, sDisplayName, sDomainRealm, sProxySIP)
      )
      {
        return false;
      }

      if (!bRegister)
      {
        this.m_bEnableREC = true;
      }
      return true;
    }

    /// <summary>
    /// Hides the base DialCall. Only after the base dial succeeds does it also start the REC dial
    /// on the same line.
    /// </summary>
    public new bool DialCall(int nLineNo,
            string sCallerName, string sCallerId, string sDialNo,
            int nInputDeviceId, int nOutputDeviceId)
    {
      if (!base.DialCall(nLineNo,
      sCallerName, sCallerId, sDialNo,
      nInputDeviceId, nOutputDeviceId)
      )
      {
        return false;
      }

      DialCallToREC(nLineNo);
      return true;
    }

    /// <summary>
    /// Hides the base AcceptCall. After a successful accept it starts the REC dial on the accepted
    /// line. Exceptions are logged and rethrown.
    /// </summary>
    public new bool AcceptCall(int nLineNo, string sCallId,
            int nInputDeviceId, int nOutputDeviceId)
    {
      try
      {
        log.Info($"AcceptCall, Input device id: {nInputDeviceId}, Output device id: {nOutputDeviceId}");
        if (!base.AcceptCall(nLineNo, sCallId, nInputDeviceId, nOutputDeviceId))
        {
          return false;
        }

        DialCallToREC(nLineNo);
        return true;
      }
      catch (Exception ex)
      {
        log.Error("AcceptCall exception", ex);
        throw;        
      }
    }

    public bool IsVolumeBoostMic()
    {
      return this.m_bBoostMic;
    }

    /// <summary>
    /// Requests a mic volume of 20 when enabled and 0 when disabled. The flag becomes bEnable only
    /// if SetVolumeMic succeeds, otherwise false, so a failed disable still reads as not boosted.
    /// </summary>
    public bool SetVolumeBoostMic(bool bEnable)
    {
      int nBoostVolume = 0;
      if (bEnable)
      {
        nBoostVolume = 20;
      }

      bool bRet = this.SetVolumeMic(nBoostVolume);
      if (!bRet)
      {
        this.m_bBoostMic = false;
      }
      else
      {
        this.m_bBoostMic = bEnable;
      }
      return bRet;
    }

    #region Audio devices

    public void SetActiveAudioInDevice(int nDeviceId) { this.m_nActiveAudioInDeviceId = nDeviceId; }
    public int GetActiveAudioInDevice() { return this.m_nActiveAudioInDeviceId; }

    public void SetActiveAudioOutDevice(int nDeviceId) { this.m_nActiveAudioOutDeviceId = nDeviceId; }
    public int GetActiveAudioOutDevice() { return this.m_nActiveAudioOutDeviceId; }
    #endregion

    #region Video devices

    /// <summary>
    /// Each video setter stores its value, then reopens or closes the device through
    /// CaptureVideoDevice so the change takes effect at once.
    /// </summary>
    public void SetActiveVideoDevice(int nDeviceId)
    {
      this.m_nVideoDeviceId = nDeviceId;
      this.CaptureVideoDevice();
    }

    public void ActivateVideoDevice(bool bActivate)
    {
      this.m_bActivateVideoDevice = bActivate;
      this.CaptureVideoDevice();
    }

    public void SetVideoQuality(int nQuality)
    {
      this.m_nVideoQuality = nQuality;
      this.CaptureVideoDevice();
    }

    /// <summary>
    /// With no video devices present it returns without even closing. Otherwise it always closes
    /// first and reopens only when activation is on, using the quality value both to open the
    /// device and as the bit rate for all three video codecs.
    /// </summary>
    private void CaptureVideoDevice()
    {
      if (this.GetVideoDevTotal() == 0)
      {
        return;
      }

      this.CloseVideoDev();
      if (!this.m_bActivateVideoDevice)
      {
        return;
      }

      this.OpenVideoDev(this.m_nVideoDeviceId, this.m_nVideoQuality);
      this.VideoCodecBitRate(cDefine.VAX_CODEC_VP8, this.m_nVideoQuality);
      this.VideoCodecBitRate(cDefine.VAX_CODEC_H263, this.m_nVideoQuality);
      this.VideoCodecBitRate(cDefine.VAX_CODEC_H263P, this.m_nVideoQuality);
    }
    #endregion

    #region QoS functions

    /// <summary>
    /// Applies the priority to each of the eight lines through the per-line base overload.
    /// DeactivateQosRTP below undoes it the same way.
    /// </summary>
    public void ActivateQosRTP(int nPriorityQos)
    {
      for (int i = 0; i < cVaxSIPUserAgent.VAX_TOTAL_NO_LINES; ++i)
      {
        this.ActivateQosRTP(i, nPriorityQos);
      }
    }

    public void DeactivateQosRTP()
    {
      for (int i = 0; i < cVaxSIPUserAgent.VAX_TOTAL_NO_LINES; ++i)
      {
        this.DeactivateQosRTP(i);
      }
    }

    #endregion

    /// <summary>
    /// These enable the dial and busy rings with fixed wave file names.
    /// </summary>
    public void DialRingEnable()
    {
      this.DialRingEnable("DialRing.wav");
    }

    public void BusyRingEnable()
    {
      this.BusyRingEnable("BusyRing.wav");
    }

    #region DTMF functions

    /// <summary>
    /// Matching is case-sensitive. Any other value, including null, falls back to RFC2833, just as
    /// the explicit "RFC2833" case does.
    /// </summary>
    private void SetDefaultDTMFType()
    {
      switch (configuredDTMFType)
      {
        case "RFC2833":
          this.ForceDigitDTMF(cDefine.VAX_DIGIT_DTMF_RFC2833, true);
          break;
        case "INBAND":
          this.ForceDigitDTMF(cDefine.VAX_DIGIT_DTMF_INBAND, true);
          break;
        case "SIP_INFO":
          this.ForceDigitDTMF(cDefine.VAX_DIGIT_DTMF_SIP_INFO, true);
          break;
        default:
          this.ForceDigitDTMF(cDefine.VAX_DIGIT_DTMF_RFC2833, true);
          break;
      }
    }

    /* bTypeId: VAX_DIGIT_DTMF_RFC2833 || VAX_DIGIT_DTMF_SIP_INFO || VAX_DIGIT_DTMF_INBAND */
    public void ForceDigitDTMF(int bTypeId, bool bEnable)
    {
      // Applies the chosen type to every line from 0 to GetTotalLine() - 1 through the per-line
      // base overload.
      log.Info($"Selected DTMF type: {bTypeId}");
      for (int i = 0; i < this.GetTotalLine(); ++i)
      {
        this.ForceDigitDTMF(i, bTypeId, bEnable);
      }
    }
    #endregion

    #region Others functions

    /// <summary>
    /// Only logs the base's last error code and message; no event is raised.
    /// </summary>
    private void OnStatusMsgREC(int nLineNo)
    {
      try
      {
        int nErrorCode = this.GetVaxErrorCode();
        string sErrorMsg = this.GetVaxErrorMsg();
        
        log.Info($"Status message received, Line number: {nLineNo}, Error Code: {nErrorCode}, Error Message: {sErrorMsg}");
      }
      catch (Exception ex)
      {
        log.Error("OnStatusMsgREC exception", ex);
        throw;
      }
    }

    #endregion

    #region Callback functions

    public override void OnInitialized()
    {
      log.Info("VaxVoip initialized...");
      // The configured DTMF type is applied here, once the base reports that it is initialized.
      this.SetDefaultDTMFType();
    }
    public override void OnUnInitialized()
    {
      log.Info("VaxVoip un-initialized...");
    }

    public override void OnDigitDTMF(int nLineNo, string sDigit)
    {
      log.Info($"OnDigitDTMF Line Number: {nLineNo}, Digit: {sDigit}");
    }
    public override void OnPlayWaveDone(int nLineNo) { }

    public override void OnTryingToUnRegister()
    {
      log.Info("Try to unregister...");
    }

    public override void OnFailToUnRegister()
    {
      log.Info("Failed to unregister...");
    }

    public override void OnSuccessToUnRegister()
    {
      log.Info("Successfuly unregistered...");
    }

    public override void OnConnectingToRegister()
    {
      log.Info("Connecting to register...");
      // Registration events pass null as EventArgs, so subscribers must not rely on e.
      ConnectingToServer?.Invoke(this, null);
    }

    public override void OnTryingToRegister()
    {
      log.Info("Trying to register...");
      RegistrationInProgress?.Invoke(this, null);
    }

    public override void OnFailToRegister(int nStatusCode, string sReasonPhrase)
    {
      log.Info($"Failed to register. StatusCode: {nStatusCode}, Reason: {sReasonPhrase}");
      // Register and re-register failures both raise FailedToRegister, so subscribers cannot tell
      // them apart. Successes likewise share SuccefullyRegistered.
      FailedToRegister?.Invoke(this, null);
    }

    public override void OnSuccessToRegister()
    {
      log.Info("Successfuly registered...");
      SuccefullyRegistered?.Invoke(this, null);
    }

    public override void OnConnectingToReRegister()
    {
      log.Info("Connecting to reregister...");
    }

    public override void OnTryingToReRegister()
    {
      log.Info("Trying to reregister...");
    }

    public override void OnFailToReRegister(int nStatusCode, string sReasonPhrase)
    {
      log.Info($"Failed to reregister. StatusCode: {nStatusCode}, Reason: {sReasonPhrase}");
      FailedToRegister?.Invoke(this, null);
    }

    public override void OnSuccessToReRegister()
    {
      log.Info("Successfuly reregistered...");
      SuccefullyRegistered?.Invoke(this, null);
    }

    public override void OnIncomingCallStarted(string sCallId,
    string sCallerName, string sCallerId, string sDialNo,
    string sFromURI, string sToURI)
    {
      try
      {
        // The SIP call id is kept for a later accept or reject. The event and the log get a new
        // GUID instead. Exceptions, including ones thrown by subscribers, are logged and swallowed
        // here, unlike the action methods, which rethrow.
        callId = sCallId;
        string personIdGuid = Guid.NewGuid().ToString();
        IncommingCallInitiated?.Invoke(this, personIdGuid);

        log.Info("Incoming Call callId: " + personIdGuid);
      }
      catch (Exception ex)
      {
        log.Error($"OnIncomingCallStarted exception: {ex}");
      }

    }

    private int FindLine()
    {
      int nTotalLineNo = this.GetTotalLine();

      int nSelectedLineNo = 0;

      if (!this.IsLineBusy(nSelectedLineNo))
      {
        return nSelectedLineNo;
      }

      for (nSelectedLineNo = 0; nSelectedLineNo < nTotalLineNo; ++nSelectedLineNo)
      {
        if (!this.IsLineBusy(nSelectedLineNo))
        {
          return nSelectedLineNo;
        }
      }

      return -1;
    }

    public override void OnIncomingCallEnded(string sCallId)
    {
      log.Info("On incoming call ended: " + sCallId);
      // Raised with a null sender. Unlike OnHungupCall, it leaves lineNo and callId untouched.
      IncommingCallEnded?.Invoke(null, null);
    }
    public override void OnRingToneStarted(string sCallId)
    {
      log.Info("On ringtone started...");
    }
    public override void OnRingToneEnded(string sCallId)
    {
      log.Info("On ringtone ended...");
    }

    public override void OnHungupCall(int nLineNo)
    {
      log.Info($"Hangup call, Line Number: {nLineNo}");

      // Clears the call state the same way HangupCallAction does, then raises the same ended event
      // with a null sender.
      lineNo = -1;
      callId = string.Empty;
      IncommingCallEnded?.Invoke(null, null);
    }
    public override void OnDialCallStarted(int nLineNo,
      string sCallerName, string sCallerId, string sDialNo)
    { }
    public override void OnDialingCall(int nLineNo,
      int nStatusCode, string sReasonPhrase)
    { }
    public override void OnDialCallFailed(int nLineNo,
      int nStatusCode, string sReasonPhrase, string sContact)
    { }
    public override void OnConnectedCall(int nLineNo,
    string sToRTPIP, int nToRTPPort)
    {
      log.Info($"OnConnectedCall, Line Number: {nLineNo}, {sToRTPIP}, {nToRTPPort}");
    }
    public override void OnSuccessToHold(int nLineNo) { }
    public override void OnTryingToHold(int nLineNo) { }
    public override void OnFailToHold(int nLineNo) { }
    public override void OnSuccessToUnHold(int nLineNo) { }
    public override void OnTryingToUnHold(int nLineNo) { }
    public override void OnFailToUnHold(int nLineNo) { }
    public override void OnTransferCallFailed(int nLineNo,
    int nStatusCode, string sReasonPhrase)
    { }
    public override void OnTransferCallAccepted(int nLineNo) { }
    public override void OnIncomingDiagnostic(string sMsgSIP,
    string sFromIP, int nFromPort)
    {
      log.Info($"OnIncomingDiagnostic: {sMsgSIP}, {sFromIP}, {nFromPort}");
    }
    public override void OnOutgoingDiagnostic(string sMsgSIP,
    string sToIP, int nToPort)
    {
      log.Info($"OnOutgoingDiagnostic: {sMsgSIP}, {sToIP}, {nToPort}");
    }

    public override void OnVoiceMailMsg(bool bIsMsgWaiting,
    int nNewMsgCount, int nOldMsgCount,
    int nNewUrgentMsgCount, int nOldUrgentMsgCount, string sMsgAccount)
    { }

    public override void OnAudioSessionLost(int nLineNo)
    {
      log.Info($"Aution session lost, line: {nLineNo}");
    }

    public override void OnMsgNOTIFY(string sMsg)
    {
      log.Info($"OnMsgNOTIFY: {sMsg}");
    }
    public override void OnVoiceStreamPCM(int nLineNo,
    byte[] aDataPCM, int nSizePCM)
    { }

    public override void OnDetectedAMD(int nLineNo, bool bIsHuman) { }
    public override void OnVideoRemoteStarted(int nLineNo) { }
    public override void OnVideoRemoteEnded(int nLineNo) { }

    public override void OnVideoRemoteFrameRGB(int nLineNo,
    byte[] aFrameRGB, int nFrameSize, int nFrameWidth, int nFrameHeight)
    { }

    public override void OnVideoDeviceFrameRGB(int nDeviceId,
    byte[] aFrameRGB, int nFrameSize, int nFrameWidth, int nFrameHeight)
    { }

    #region REC callback functions

    public override void OnTryingToRegisterREC() { }

    public override void OnFailToRegisterREC(
    int nStatusCode, string sReasonPhrase)
    { }

    public override void OnSuccessToRegisterREC() { }

    public override void OnTryingToReRegisterREC() { }

    public override void OnFailToReRegisterREC(
    int nStatusCode, string sReasonPhrase)
    { }

    public override void OnSuccessToReRegisterREC() { }

    public override void OnTryingToUnRegisterREC() { }

    public override void OnFailToUnRegisterREC() { }

    public override void OnSuccessToUnRegisterREC() { }

    public override void OnServerConnectingREC(int nLineNo,
    int nStatusCode, string sReasonPhrase)
    { }

    public override void OnServerConnectedREC(int nLineNo) { }

    public override void OnServerFailedREC(int nLineNo,
    int nStatusCode, string sReasonPhrase)
    { }

    public override void OnServerHungupREC(int nLineNo) { }
    #endregion

    #region Diagnostic callback functions
    public override void OnAudioDeviceMicVU(int nLevelVU) { }

    public override void OnAudioDeviceSpkVU(int nLevelVU) { }

    public override void OnNetworkReachability(bool bAvailable)
    {
      log.Info($"OnNetworkReachability: {bAvailable}...");
    }
    public override void OnVaxErrorMsg(string sFuncName,
    string sErrorMsg, int nErrorCode)
    {
      log.Info($"OnVaxErrorMsg: {sFuncName}, {sErrorMsg}, {nErrorCode}...");
    }
    #endregion
    #endregion

    #region Custom functions
    public bool IsCurrentLineBusy()
    {
      // -1 short-circuits to false without asking the base. The two methods below follow the same
      // rule.
      if (lineNo == -1)
        return false;

      return IsLineBusy(lineNo);
    }

    public bool IsCurrentLineOpen()
    {
      if (lineNo == -1)
        return false;

      return IsLineOpen(lineNo);
    }

    public bool IsCurrentLineConnected()
    {
      if (lineNo == -1)
        return false;

      return IsLineConnected(lineNo);
    }
    #endregion
  }
}
