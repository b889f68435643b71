/*
 * Number of levels in KNX group address notation: one, two or three.
 */
namespace GALNOTO.MessageBus.Common.Message.IPFilteringRules
{
    public enum GroupAddressType
    {
        OneLevel,
        TwoLevel,
        ThreeLevel
    }
}
