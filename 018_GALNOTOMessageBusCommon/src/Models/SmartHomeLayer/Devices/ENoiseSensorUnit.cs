/*
 * Noise unit; NOISESENSORUNIT_DB and DB are both aliases of dB.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ENoiseSensorUnit
    {
        WPerm2,
        dB,
        NOISESENSORUNIT_DB = dB,
        DB = dB
    }
}
