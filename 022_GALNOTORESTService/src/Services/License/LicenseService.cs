/*
 * Keeps license state for products requested over the message bus or the REST layer, loading,
 * creating, activating and validating licenses through the license repository and utility helpers.
 * Bus requests and public calls share the same private paths: a license lookup loads a stored
 * license, falls back to a trial, and answers on the bus, while activation validates, saves and
 * broadcasts the outcome. Every product key that has been asked about is remembered with its
 * hardware key, and a timer re-validates those pairs from one minute after construction, every
 * five minutes. Changes are pushed to clients as "license" WebSocket updates.
 */
using System.Collections.Concurrent;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.Config;
using TaldaLor.LicenseManager.Hardware;
using TaldaLor.LicenseManager.LicenseService;
using TaldaLor.LicenseManager.Repository;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Licensing;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO.License;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.License.TrialMark;
using GALNOTO.REST.Service.Services.WebSocket;
namespace GALNOTO.REST.Service.Services.License;
public class LicenseService : ILicenseService, IDisposable
{
    /// <summary>
    /// Raised by the periodic check for each remembered product whose license fails validation; the
    /// model carries only the product and hardware keys.
    /// </summary>
    public event EventHandler<LicenseModel>? InvalidLicenseDetected;

    /// <summary>
    /// Raised only after a successful activation, with the license that was saved.
    /// </summary>
    public event EventHandler<LicenseModel>? LicenseActivated;

    private static readonly LogManagerFactory _logger;

    private readonly IMessageBusService _messageBusService;

    private readonly IWebSocketService _webSocket;

    /// <summary>
    /// Maps product key to the hardware key of the first request for it; later requests never
    /// overwrite it, and the timer check enumerates it while requests may still add entries.
    /// </summary>
    private readonly ConcurrentDictionary<string, string> _licensesInUse = new ConcurrentDictionary<string, string>();

    private readonly ITrialMark _trialMark;

    private Timer? _licenseCheckTimer;

    /// <summary>
    /// Delay before the first periodic check, set to one minute in the static constructor.
    /// </summary>
    private static readonly TimeSpan TimeSpanBeforeLicenseCheckStarting;

    /// <summary>
    /// Period between checks, set to five minutes; constructed at t=0, checks run at 1, 6, 11
    /// minutes and so on.
    /// </summary>
    private static readonly TimeSpan TimerInterval;

    private bool _disposed;

    /// <summary>
    /// Local hardware key shared by all instances, used for the server and plugin licenses below.
    /// </summary>
    private static readonly string _hardwareKey;

    /// <summary>
    /// Subscribes to both bus requests and starts the check timer; the first check cannot run for a
    /// minute, so the WebSocket service is assigned before it is used.
    /// </summary>
    public LicenseService(IMessageBusService messageBusService, IWebSocketService webSocket, ITrialMark trialMark)
    {
        _messageBusService = messageBusService;
        _messageBusService.LicenseRequested += MessageBus_LicenseRequested;
        _messageBusService.ActivateLicenseRequested += MessageBus_ActivateLicenseRequested;
        _trialMark = trialMark;
        InitializeLicenseCheckTimer();
        _webSocket = webSocket;
    }

    private void MessageBus_LicenseRequested(object? sender, LicenseInfoRequestMessage e)
    {
        HandleLicenseRequestMessage(e);
    }

    private void MessageBus_ActivateLicenseRequested(object? sender, ActivateLicenseRequestMessage e)
    {
        ActivateLicense(e.LicenseKey, e.ProductKey, e.HardwareKey);
    }

    public LicenseModel GetLicense(string productKey, string hardwareKey)
    {
        var licenseInfoRequestMessage = new LicenseInfoRequestMessage(productKey, hardwareKey); 
        return HandleLicenseRequestMessage(licenseInfoRequestMessage);
    }

    public bool ActivateLicense(ActiveLicenseDTO license)
    {
        return ActivateLicense(license.LicenseKey, license.ProductKey, license.HardwareKey);
    }

    public bool IsValidLicense(string hardwareKey, string productKey)
    {
        _logger.Info("Try to validate license");
        var licenseForProduct = GetLicenseForProduct(productKey, hardwareKey);
        return LicenseUtils.IsValidLicense(licenseForProduct, productKey, hardwareKey);
    }

