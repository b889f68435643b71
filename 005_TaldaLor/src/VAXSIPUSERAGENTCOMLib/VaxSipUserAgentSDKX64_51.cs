#pragma warning disable CS1591
namespace VAXSIPUSERAGENTCOMLib
{
    /// <summary>
    /// The GUID is the equivalence scope and the string is the identifier. Renaming the delegate,
    /// moving it to another namespace or editing either argument stops it from matching its
    /// equivalent type. Every delegate below repeats this same GUID.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnInitializedEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnInitializedEventHandler();
    
    /// <summary>
    /// Available is marked In, so it flows only from the component into the handler; nothing the
    /// handler assigns to it goes back.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnNetworkReachabilityEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnNetworkReachabilityEventHandler([System.Runtime.InteropServices.In()] bool Available);
    
    /// <summary>
    /// LineNo is the whole payload here, so handlers can tell this event apart from the other
    /// LineNo-only events only by which delegate type they were attached as.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnPlayWaveDoneEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnPlayWaveDoneEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnServerConnectedRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnServerConnectedRECEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    /// <summary>
    /// StatusCode and ReasonPhrase arrive as a pair. ReasonPhrase is marshaled from a COM BSTR, a
    /// length-prefixed string, into a managed string before the handler runs.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnServerConnectingRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnServerConnectingRECEventHandler([System.Runtime.InteropServices.In()] int LineNo, [System.Runtime.InteropServices.In()] int StatusCode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReasonPhrase);
    
    /// <summary>
    /// The parameter list matches the connecting handler exactly, but the two are separate delegate
    /// types. A method can be bound to either one, yet an instance of one cannot be assigned to a
    /// variable of the other without wrapping.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnServerFailedRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnServerFailedRECEventHandler([System.Runtime.InteropServices.In()] int LineNo, [System.Runtime.InteropServices.In()] int StatusCode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReasonPhrase);
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnServerHungupRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnServerHungupRECEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    /// <summary>
    /// The hold events split into a trying and a success delegate, each keyed only by LineNo, and
    /// the unhold events follow the same split.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToHoldEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToHoldEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    /// <summary>
    /// This delegate and the REC-suffixed one below have identical empty signatures, but they
    /// remain distinct types with distinct identifiers.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToReRegisterEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToReRegisterEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToReRegisterRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToReRegisterRECEventHandler();
    
    /// <summary>
    /// The register, reregister and unregister events each come as trying and success delegates,
    /// with and without the REC suffix, and none carries arguments.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToRegisterEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToRegisterEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToRegisterRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToRegisterRECEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToUnHoldEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToUnHoldEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToUnRegisterEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToUnRegisterEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnSuccessToUnRegisterRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnSuccessToUnRegisterRECEventHandler();
    
    /// <summary>
    /// Acceptance carries only LineNo, while the failure delegate below adds StatusCode and a BSTR
    /// ReasonPhrase in the same order as the server failure handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTransferCallAcceptedEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTransferCallAcceptedEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    /// <summary>
    /// In every delegate here the status code comes before the reason phrase, so a handler shared
    /// through a wrapper must keep that order.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTransferCallFailedEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTransferCallFailedEventHandler([System.Runtime.InteropServices.In()] int LineNo, [System.Runtime.InteropServices.In()] int StatusCode, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReasonPhrase);
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToHoldEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToHoldEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToReRegisterEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToReRegisterEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToReRegisterRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToReRegisterRECEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToRegisterEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToRegisterEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToRegisterRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToRegisterRECEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToUnHoldEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToUnHoldEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToUnRegisterEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToUnRegisterEventHandler();
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnTryingToUnRegisterRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnTryingToUnRegisterRECEventHandler();
    
    /// <summary>
    /// This delegate differs from OnSuccessToUnHold only by its identifier. Both take a single
    /// LineNo, so equivalence matching rests on the name alone.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnUnHoldCallEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnUnHoldCallEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    /// <summary>
    /// No arguments are passed, mirroring OnInitialized at the top of the namespace.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnUnInitializedEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnUnInitializedEventHandler();
    
    /// <summary>
    /// FrameRGB is typed as a 64-bit integer rather than an array, so the signature itself copies
    /// no frame bytes into managed memory. Size, width and height follow as separate ints, and
    /// DeviceId, not LineNo, identifies the source.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnVideoDeviceFrameRGBEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnVideoDeviceFrameRGBEventHandler([System.Runtime.InteropServices.In()] int DeviceId, [System.Runtime.InteropServices.In()] long FrameRGB, [System.Runtime.InteropServices.In()] int FrameSize, [System.Runtime.InteropServices.In()] int FrameWidth, [System.Runtime.InteropServices.In()] int FrameHeight);
    
    /// <summary>
    /// The started and ended delegates for remote video each take only LineNo and bracket the
    /// remote frame delegate between them.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnVideoRemoteEndedEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnVideoRemoteEndedEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    /// <summary>
    /// The layout matches the device frame delegate except that the first parameter is LineNo. Code
    /// that handles both must branch on which delegate fired, since the argument types are
    /// identical.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnVideoRemoteFrameRGBEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnVideoRemoteFrameRGBEventHandler([System.Runtime.InteropServices.In()] int LineNo, [System.Runtime.InteropServices.In()] long FrameRGB, [System.Runtime.InteropServices.In()] int FrameSize, [System.Runtime.InteropServices.In()] int FrameWidth, [System.Runtime.InteropServices.In()] int FrameHeight);
    
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnVideoRemoteStartedEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnVideoRemoteStartedEventHandler([System.Runtime.InteropServices.In()] int LineNo);
    
    /// <summary>
    /// The only event with six parameters. The flag and four counts are passed by value, and
    /// MsgAccount is the lone string, marshaled from a BSTR like ReasonPhrase.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnVoiceMailMsgEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnVoiceMailMsgEventHandler([System.Runtime.InteropServices.In()] bool IsMsgWaiting, [System.Runtime.InteropServices.In()] int NewMsgCount, [System.Runtime.InteropServices.In()] int OldMsgCount, [System.Runtime.InteropServices.In()] int NewUrgentMsgCount, [System.Runtime.InteropServices.In()] int OldUrgentMsgCount, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MsgAccount);
    
    /// <summary>
    /// DataPCM is, like FrameRGB, a 64-bit integer rather than a buffer, and SizePCM is passed
    /// beside it as a separate int, so this signature hands over no copied audio data.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnVoiceStreamPCMEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnVoiceStreamPCMEventHandler([System.Runtime.InteropServices.In()] int LineNo, [System.Runtime.InteropServices.In()] long DataPCM, [System.Runtime.InteropServices.In()] int SizePCM);
}
#pragma warning restore CS1591
