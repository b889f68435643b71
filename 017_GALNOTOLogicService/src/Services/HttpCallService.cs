/*
 * Runs an HTTP call activity: placeholders in the command's URL are replaced first, and for a
 * non-GET request with a body, placeholders in the JSON body are replaced too. The request then
 * goes out through one static client shared by every instance. The status code is logged before a
 * non-success status throws, so failed calls are still logged and the caller sees a faulted task.
 */
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.Activities.Http;
using GALNOTO.Logic.Service.Interfaces;

namespace GALNOTO.Logic.Service.Services;

/// <summary>
/// Runs an http call activity: placeholders in URL and body are replaced by device values, then the request is sent.
/// </summary>
public class HttpCallService : IActivityExecutor<HttpCallActivity>
{
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<HttpCallService>();
    /// <summary>
    /// The client's 30 s timeout applies to each SendAsync; hitting it fails the call with an
    /// exception.
    /// </summary>
    private static readonly HttpClient Client = new() { Timeout = TimeSpan.FromSeconds(30) };
    private readonly IPlaceholderExpressionService _placeholderService;

    public HttpCallService(IPlaceholderExpressionService placeholderService)
    {
        _placeholderService = placeholderService;
    }

    public async Task Execute(HttpCallActivity activity)
    {
        HttpCallCommand command = activity.Command;
        string url = await _placeholderService.ReplacePlaceholders(command.Url);
        using var request = new HttpRequestMessage(new HttpMethod(command.Method.ToString()), url);
        // A body set on a GET is dropped, and the request goes out without content.
        if (command.Body != null && command.Method != EHttpMethod.GET)
        {
            // A string body is sent as written; any other object is serialized to JSON first, so
            // placeholders are replaced in the serialized text.
            string body = command.Body as string ?? JsonConvert.SerializeObject(command.Body);
            body = await _placeholderService.ReplacePlaceholders(body);
            request.Content = new StringContent(body, Encoding.UTF8, "application/json");
        }

        using HttpResponseMessage response = await Client.SendAsync(request);
        _logger.Info("Http call {0} {1} answered {2}", command.Method, url, (int)response.StatusCode);
        response.EnsureSuccessStatusCode();
    }
}