    /// <summary>
    /// Builds a license from the key, validates it against the product and hardware keys, and saves
    /// it only when valid. The finally block makes the bus response and the WebSocket update go out
    /// on every path, including when creation or validation throws; in that case the response
    /// carries false and no event is raised.
    /// </summary>
    private bool ActivateLicense(string licenseKey, string productKey, string hardwareKey)
    {
        var flag = false;
        LicenseModel licenseModel = null!;
        _logger.Info("Try to activate license for product: {ProductKey} at hardware: {HardwareKey}", productKey, hardwareKey);
        try
        {
            licenseModel = LicenseUtils.CreateLicense(licenseKey, productKey, hardwareKey);
            flag = LicenseUtils.IsValidLicense(licenseModel, productKey, hardwareKey);
            if (flag)
            {
                LicenseRepository.SaveLicense(licenseModel, new LicenseSettings(productKey, hardwareKey));
            }
        }
        catch (Exception ex)
        {
            _logger.Warn("License is invalid: {Exception}", ex);
        }
        finally
        {
            _messageBusService.Send(new ActivateLicenseResponseMessage(flag));
            _webSocket.SendMessage("license", new WebSocketModel(WebSocketEvents.Update));
            if (flag)
            {
                this.LicenseActivated?.Invoke(this, licenseModel);
            }
        }
        return flag;
    }

    /// <summary>
    /// Registers the product for periodic checks, downgrades a failed trial, then reloads the
    /// license so the bus response and return value reflect any saved change.
    /// </summary>
    private LicenseModel HandleLicenseRequestMessage(LicenseInfoRequestMessage licenseInfoRequestMessage)
    {
        var productKey = licenseInfoRequestMessage.ProductKey;
        // ContainsKey keeps the first hardware key; TryAdd fails only if another thread added the
        // same key in between, which is logged and otherwise ignored.
        if (!this._licensesInUse.ContainsKey(productKey) && !this._licensesInUse.TryAdd(productKey, licenseInfoRequestMessage.HardwareKey))
        {
            _logger.Warn("Failed adding license {productKey} to the license list", productKey);
        }
        // Validation goes through GetLicenseForProduct, so this first call can itself create and
        // save a trial for a product with no stored license.
        if(!IsValidLicense(licenseInfoRequestMessage.HardwareKey, productKey))
        {
            var licenseModel = GetLicenseForProduct(productKey, licenseInfoRequestMessage.HardwareKey);
            // Only a trial is turned into Expired and persisted; other invalid types stay as
            // stored. The invalid notice is sent on the bus here only for the mobile app product
            // key.
            if(licenseModel.LicenseType == ELicenseType.Trial)
            {
                licenseModel.LicenseType = ELicenseType.Expired;
                LicenseRepository.SaveLicense(licenseModel, new LicenseSettings(licenseModel.ProductKey, licenseModel.HardwareKey));
                if (productKey == "com.TaldaLor.YOUVI.MobileApp")
                    _messageBusService.Send(new InvalidLicenseMessage(productKey, licenseModel.HardwareKey));
            }
        }
        _logger.Info("Requested License Info for product {Key}", productKey);
        // Read again after the possible downgrade so the response shows Expired rather than Trial.
        var licenseModelDTO = GetLicenseForProduct(productKey, licenseInfoRequestMessage.HardwareKey);
        var message = new LicenseInfoResponseMessage(GetResponseLicenseType(licenseModelDTO), licenseModelDTO.ExpirationDate, licenseModelDTO.HardwareKey, licenseModelDTO.ProductKey, licenseModelDTO.Name);
        _messageBusService.Send(message);
        return licenseModelDTO;
    }

    private void InitializeLicenseCheckTimer()
    {
        _licenseCheckTimer = new(LicenseCheck, null, TimeSpanBeforeLicenseCheckStarting, TimerInterval);
    }

    private void LicenseCheck(object? state)
    {
        LicenseCheck();
    }

    /// <summary>
    /// Because validation can create and save trial licenses, a check may write to the repository
    /// as well as notify. Each invalid pair is reported three ways: the event, a bus message and a
    /// WebSocket update carrying the same invalid notice.
    /// </summary>
    private void LicenseCheck()
    {
        _logger.Info("Try to check licenses");
        foreach (var pair in this._licensesInUse)
        {
            if (!IsValidLicense(pair.Value, pair.Key))
            {
                InvalidLicenseDetected?.Invoke(this, new() { HardwareKey = pair.Value, ProductKey = pair.Key });
                _messageBusService.Send(new InvalidLicenseMessage(pair.Key, pair.Value));
                _webSocket.SendMessage("license", new WebSocketModel(WebSocketEvents.Update, new InvalidLicenseMessage(pair.Key, pair.Value)));
            }
        }
    }

    /// <summary>
    /// A product and hardware pair gets at most one trial: once the trial mark says one was
    /// created, an invalid model is returned instead, and the caller saves that in place of a new
    /// trial.
    /// </summary>
    private LicenseModel CreateTrialLicense(string productKey, string hardwareKey)
    {
        _logger.Info("Trial License created " + hardwareKey);

        if (_trialMark.IsTrailLicenseAlreadyCreated(productKey, hardwareKey))
        {
            return LicenseRepository.CreateInvalidLicenseModel(productKey, hardwareKey);
        }

        return _trialMark.CreateTrialLicenseForProduct(productKey, hardwareKey);

    }

