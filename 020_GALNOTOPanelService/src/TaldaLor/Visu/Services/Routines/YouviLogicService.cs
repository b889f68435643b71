/*
 * Connects to a remote endpoint through an encrypted REST client kept per address, and lists and
 * runs its actions. Initialize must run first: it takes the client for "ip:port" from the shared
 * container, sets up security against the configured base URL and logs in. The action methods then
 * reuse that client. Setup failures drop the container entry and rethrow, while action calls log
 * errors instead of throwing.
 */
using LogStatics = TaldaLor.Common.Utils.CommonLogging.LogManager;
using TaldaLor.Crypto.RestClient;
using GALNOTO.PanelService.Models.Logic;
using TaldaLor.Common.Utils.CommonLogging;

namespace TaldaLor.Visu.Services.Routines;

/// <summary>
/// Youvi LOGIC services. This is the companion service to use with the LOGIC editor.
/// </summary>
public class YouviLogicService : IYouviLogicService
{
    /// <summary>
    /// "api/actions"
    /// </summary>
    private const string actionsUrlPath = "api/actions";
    private static readonly LogManagerFactory log = LogStatics.GetLogger<YouviLogicService>();

    private RestClientCryptoContainer restClientCryptoContainer = default!;
    private RestClientCrypto restClientCrypto = default!;
    public static readonly string SystemUserUsername = "<system-user>";
    public static readonly string SystemUserPassword = "<password>";

    /// <summary>
    /// Base address of the security init endpoints (initkey, initssl, initlogin), from the setting
    /// "YouviLogicService:SecurityBaseUrl"; by default this machine.
    /// </summary>
    private readonly string securityBaseUrl;

    public YouviLogicService(RestClientCryptoContainer restClientCryptoContainer, Microsoft.Extensions.Configuration.IConfiguration configuration)
    {
        this.restClientCryptoContainer = restClientCryptoContainer;
        securityBaseUrl = (configuration?["YouviLogicService:SecurityBaseUrl"] ?? "http://127.0.0.1:65533").TrimEnd('/');
    }

    /// <summary>
    /// Becomes true once Initialize has assigned the client.
    /// </summary>
    public bool IsConnected => restClientCrypto is not null;

    public async Task Initialize(string ipAddress, int port, Uri baseAddress)
    {
        log.Info($"Initialize called for {ipAddress}-{port}");
        try
        {
            restClientCrypto = restClientCryptoContainer.Instance($"{ipAddress}:{port}");
            restClientCrypto.InitializeYouviSecurity($"{securityBaseUrl}/initkey", $"{securityBaseUrl}/initssl", $"{securityBaseUrl}/initlogin", SystemUserUsername, SystemUserPassword, "<security-key>", baseAddress);
            await restClientCrypto.InitializeLogin(true);
        }
        catch (Exception)
        {
            restClientCryptoContainer.Remove($"{ipAddress}:{port}");
            throw;
        }
    }
    #region Actions

    public async Task<List<ActionDTO>> GetAllActions()
    {
        log.Info("GetAllActions called");
        try
        {
            var callString = $"{actionsUrlPath}";
            log.Info("GetAllActions calls {CallString}", callString);
            var response = await restClientCrypto.Get<List<ActionDTO>>(callString);

            // An unsuccessful response falls through to return null, while an exception, including
            // calling before Initialize, returns an empty list.
            if (response.IsSuccess)
                return response.Body;
        }
        catch (Exception ex)
        {
            log.Error("GetAllActions called", ex);
            return [];
        }

        return null;
    }

    public async Task ExecuteAction(int actionId)
    {
        try
        {
            var callString = $"{actionsUrlPath}/{actionId}/execute";
            log.Info("ExecuteAction calls {CallString}", callString);

            // The response is not checked; errors are only logged, so callers cannot tell whether
            // the action ran.
            await restClientCrypto.Post<object>(callString, new object());

        }
        catch (Exception ex)
        {
            log.Error($"ExecuteAction {actionId} called", ex);
        }
    }

    #endregion
}
