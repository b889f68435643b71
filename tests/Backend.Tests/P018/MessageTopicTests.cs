using System.Reflection;
using GALNOTO.MessageBus.Common.Message;
using Xunit;

namespace Backend.Tests.P018;

public class MessageTopicTests
{
    /// <summary>
    /// Subscribers and MessageFactory go by each class's MessageTopic; a message publishing under another topic
    /// (e.g. its class name) reaches nobody.
    /// </summary>
    [Fact]
    public void Every_bus_message_is_published_under_its_MessageTopic()
    {
        var wrong = typeof(BaseMessage).Assembly.GetTypes()
            .Where(t => typeof(BaseMessage).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
            .Select(t => (Type: t, Const: t.GetField("MessageTopic", BindingFlags.Public | BindingFlags.Static)))
            .Where(x => x.Const != null)
            .Select(x => (x.Type.Name, Expected: (string)x.Const.GetValue(null), Actual: ((BaseMessage)Activator.CreateInstance(x.Type)).Topic))
            .Where(x => x.Expected != x.Actual)
            .ToList();

        Assert.Empty(wrong);
    }
}
