namespace GALNOTO.Logic.Service.IMessageBusProxies;

/// <summary>
/// The methods of the REST service's hub (/youviWebSocket): the server calls ReceiveMessageFromYouvi on its clients,
/// clients call SendMessageToYouvi.
/// </summary>
public interface IWSProxy
{
    Task ReceiveMessageFromYouvi(string message);

    Task SendMessageToYouvi(string message);
}
