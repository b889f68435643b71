/*
 * Declares a parameterless COM event delegate; TypeIdentifier lets it match the equivalent interop
 * type elsewhere.
 */
using System.Runtime.InteropServices;

namespace VAXSIPUSERAGENTCOMLib
{
    [TypeIdentifier("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnConnectingToReRegisterEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnConnectingToReRegisterEventHandler();
}
