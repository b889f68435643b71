/*
 * A KNX connector identified by Id and shown by DisplayName.
 */
namespace GALNOTO.MessageBus.Common.Models.KnxConnection
{
    public interface IKnxConnector
    {
        string DisplayName { get; }
        string Id { get; }
    }
}
