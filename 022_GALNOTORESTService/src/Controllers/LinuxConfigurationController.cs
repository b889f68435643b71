/*
 * An admin-only ASP.NET Core controller exposes HTTP endpoints under api/v4/linux that read and
 * change the device's Linux system by calling ILinuxConfigurationService. The read endpoints
 * (version, architecture, DHCP status, address info) return the service result with 200. Each
 * public action catches every exception, logs it and returns 500. The update endpoint runs a fixed
 * chain: it notifies websocket clients, picks an architecture query suffix, downloads the .swu
 * image to a fixed path, runs the service's update script for the running partition, and then
 * reboots. The network-change and reboot endpoints also call RebootLinuxHardware, and they return
 * OK only if that call comes back without throwing.
 */
using Microsoft.AspNetCore.Authorization;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using GALNOTO.REST.Service.Models.Hardware;
using GALNOTO.REST.Service.Models.PushNotification;
using GALNOTO.REST.Service.Services.LinuxConfiguration;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Controllers;

/// <summary>
/// Every action in this controller requires the caller to pass the "Admins" authorization policy
/// before any service call runs.
/// </summary>
[Authorize(Policy ="Admins")]
[ApiController]
public class LinuxConfigurationController : ControllerBase
{
    /// <summary>
    /// The logger is static, so all controller instances and requests share it.
    /// </summary>
    private static readonly LogManagerFactory Logger = LogManager.GetLogger<LinuxConfigurationController>();
    
    private readonly ILinuxConfigurationService _linuxConfigurationService;
    private readonly IWebSocketService _webSocketService;
    /// <summary>
    /// Every download writes to this one path, and each new download replaces the previous file
    /// there.
    /// </summary>
    private const string linuxUpdateFilePath = "/usr/data/coresystem.swu";
    /// <summary>
    /// This is the base address for image downloads; UpdateLinuxImage appends the escaped version
    /// id and an optional architecture query.
    /// </summary>
    private const string versionmodulUrl = "https://versionmodule.example";
    
    /// <summary>
    /// One static HttpClient is shared by all requests, so downloads reuse connections instead of
    /// creating a client each time. No timeout is set here, so the HttpClient default applies.
    /// </summary>
    private static readonly HttpClient HttpClient = new HttpClient();
    
    /// <summary>
    /// The two services are supplied through dependency injection and stored unchanged for use by
    /// the actions.
    /// </summary>
    public LinuxConfigurationController(ILinuxConfigurationService linuxConfigurationService, IWebSocketService webSocketService)
    {
        _linuxConfigurationService = linuxConfigurationService;
        _webSocketService = webSocketService;
    }

