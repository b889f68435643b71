using System.Runtime.InteropServices;

namespace VAXSIPUSERAGENTCOMLib
{
    /// <param name="LineNo">[in] </param><param name="IsHuman">[in] </param>
    [TypeIdentifier("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnDetectedAMDEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnDetectedAMDEventHandler([In] int LineNo, [In] bool IsHuman);
}
