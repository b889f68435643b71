using System.Runtime.InteropServices;

namespace VAXSIPUSERAGENTCOMLib
{
    /// <param name="LineNo">[in] </param><param name="ToRTPIP">[in] </param><param name="ToRTPPort">[in] </param>
    [TypeIdentifier("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnConnectedCallEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnConnectedCallEventHandler([In] int LineNo, [In][MarshalAs(UnmanagedType.BStr)] string ToRTPIP, [In] int ToRTPPort);
}
