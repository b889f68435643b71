/*
 * Tells the panel service running on this PC which server to use, by posting JSON to its local
 * REST endpoints on the port from its configuration file. Post reads that configuration on every
 * call. A missing file therefore turns each request into a logged false, and a changed port
 * applies to the next request. ConnectPanelToYouviWithRetry retries the connect route and raises
 * YouviConnectedInfo once it succeeds. SynchronizeConnectionToYouvi posts once and hands the
 * result to its caller.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Models.Discovery;

namespace TaldaLor.SystemConfiguration.App.Services.Panel;

/// <summary>
/// Points the panel service on this PC (its port from youvipanel.txt) at the connected server:
/// api/v1/youvi-connection/connect and /synchronized-connect.
/// </summary>
public class PanelService : IPanelService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<PanelService>();
    private const int Retries = 5;
    private static readonly TimeSpan RetryDelay = TimeSpan.FromSeconds(10);

    public event EventHandler<YouviOsInformation> YouviConnectedInfo;

    public PanelServicesConfiguration GetConfiguration() => PanelServiceConfigurationManager.Read();

    public async Task ConnectPanelToYouviWithRetry(string ipAddress, int restServicePort)
    {
        // Up to five posts, with a 10 s wait after each failure. When all fail the method simply
        // ends, with no event and no exception, after about 50 s of waiting plus the request
        // times.
        for (int attempt = 1; attempt <= Retries; attempt++)
        {
            if (await Post("connect", new { IPAddress = ipAddress, RestServicePort = restServicePort }))
            {
                log.Info("Panel connected to {0}:{1}", ipAddress, restServicePort);
                // The event carries only the IP address; the other fields of the server info stay
                // at their defaults.
                YouviConnectedInfo?.Invoke(this, new YouviOsInformation { IpAddress = ipAddress });
                return;
            }
            log.Warn("Connecting the panel to {0}:{1} failed, attempt {2} of {3}", ipAddress, restServicePort, attempt, Retries);
            await Task.Delay(RetryDelay);
        }
    }

    public Task<bool> SynchronizeConnectionToYouvi(YouviOsInformation youvi) => Post("synchronized-connect", youvi);

    private async Task<bool> Post(string route, object body)
    {
        var configuration = GetConfiguration();
        if (configuration == null)
        {
            log.Warn("No panel service on this PC ({0} missing)", PanelServiceConfigurationManager.ConfigurationFilePath);
            return false;
        }

        try
        {
            // The 10 s timeout makes a hanging panel service count as a failed attempt, because
            // the cancellation exception lands in the catch.
            using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
            using var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var response = await client.PostAsync($"http://localhost:{configuration.HttpServicePort}/api/v1/youvi-connection/{route}", content);
            // Only a 2xx status counts as success; any other status returns false without a log
            // entry.
            return response.IsSuccessStatusCode;
        }
        catch (Exception ex)
        {
            log.Warn($"Panel service request {route} failed", ex);
            return false;
        }
    }
}