    /// <summary>
    /// Gets the current HAS core version.
    /// </summary>
    /// <returns>The current HAS core version.</returns>
    [HttpGet("~/api/v4/linux/version")]
    [ProducesResponseType(typeof(string), StatusCodes.Status200OK)]
    public IActionResult GetVersion()
    {
        try
        {
            Logger.Info("Starting to get the current linux code version");

            var result = _linuxConfigurationService.GetHASCoreVersion();
           
            Logger.Info("Get linux code version loaded");

            return Ok(result);
        }
        catch (Exception ex)
        {
            var message = "Error getting the current linux version";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
    }
    
    /// <summary>
    /// Gets the current HAS architecture.
    /// </summary>
    /// <returns>The current HAS architecture.</returns>
    [HttpGet("~/api/v4/linux/architecture")]
    [ProducesResponseType(typeof(string), StatusCodes.Status200OK)]
    public IActionResult GetArchitecture()
    {
        try
        {
            Logger.Info("Starting to get the current linux architecture");

            var result = _linuxConfigurationService.GetHASArchitecture();

            Logger.Info("Get linux architecture loaded");

            // The architecture value is returned as text through ToString, not as the raw value
            // the service returned.
            return Ok(result.ToString());
        }
        catch (Exception ex)
        {
            var message = "Error getting the current linux architecture";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
    }
    

    /// <summary>
    /// Downloads the use image for linux and installs it.
    /// </summary>
    /// <returns>A task containing the ok or erorr result</returns>
    [HttpPost("~/api/v4/linux/update")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> UpdateLinuxImage(LinuxVersion linuxVersion)
    {
        try
        {
            Logger.Info("LinuxConfigurationController.UpdateLinuxImage()");

            Logger.Info($"Download Image with version {linuxVersion.VersionId} from version modul");

            // Progress is reported on the "Web_Socket_Linux_Code_Update" channel as each stage
            // finishes, because the HTTP response arrives only after the whole update or failure.
            _webSocketService.SendMessage("Web_Socket_Linux_Code_Update", new WebSocketModel("Starting linux update"));

            var architecture = _linuxConfigurationService.GetHASArchitecture();
            // Only Arm64 adds a query parameter; any other architecture requests the image URL
            // without a suffix.
            var architectureSuffix = architecture == EHASArchitecture.Arm64 ? "?architecture=arm64" : "";

            var imageUri =
                $"{versionmodulUrl}/api/v4/linux/{Uri.EscapeDataString($"{linuxVersion.VersionId}")}.swu{architectureSuffix}";

            Logger.Info($"Update URI: {imageUri}");

            var download = DownloadCoreSystemImage(imageUri);

            // A false result means the server answered with an error status or the download threw.
            // Both cases stop the update before any script or reboot runs.
            if (!await download)
            {
                Logger.Warn("Download linux image failed");
                _webSocketService.SendMessage("Web_Socket_Linux_Code_Update", new WebSocketModel("Linux update failed. Linux image download failed!"));
                return StatusCode(StatusCodes.Status500InternalServerError);
            }

            _webSocketService.SendMessage("Web_Socket_Linux_Code_Update",
                new WebSocketModel($"Linux code update download finished"));

            // The current partition number is read only after a successful download, so a failed
            // download never touches the partition logic.
            var runningPartition = _linuxConfigurationService.GetRunningPartitionNumber();
            Logger.Info($"Current running partition {runningPartition}");

            // when running the first time after installing the image, the new one will run on which we started directly
            // the second time (update an already updated system) the new one will be on which we started was down loading
            var updateState = _linuxConfigurationService.RunImageOperationScript(ELinuxScriptOperation.UPDATE, runningPartition, null);

            // The reboot is requested only when the script reports success. Ok is returned after
            // RebootLinuxHardware comes back, so an exception from the reboot call ends in the
            // catch block with a 500 even though the update ran.
            if (updateState)
            {
                Logger.Info("Linux image update success, linux restart");
                _webSocketService.SendMessage("Web_Socket_Linux_Code_Update", new WebSocketModel("Linux update complete, rebooting linux core with new image..."));
                _linuxConfigurationService.RebootLinuxHardware();
                return Ok();
            }
            
            _webSocketService.SendMessage("Web_Socket_Linux_Code_Update", new WebSocketModel("Linux update failed. Linux image download failed!"));
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
        catch (Exception ex)
        {
            // Any exception in the update path, including one from the architecture, partition or
            // script calls, sends this websocket message and returns 500 with a message body.
            _webSocketService.SendMessage("Web_Socket_Linux_Code_Update", new WebSocketModel("Linux update failed. Linux image download failed!"));
            var message = "Exception while downloading linux core image";
            Logger.Error(message, ex);
            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
    }

    /// <summary>
    /// Download a version modul linux core system image.
    /// </summary>
    /// <param name="uri">The version modul URI. -> /api/v4/linux/{version-id}.swu</param>
    /// <returns>True - downloaded OK, else false</returns>
    private async Task<bool> DownloadCoreSystemImage(string uri)
    {
        try
        {
            // ResponseHeadersRead returns as soon as the headers arrive. The body is then streamed
            // straight to disk rather than buffered whole in memory, and the status is checked
            // before the file is opened.
            using var response = await HttpClient.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead);
            
            // A non-success status returns false before the FileStream is created, so an existing
            // image file is left untouched.
            if (!response.IsSuccessStatusCode)
            {
                Logger.Warn($"Linux code image HTTP response Code Not OK: {(int)response.StatusCode}");
                return false;
            }
            
            await using var contentStream = await response.Content.ReadAsStreamAsync();
            // create a file stream to download the file
            await using var fileStream = new FileStream(linuxUpdateFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
            // copy the content stream to the file stream
            await contentStream.CopyToAsync(fileStream);
            Logger.Info("Downloading linux image completed");

            return true;
        }
        catch (Exception ex)
        {
            // Network and disk exceptions are logged and swallowed here, so the caller sees only
            // false and sends its own failure notice.
            Logger.Error("Exception while downloading linux core image: " + ex.Message, ex);
        }

        return false;
    }

    /// <summary>
    /// Change the static IP address.
    /// </summary>
    /// <param name="addressInformation">The static IP address information.</param>
    /// <returns>Action result.</returns>
    [HttpPost("~/api/v4/linux/change-ip-address")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public IActionResult ChangeStaticIPAddress(StaticIPAddressInformation addressInformation)
    {
        try
        {
            Logger.Info($"LinuxConfigurationController.ChangeStaticIPAddress({addressInformation.IPAddress}, {addressInformation.DefaultGateway}, {addressInformation.SubnetMask})");

            // A false result is turned into an exception below, so it goes through the same catch
            // path and 500 response as a thrown error.
            var changedSucceed = _linuxConfigurationService.ChangeStaticIpAddress(addressInformation);

            if (changedSucceed)
            {
                Logger.Info("Change static IP skipped, set to DHCP");
            }
            else
            {
                throw new Exception("Error while changing linux network interface to static");
            }

            // The reboot is requested only after the service reports success. The response is sent
            // only if this call returns without throwing.
            _linuxConfigurationService.RebootLinuxHardware();

            Logger.Info("Linux physical restart finished");
            
            return Ok();
        }
        catch (Exception ex)
        {
            var message = "Error while changing linux network interface to static";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
        
    }
    
    /// <summary>
    /// Change the IP address to DHCP.
    /// </summary>
    /// <returns>Action result.</returns>
    [HttpPost("~/api/v4/linux/change-to-dhcp")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public IActionResult ChangeToDHCP()
    {
        try
        {
            Logger.Info("LinuxConfigurationController.ChangeToDHCP()");

            // The service call's outcome is judged only by whether it throws; there is no success
            // flag, unlike the static-IP change.
            _linuxConfigurationService.ChangeToDHCP();
            
            Logger.Info("Change to DHCP linux piCoSys core done");

            // A reboot follows every DHCP change that does not throw.
            _linuxConfigurationService.RebootLinuxHardware();

            return Ok();
        }
        catch (Exception ex)
        {
            var message = "Error settings the linux network to DHCP";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
        
    }
    
    /// <summary>
    /// Reboot the linux hardware.
    /// </summary>
    /// <returns>Action result.</returns>
    [HttpPost("~/api/v4/linux/reboot")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public IActionResult Reboot()
    {
        try
        {
            Logger.Info("LinuxConfigurationController.Reboot()");
            
            // A 200 is returned only if RebootLinuxHardware returns normally; any exception it
            // throws becomes a 500.
            _linuxConfigurationService.RebootLinuxHardware();

            return Ok();
        }
        catch (Exception ex)
        {
            var message = "Error while physical rebooting the linux hardware";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
        
    }

    /// <summary>
    /// Gets an info value if the dhcp is supported.
    /// </summary>
    /// <returns>The info value is the dhcp is supported.</returns>
    [HttpGet("~/api/v4/linux/is-dhcp")]
    [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
    public IActionResult GetIsDHCPSupported()
    {
        try
        {
            Logger.Info("Starting to get the current network DHCP status");

            // This endpoint reports whether DHCP is supported, while dhcp-in-use reports whether
            // DHCP is currently active; the two come from separate service calls.
            var result = _linuxConfigurationService.IsDHCPSupported();

            Logger.Info("Get network DHCP status loaded");

            return Ok(result);
        }
        catch (Exception ex)
        {
            var message = "Error getting the current network DHCP status";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
    }

    /// <summary>
    /// Gets an info value if the dhcp is in use.
    /// </summary>
    /// <returns>The info value if the dhcp is in use.</returns>
    [HttpGet("~/api/v4/linux/dhcp-in-use")]
    [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
    public IActionResult GetIsDHCPInUse()
    {
        try
        {
            Logger.Info("Starting to get the current active network DHCP status");

            var result = _linuxConfigurationService.IsDHCPInUse();

            Logger.Info("Get active network DHCP status loaded");

            return Ok(result);
        }
        catch (Exception ex)
        {
            var message = "Error getting the current active network DHCP status";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
    }
    
    /// <summary>
    /// Gets the current IP address information.
    /// </summary>
    /// <returns>The current IP address information.</returns>
    [HttpGet("~/api/v4/linux/address-information")]
    [ProducesResponseType(typeof(StaticIPAddressInformation), StatusCodes.Status200OK)]
    public IActionResult GetAddressInformation()
    {
        try
        {
            Logger.Info("LinuxConfigurationController.GetAddressInformation()");

            // The service's address object is returned directly. The declared response type is
            // StaticIPAddressInformation, the same model the static-IP change accepts.
            return Ok(_linuxConfigurationService.GetIPAddressInformation());
        }
        catch (Exception ex)
        {
            var message = "Error getting the linux network interface information";
            Logger.Error(message, ex);

            return StatusCode(StatusCodes.Status500InternalServerError, message);
        }
    }
}
