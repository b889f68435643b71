/*
 * Sets how channels are arranged: ungrouped, grouped by channel, or grouped by datapoint type.
 */
namespace GALNOTO.REST.Service.Models.ShlDefinitions
{
    public enum EChannelOrganization
    {
        None,
        GroupedByChannel,
        GroupedByDatapointType
    }
}
