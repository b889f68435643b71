/*
 * Minimal project record holding a numeric ID and a name.
 */
namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class KnxProject
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
