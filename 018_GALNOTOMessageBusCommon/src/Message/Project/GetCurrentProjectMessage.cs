/*
 * Payload-free bus message asking which project is current, sent under the topic
 * "GetCurrentProjectMessage". ToString joins the class name with a text from I18N.Language.
 */
namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class GetCurrentProjectMessage : BaseMessage
    {
        public const string MessageTopic = "GetCurrentProjectMessage";

        public override string Topic
        {
            get { return nameof(GetCurrentProjectMessage); }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format($"{nameof(GetCurrentProjectMessage)} {I18N.Language.GetCurrentProjects}");
        }
    }
}
