/*
 * Finds the available OS instances over the message bus and caches the list in OSs. The
 * IsInitializedChanged event signals once, when the first search has finished.
 */
namespace GALNOTO.InstallerWrapper.App.Services.Discovery;

using MessageBus.Common;
using MessageBus.Common.Models.Discovery;
using TaldaLor.Common.Utils.CommonLogging;

public class DiscoveryService : IDiscoveryService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<DiscoveryService>();

    private bool isInitialized;

    public event EventHandler<bool>? IsInitializedChanged;

    public void Init()
    {
        // Resets the cache to an empty list before the search so OSs is never null while the
        // search is still running.
        OSs = new List<YouviOsInformation>();
        // Not awaited, so Init returns before any results arrive.
        FindAllOses();
    }

    public IEnumerable<YouviOsInformation> OSs { get; private set; }

    /// <summary>
    /// Find all OSs.
    /// </summary>
    public async Task<IEnumerable<YouviOsInformation>> FindAllOses()
    {
        try
        {
            // The 3000 is passed straight to the message-bus search.
            IEnumerable<YouviOsInformation> youviOsInformations = await MessageBusAdapter.FindAvailableYouviOses(3000);
            OSs = youviOsInformations;
            return youviOsInformations;
        }
        catch (Exception ex)
        {
            log.Error($"Find all available YOUVIes", ex);
            // On failure the previous list is kept, which is still empty after Init.
            return OSs;
        }
        finally
        {
            // Set whether the search succeeded or failed. The flag is never reset, so the event
            // fires only on the first completion.
            IsInitialized = true;
        }
    }

    public bool IsInitialized
    {
        get => isInitialized;
        private set
        {
            if (value != isInitialized)
            {
                isInitialized = value;
                IsInitializedChanged?.Invoke(this, value);
            }
        }
    }
}
