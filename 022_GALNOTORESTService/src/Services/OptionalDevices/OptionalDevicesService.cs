/*
 * Keeps devices of the optional types enabled or disabled to match their licenses. Three paths
 * reach the same DisableDevice/EnableOptionalDevice pair: the license service's invalid-license
 * event, a timer that rechecks the standard licenses one minute after construction and then
 * hourly, and a check when a device is created. Each path maps between product keys and device
 * types through the two converter methods, then walks the devices of every project and toggles the
 * type's widget. Dispose unhooks the event and stops the timer.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.Hardware;
using TaldaLor.LicenseManager.LicenseService;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.REST.Service.Models.DTO.License;
using GALNOTO.REST.Service.Services.License;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.SmartHomeDevices;

namespace GALNOTO.REST.Service.Services.OptionalDevices;

public class OptionalDevicesService : IOptionalDevicesService, IDisposable
{
    private static readonly LogManagerFactory logger = LogManager.GetLogger<OptionalDevicesService>();
    /// <summary>
    /// The range slice needs a generated key of at least 45 characters, or it throws when the type
    /// is first used; this key is used only when checking a newly created device.
    /// </summary>
    private static readonly string HardwareKey = HardwareKeyGenerator.GenerateHardwareKey()[..45]; // NOTE: cut/protect -> same criterion as by licensing
    /// <summary>
    /// One hour between recurring checks.
    /// </summary>
    private static readonly TimeSpan CheckTasksInterval = new(1,0,0);
    /// <summary>
    /// One minute before the first timer check.
    /// </summary>
    private static readonly TimeSpan CheckTasksDelay = new(0, 1, 0);

    private readonly ISmartHomeProvider _shlProvider;
    private readonly ISmartHomeDevicesService _devicesService;
    private readonly ILicenseService _licenseService;
    private readonly IProjectsService _projectsService;

    /// <summary>
    /// Both entries have a product key in the converters, so ConvertDeviceTypeToProductKey never
    /// returns null for a member of this list.
    /// </summary>
    private readonly List<EDeviceType> _optionalDevices = [
        EDeviceType.IROutput,
        EDeviceType.SmartNavigator,
    ];

    private Timer? _licenseCheckTimer;
    private bool _disposed;

    public OptionalDevicesService(
        ILicenseService licenseService,
        IProjectsService projectsService,
        ISmartHomeProvider shlProvider,
        ISmartHomeDevicesService devicesService)
    {
        _licenseService = licenseService;
        _shlProvider = shlProvider;

        //NOTE: Hook into the invalid license event
        _licenseService.InvalidLicenseDetected += LicenseService_InvalidLicenseDetected;

        //NOTE: Init license check timer
        InitializeLicenseCheckTimer();

        //NOTE: Check all available optional devices if they still have a valid license
        Task.Run(CheckLicenseOfDevices);

        _projectsService = projectsService;

        //NOTE: Init shl service
        _devicesService = devicesService;
    }

    /// <summary>
    /// Keys other than the two optional-device product keys convert to null and are ignored here.
    /// </summary>
    private void LicenseService_InvalidLicenseDetected(object? sender, LicenseModel e)
    {
        EDeviceType? deviceType = ConvertProductKeyToDeviceType(e.ProductKey);
        if (deviceType != null)
        {
            logger.Info($"OPTIONAL DEVICES: License expired for device type '{deviceType}");
            DisableDevice((EDeviceType)deviceType);
        }
    }

    /// <summary>
    /// Returns the live list, not a copy.
    /// </summary>
    public List<EDeviceType> OptionalDevices()
    {
        return _optionalDevices;
    }

    public void EnableOptionalDevice(string productKey)
    {
        EDeviceType? deviceType = ConvertProductKeyToDeviceType(productKey);
        if (deviceType != null)
        {
            EnableOptionalDevice((EDeviceType)deviceType);
            return;
        }
        // This branch runs only when the key maps to neither optional type.
        logger.Warn($"OPTIONAL DEVICES: License hook expected a valid product key to match for '{deviceType}"); // NOTE: should not happen
    }

    public void HandleOptionalDeviceCreation(SmartHomeDevice device)
    {
        //NOTE: Not an optional device, nothing to handle
        if (!_optionalDevices.Any(o => o == device.DeviceType))
        {
            logger.Warn($"OPTIONAL DEVICES: Not an optional device: '{device.DeviceType}");
            return;
        }

        //NOTE: Log optional device
        logger.Info($"OPTIONAL DEVICES: A new '{device.DeviceType}' was created. Checking valid license");

        //NOTE: Check license of the newly created device
        string? productKey = ConvertDeviceTypeToProductKey(device.DeviceType);
        if (productKey != null)
        {
            // Only an invalid license causes action; a valid one leaves the new device as created.
            bool valid = _licenseService.IsValidLicense(HardwareKey, productKey);
            if (!valid)
            {
                // Disables every enabled device of this type in all projects, not only the new
                // one, and hides its widget.
                DisableDevice(device.DeviceType);
            }
        }
    }

    private void InitializeLicenseCheckTimer()
    {
        // The callback runs on a thread-pool thread.
        _licenseCheckTimer = new Timer(LicenseCheck, null, CheckTasksDelay, CheckTasksInterval);
    }

    private void LicenseCheck(object? state)
    {
        logger.Info("OPTIONAL DEVICES: Checking license");
        // Hands the async check to a task, so the timer callback returns at once.
        Task.Run(CheckLicenseOfDevices);
    }

    private async Task CheckLicenseOfDevices()
    {
        logger.Info("OPTIONAL DEVICES: No expired license event called. Checking if devices still have a valid license");
        // Only licenses for the two optional product keys pass the filter. This makes the null
        // check below always pass. Each license is validated against the hardware key stored in
        // the license model.
        IEnumerable<LicenseModelDTO> products = await _licenseService.GetStandardLicences();
        IEnumerable<LicenseModel> availableStandardLicenseModels = products.Select(p => p.License).Where(l => (l.ProductKey == LicenseHelper.SKIOT_PROD_KEY ||
                                                                            l.ProductKey == LicenseHelper.SKTOUCH_PROD_KEY));
        foreach (LicenseModel licenseModel in availableStandardLicenseModels)
        {
            EDeviceType? deviceType = ConvertProductKeyToDeviceType(licenseModel.ProductKey);
            if (deviceType != null)
            {
                if (_licenseService.IsValidLicense(licenseModel.HardwareKey, licenseModel.ProductKey))
                {
                    EnableOptionalDevice((EDeviceType)deviceType);
                }
                else
                {
                    DisableDevice((EDeviceType)deviceType);
                }
            }
        }
    }

    private void EnableOptionalDevice(EDeviceType type)
    {
        //NOTE: Enable all already existing disabled devices of this type
        foreach (SmartHomeDevice? device in GetAllProjectsDevices().Where(on => (!on.Enabled && on.DeviceType == type)))
        {
            _devicesService.EnableDevice(device);
        }

        //NOTE: Re-Enable widget
        _shlProvider.EnableWidget(type, true);
    }

    private void DisableDevice(EDeviceType type)
    {
        logger.Info($"OPTIONAL DEVICES: Deactivating '{type}");

        //NOTE: Disable all already existing devices of this type
        foreach (SmartHomeDevice? device in GetAllProjectsDevices().Where(to => (to.Enabled == true && to.DeviceType == type)))
        {
            _devicesService.DisableDevice(device);
        }

        //NOTE: Remove widget
        _shlProvider.EnableWidget(type, false);
    }

    private IEnumerable<SmartHomeDevice> GetAllProjectsDevices()
    {
        // Each project's SmartHomeDevices is flattened to its values. The query is lazy, so it
        // reads the current projects each time it is enumerated.
        return _projectsService.Projects.SelectMany(p => p.SmartHomeDevices).Select(p => p.Value);
    }

    private EDeviceType? ConvertProductKeyToDeviceType(string productKey)
    {
        // SKIOT maps to IROutput and SKTOUCH maps to SmartNavigator. ConvertDeviceTypeToProductKey
        // holds the reverse of this mapping, so a change here needs the same change there.
        if (productKey == LicenseHelper.SKIOT_PROD_KEY)
        {
            return EDeviceType.IROutput;
        }
        else if (productKey == LicenseHelper.SKTOUCH_PROD_KEY)
        {
            return EDeviceType.SmartNavigator;
        }
        return null;
    }

    private string? ConvertDeviceTypeToProductKey(EDeviceType type)
    {
        if (type == EDeviceType.IROutput)
        {
            return LicenseHelper.SKIOT_PROD_KEY;
        }
        else if (type == EDeviceType.SmartNavigator)
        {
            return LicenseHelper.SKTOUCH_PROD_KEY;
        }
        return null;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
        // This line logs on every call; the flag below makes a second call do nothing else.
        logger.Info("OPTIONAL DEVICES: Dispose");
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            // Unhooking stops the event path, and disposing the timer stops further hourly checks.
            _licenseService.InvalidLicenseDetected -= LicenseService_InvalidLicenseDetected;

            _licenseCheckTimer?.Dispose();
        }

        _disposed = true;
    }
}
