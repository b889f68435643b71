/*
 * Registers smart-home widgets as external modules. Register first looks for an existing module
 * stored under the device type's name and returns it unchanged. If there is none, the widget's
 * licence is checked and a module configuration is built. The widget is then enabled, and the
 * module is stored and marked installed. Connected clients are told of the new module through the
 * WebSocket service.
 */
using BELRINIA.Database.DAL.MySqlDataProvider;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.Hardware;
using System;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.REST.Service.Services.License;
using GALNOTO.REST.Service.Services.WebSocket;
using BELRINIA.Database.DAL.Interfaces;

namespace GALNOTO.REST.Service.Services.Widgets
{
    public class WidgetService : IWidgetService
    {
        private ISmartHomeProvider shlProvider;
        private IExternalModulesProvider emProvider;
        private IWebSocketService webSocketService;
        private ILicenseService licenseService;
        private static readonly LogManagerFactory log = LogManager.GetLogger<WidgetService>();
        /// <summary>
        /// Substring(0, 46) keeps the first 46 characters of the hardware key, and the licence
        /// checks are made against that prefix. A key shorter than 46 characters makes the type
        /// initializer throw.
        /// </summary>
        private static readonly string localMachineHardwareId = HardwareKeyGenerator.GenerateHardwareKey().Substring(0, 46);

        public WidgetService(IWebSocketService webSocketService, ILicenseService licenseService, ISmartHomeProvider shlProvider)
        {
            this.shlProvider = shlProvider;
            // The external-modules provider is created here rather than injected, so each
            // WidgetService instance has its own.
            this.emProvider = new ExternalModulesProvider();
            this.webSocketService = webSocketService;
            this.licenseService = licenseService;
        }

        /// <summary>
        /// Enable or disable one Widget
        /// </summary>
        public void EnableDevice(EDeviceType deviceType, bool enable)
        {
            shlProvider.EnableWidget(deviceType, enable);
        }


        /// <summary>
        /// Returns the stored module if one already exists for this device type, without checking
        /// the licence again. Returns null when the licence check fails or the device type has no
        /// widget configuration.
        /// </summary>
        public ExternalModuleConfigurationDTO Register(EDeviceType deviceType)
        {
            try
            {
                log.Info("REGISTER DEVICE: " + deviceType.ToString());

                // The lookup key is the enum name, for example "EibDoorintercom". This is the same
                // value SetWidgetConfiguration writes into ApplicationId, so a module stored by an
                // earlier call is found again here.
                var mod = GetByApplicationId(deviceType.ToString());
                if (mod == null)
                {
                    // When the licence check fails, mod stays null, so null is returned and no
                    // event is sent.
                    if (LicenceCheck(deviceType))
                    {
                        ExternalModuleConfigurationDTO extModConf = SetWidgetConfiguration(deviceType);
                        if (extModConf == null)
                        {
                            return null;
                        }
                        log.Info("REGISTER : CHECK SUCCESS, " + deviceType);

                        try
                        {
                            // The widget is enabled before the module is stored. If Add or
                            // SetInstallStatus throws, the catch undoes only the enable step, then
                            // rethrows to the outer handler, which logs and rethrows again.
                            EnableDevice(deviceType, true);
                            mod = emProvider.Add(extModConf);
                            // The Id comes from the module returned by Add, not from extModConf.
                            emProvider.SetInstallStatus(mod.Id, true);
                        }
                        catch (Exception)
                        {
                            EnableDevice(deviceType, false);

                            throw;
                        }


                        // Clients are notified only after the module has been stored and marked
                        // installed.
                        webSocketService.SendMessage(WebSocketEvents.Add, new WebSocketExternalModuleModel(WebSocketEvents.Add, mod));
                    }
                }

                // This holds the module that already existed, the one just registered, or null.
                return mod;
            }
            catch (Exception e)
            {
                log.Error("FAILED REGISTERING EXTERNAL MODULE ", e);
                throw;
            }

        }

        /// <summary>
        /// check license for Widget
        /// </summary>
        private bool LicenceCheck(EDeviceType deviceType)
        {
            // Only door intercom and camera client require a licence key. Every other type passes,
            // although SetWidgetConfiguration then returns null for those types.
            switch (deviceType)
            {
                case EDeviceType.EibDoorintercom:
                    return licenseService.IsValidLicense(localMachineHardwareId, "LICENSE-KEY-DOORINTERCOM");
                case EDeviceType.EibCameraClient:
                    return licenseService.IsValidLicense(localMachineHardwareId, "LICENSE-KEY-CAMERACLIENT");
                default: return true;
            }
        }

        /// <summary>
        /// Builds a Synapse module configuration, already marked installed, whose ApplicationId is
        /// the device type's name.
        /// </summary>
        private ExternalModuleConfigurationDTO SetWidgetConfiguration(EDeviceType deviceType)
        {
            ExternalModuleConfigurationDTO extModule = new ExternalModuleConfigurationDTO()
            {
                ApplicationId = deviceType.ToString(),
                ExternalModuleType = EExternalModuleType.Synapse,
                IsInstalled = true
            };
            // Both supported types start against localhost on the configured configuration-service
            // port, and the door intercom adds an -a argument. The port is read again from
            // configuration on each call.
            switch (deviceType)
            {
                case EDeviceType.EibDoorintercom:
                    extModule.ExternalModuleUIConfiguration = new ExternalModuleUIConfigurationDTO()
                    {
                        ExternalModuleUIType = EExternalModuleUIType.None,
                        StartArguments = $"-lh localhost -p {YouviServicesConfigurationManager.Read().YouviConfigurationServicePort} -a YOUR-APPLICATION-ID"
                    };
                    break;
                case EDeviceType.EibCameraClient:
                    extModule.ExternalModuleUIConfiguration = new ExternalModuleUIConfigurationDTO()
                    {
                        ExternalModuleUIType = EExternalModuleUIType.None,
                        StartArguments = $"-lh localhost -p {YouviServicesConfigurationManager.Read().YouviConfigurationServicePort}"
                    };
                    break;
                // Live-view client and any unlisted type get no configuration, so Register returns
                // null for them even though their licence check passed.
                case EDeviceType.EibLiveviewClient:
                default:
                    return null;
            }

            return extModule;
        }

        public ExternalModuleConfigurationDTO GetByApplicationId(string applicationId)
        {
            try
            {
                // A null result is what Register reads as "not yet registered".
                return emProvider.GetByApplicationId(applicationId);
            }
            catch (Exception e)
            {
                log.Error("COULD NOT GET EXTERNAL MODULE BY APPLICATION ID FROM DATABASE", e);
                throw;
            }
        }
    }
}
