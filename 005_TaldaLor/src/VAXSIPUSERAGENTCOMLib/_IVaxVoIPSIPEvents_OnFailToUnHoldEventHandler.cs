using System.Runtime.InteropServices;

namespace VAXSIPUSERAGENTCOMLib
{
    /// <param name="LineNo">[in] </param>
    [TypeIdentifier("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnFailToUnHoldEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnFailToUnHoldEventHandler([In] int LineNo);
}
