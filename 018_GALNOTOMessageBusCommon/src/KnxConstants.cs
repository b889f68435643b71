// Constants of the KNX adapter's messages that no file declared: written from 014's use.
namespace GALNOTO.MessageBus.Common
{
    public static class KnxConstants
    {
        /// <summary>Topic of the OS settings answer (BelriniaOsSettingsResponseMessage.Topic).</summary>
        public const string ConfigChanged = Message.Settings.BelriniaOsSettingsResponseMessage.MessageTopic;
    }
}
