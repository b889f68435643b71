/*
 * Declares a parameterless COM event delegate; TypeIdentifier lets it match the equivalent interop
 * type.
 */
using System.Runtime.InteropServices;

namespace VAXSIPUSERAGENTCOMLib
{
    [TypeIdentifier("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnFailToUnRegisterRECEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnFailToUnRegisterRECEventHandler();
}
