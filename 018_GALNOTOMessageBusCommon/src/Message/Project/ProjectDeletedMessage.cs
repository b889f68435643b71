/*
 * Announces that the project with ProjectId was deleted, under the topic "ProjectDeletedMessage".
 * ToString prefixes the id with a text from I18N.Language, e.g. "<text> ProjectId: 42".
 */
namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class ProjectDeletedMessage : BaseMessage
    {
        public const string MessageTopic = "ProjectDeletedMessage";
        public override string Topic => nameof(ProjectDeletedMessage);
        public long ProjectId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"{I18N.Language.Deleted} {nameof(ProjectId)}: {ProjectId}";
        }
    }
}