    /// <summary>
    /// Maps the stored license type to the type sent in bus responses; any value outside the four
    /// known types is logged and reported as Unknown.
    /// </summary>
    private EBelriniaOsLicenseType GetResponseLicenseType(LicenseModel license)
    {
        switch (license.LicenseType)
        {
            case ELicenseType.Standard:
                return EBelriniaOsLicenseType.Standard;
            case ELicenseType.Expired:
                return EBelriniaOsLicenseType.Expired;
            case ELicenseType.Trial:
                return EBelriniaOsLicenseType.Trial;
            case ELicenseType.Full:
                return EBelriniaOsLicenseType.Full;
            default:
                _logger.Warn("Cant find matching license type from model: {ModelLicenseType}", license.LicenseType);
                return EBelriniaOsLicenseType.Unknown;
        }
    }

    /// <summary>
    /// Resolves a product's license in three steps as its comments say. An exception anywhere,
    /// including while creating or saving the trial, yields an invalid model rather than
    /// propagating.
    /// </summary>
    private LicenseModel GetLicenseForProduct(string productKey, string hardwareKey)
    {
        try
        {
            if (HardwareChecker.IsTaldaLorDevice)
            {
                switch (productKey)
                {
                    // 1. Try to get product specific key.
                    case "com.TaldaLor.YOUVI.MobileApp":
                    {
                        // On a recognized device the mobile app key receives a synthesized full
                        // license named after the system family; nothing is loaded from or saved
                        // to the repository.
                        _logger.Info("Mobile App was detected at: " + HardwareChecker.SystemFamily + "| Camouflage device to " + HardwareChecker.SystemFamily);
                        // 2. Camouflage to PC => get full license.
                        return CreateFullLicense(HardwareChecker.SystemFamily, hardwareKey, productKey);
                    }
                }
            }
            // 3. fallback => create trial license      
            var licenseModel = GetLicenseFromOS(productKey, hardwareKey);
            // Null means the repository reported a LicenseException, i.e. nothing usable was
            // stored; other load failures already produced a non-null invalid model and do not
            // create a trial.
            if (licenseModel == null)
            {
                licenseModel = CreateTrialLicense(productKey, hardwareKey);
                LicenseRepository.SaveLicense(licenseModel, new LicenseSettings(productKey, hardwareKey));
            }
            return licenseModel;
        }
        catch (Exception ex)
        {
            _logger.Info("Error getting license ", ex);
            return LicenseRepository.CreateInvalidLicenseModel(productKey, hardwareKey);
        }
    }

    /// <summary>
    /// The expiration of DateTime.MaxValue means this license never expires by date; the hash is
    /// derived from the hardware and product keys.
    /// </summary>
    private LicenseModel CreateFullLicense(string name, string hardwareKey, string productKey)
    {
        var license = new LicenseModel
        {
            ExpirationDate = DateTime.MaxValue,
            HardwareKey = hardwareKey,
            LicenseType = ELicenseType.Full,
            Name = name,
            ProductKey = productKey,
            LicenseHash = LicenseUtils.GenerateHash(hardwareKey, productKey)
        };
        return license;
    }

