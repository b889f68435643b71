using System.Runtime.InteropServices;

namespace VAXSIPUSERAGENTCOMLib
{
    /// <param name="LineNo">[in] </param><param name="StatusCode">[in] </param><param name="ReasonPhrase">[in] </param>
    [TypeIdentifier("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnDialingCallEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnDialingCallEventHandler([In] int LineNo, [In] int StatusCode, [In][MarshalAs(UnmanagedType.BStr)] string ReasonPhrase);
}
