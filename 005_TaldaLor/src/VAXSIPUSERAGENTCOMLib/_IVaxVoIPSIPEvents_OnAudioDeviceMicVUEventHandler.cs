using System.Runtime.InteropServices;

namespace VAXSIPUSERAGENTCOMLib
{
    /// <param name="LevelVU">[in] </param>
    [TypeIdentifier("b63b0ae6-3427-4552-974e-a4cba0c60883", "VAXSIPUSERAGENTCOMLib._IVaxVoIPSIPEvents_OnAudioDeviceMicVUEventHandler")]
    public delegate void _IVaxVoIPSIPEvents_OnAudioDeviceMicVUEventHandler([In] int LevelVU);
}