    /// <summary>
    /// Three outcomes: the stored license, null on a LicenseException, or an invalid model on any
    /// other exception. Callers below treat null as no license and skip it, while other failures
    /// still show up as invalid entries.
    /// </summary>
    private LicenseModel? GetLicenseFromOS(string productKey, string hardwareKey)
    {
        try
        {
            var licenseModel = LicenseRepository.LoadLicense<LicenseModel>(new LicenseSettings(productKey, hardwareKey));
            LogManagerFactory logger = _logger;
            string messageTemplate = "Received expired license: {Type}|{Time}|{HWKEY}|{PROKEY}|{NAME}";
            object[] obj = new object[5] { licenseModel.LicenseType, licenseModel.ExpirationDate, licenseModel.HardwareKey, licenseModel.ProductKey, licenseModel.Name };
            logger.Info(messageTemplate, obj);
            return licenseModel;
        }
        catch (LicenseException ex)
        {
            _logger.Info("Cannot get license from OS: {Message}", ex.Message);
            return null;
        }
        catch (Exception ex2)
        {
            _logger.Error("Unable to get license, reset to trial", ex2);
            return LicenseRepository.CreateInvalidLicenseModel(productKey, hardwareKey);
        }
    }

  
    /// <summary>
    /// On a recognized device the gateway web app gets a synthesized full license for the local
    /// hardware key. Otherwise the USB interfaces are requested over the bus and each serial number
    /// is resolved like any other product, which can create and save a trial for a new interface.
    /// Five fixed server product keys are then loaded for the local key and added only when
    /// present.
    /// </summary>
    public async Task<IEnumerable<LicenseModelDTO>> GetStandardLicences()
    {
        var collection = new List<LicenseModelDTO>();

        if(HardwareChecker.IsTaldaLorDevice)
        {
            collection.Add(new LicenseModelDTO("Gateway Web App", CreateFullLicense("Gateway Web App", LicenseService._hardwareKey, "com.TaldaLor.YOUVI.Server.Gateway.Web")));
        }
        else
        {
            // Get USB License - Start
            IEnumerable<UsbInterfaceDevice> usbInterfaces = await TaskExtension.Run(() =>
            {
                // The lambdas send the request and add or remove the handler for the USB device
                // reply event; an empty list and 500 are passed to the helper as its last two
                // arguments.
                _messageBusService.Send(new GetAvailableUsbInterfacesMessage());
            }, (EventHandler<IEnumerable<UsbInterfaceDevice>> responseCallback) =>
            {
                _messageBusService.AvailableUsbDevicesReceived += responseCallback;
            }, (EventHandler<IEnumerable<UsbInterfaceDevice>> responseCallback) =>
            {
                _messageBusService.AvailableUsbDevicesReceived -= responseCallback;
            }, new List<UsbInterfaceDevice>(), 500);
            // Each license's hardware key is its interface's serial number, so the display name is
            // found by matching the serial back to the device list.
            collection.AddRange(usbInterfaces.Select<UsbInterfaceDevice, LicenseModel>(device => GetLicenseForProduct("com.taldalor.youvi.knx",device.TaldaLorSerialNumber)).Select(license => new LicenseModelDTO(usbInterfaces.First((device) => device.TaldaLorSerialNumber.Equals(license.HardwareKey)).DisplayName,license)));
            // Get USB License - End
        }
        var licenseModelDTO1 = GetLicenseFromOS("com.TaldaLor.YOUVI.Server.Gateway.IP.Light", _hardwareKey);
        if(licenseModelDTO1 != null)
        {
            collection.Add(new LicenseModelDTO("Gateway IP Light App", licenseModelDTO1));
        }
        var licenseModelDTO2 = GetLicenseFromOS("com.TaldaLor.YOUVI.Server.Gateway.IP", _hardwareKey);
        if(licenseModelDTO2 != null)
        {
            collection.Add(new LicenseModelDTO("Gateway IP App", licenseModelDTO2));
        }

        var licenseModelDTO3 = GetLicenseFromOS("com.TaldaLor.YOUVI.Server.HVAC", _hardwareKey);
        if (licenseModelDTO3 != null)
        {
            collection.Add(new LicenseModelDTO("HVAC", licenseModelDTO3));
        }

        var licenseModelDTO4 = GetLicenseFromOS("com.TaldaLor.YOUVI.Server.Lighting", _hardwareKey);
        if (licenseModelDTO4 != null)
        {
            collection.Add(new LicenseModelDTO("Lighting", licenseModelDTO4));
        }

        var licenseModelDTO5 = GetLicenseFromOS("com.TaldaLor.YOUVI.Server.BlindControl", _hardwareKey);
        if (licenseModelDTO5 != null)
        {
            collection.Add(new LicenseModelDTO("BlindControl", licenseModelDTO5));
        }
        return collection;
    }

    /// <summary>
    /// Uses the dictionary key as the product key and the plugin name as the display name; plugins
    /// with no stored license are left out.
    /// </summary>
    public IEnumerable<LicenseModelDTO> GetPluginLicenses(IDictionary<string, PluginDTO> productKeysForPlugins)
    {
        var licences = new List<LicenseModelDTO>();
        foreach (var pluginInfo in productKeysForPlugins)
        {
            var license = GetLicenseFromOS(pluginInfo.Key, _hardwareKey);

            if(license != null)
            {
                licences.Add(new LicenseModelDTO(pluginInfo.Value.Name, license));
            }
        }

        return licences;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The log line runs on every call, but the flag makes the unsubscribing happen at most once.
    /// </summary>
    private void Dispose(bool disposing)
    {
        _logger.Info("LicenseService disposed was be called");
        if (_disposed)
        {
            return;
        }
        if (disposing)
        {
            _messageBusService.ActivateLicenseRequested -= MessageBus_ActivateLicenseRequested;
            _messageBusService.LicenseRequested -= MessageBus_LicenseRequested;
        }
        _disposed = true;
    }

    static LicenseService()
    {
        _logger = LogManager.GetLogger<LicenseService>();
        TimeSpanBeforeLicenseCheckStarting = new(0, 1, 0);
        TimerInterval = new(0, 5, 0);
        // Keeps the first 43 characters of the generated key; Substring throws if the key is
        // shorter, which would fail type initialization.
        _hardwareKey = HardwareKeyGenerator.GenerateHardwareKey().Substring(0,43);
    }

}
