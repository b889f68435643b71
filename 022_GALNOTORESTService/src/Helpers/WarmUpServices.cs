/*
 * Resolves a long list of services from the dependency injection container once at startup, so
 * each one is built up front instead of on its first request. For any service registered as a
 * singleton, this creates the shared instance now and runs its constructor work. The returned
 * instances are thrown away, except the message bus, which is kept to announce that the service
 * has started. Services are resolved in the order listed, so those above the announcement are
 * built before it and the icon service is built after it.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using TaldaLor.Common.Utils;
using TaldaLor.ETS.Project.Import;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.ExternalModules;
using GALNOTO.REST.Service.Services.Filter;
using GALNOTO.REST.Service.Services.License;
using GALNOTO.REST.Service.Services.License.TrialMark;

namespace GALNOTO.REST.Service.Helpers
{
    /// <summary>
    /// Provides a method to warm up services, initializing all the required services at startup.
    /// </summary>
    public static class WarmUpServices
    {
        /// <summary>
        /// Warms up all the necessary services by initializing them at startup.
        /// </summary>
        /// <param name="services">The service provider containing all the services to be initialized.</param>
        public static void WarmUp(IServiceProvider services)
        {
            // Resolved first, before every other service here. GetService returns null instead of
            // throwing when a type has no registration, so an unregistered entry in this list does
            // nothing.
            services.GetService<Services.Network.NetworkChangeService>();

            services.GetService<Services.SmartHomeDevices.ISmartHomeDevicesService>();
            services.GetService<Services.UserSettings.IUserSettingsService>();
            services.GetService<Services.IconHelper.IIconHelperService>();
            services.GetService<Services.Panel.IPanelService>();

            services.GetService<Services.ExternalModules.IExternalModulesService>();
            services.GetService<Services.Widgets.IWidgetService>();

            services.GetService<Services.License.TrialMark.ITrialMark>();
            services.GetService<Services.Plugins.IPluginsService>();

            services.GetService<Services.License.ILicenseService>();
            services.GetService<Services.Project.IProjectsService>();
            services.GetService<Services.WebSocket.IWebSocketService>();

            // The message bus is the only resolved instance kept in a variable, because the
            // started message below is sent through it.
            var bus = services.GetService<Services.MessageBus.IMessageBusService>();

            services.GetService<Services.Import.IImportService>();
            services.GetService<Services.Telegrams.ITelegramsService>();
            services.GetService<Services.Project.IGroupAddressesService>();
            services.GetService<Services.Project.IIndividualAddressesService>();
            services.GetService<Services.Project.IBuildingService>();
            services.GetService<Services.Filter.IFiltersService>();

            services.GetService<Services.WeatherService.IWeatherService>();
            services.GetService<Services.LocationService.ILocationService>();
            services.GetService<Services.KnxDateTime.IKnxDateTimeService>(); // 'IKnxDateTimeService' must be instatiated on startup

            services.GetService<Services.KnxConnection.IKnxConnectionService>();
            services.GetService<Services.IPRouter.IIPRouterService>();
            services.GetService<Services.OptionalDevices.IOptionalDevicesService>();
            services.GetService<Services.UsersManagement.IUserManagementService>();

            services.GetService<Services.Report.IReportService>(); // 'IReportService' must be instatiated on startup

            services.GetService<Services.DoorIntercom.DoorIntercomService>();
            services.GetService<Services.Camera.ICameraService>();
            services.GetService<Services.Installation.IInstallationService>();
            services.GetService<Services.YouviEvents.IYouviEventsHistoryService>();
            services.GetService<Services.YouviApplications.IYouviDeviceRegistrationService>();

            services.GetService<Services.YouviData.IYouviDataManager>();
            services.GetService<Services.Tasks.ITasksService>();

            // Sent only after every service above has been resolved, so all their construction has
            // already run when the start is announced under this fixed service name.
            bus.Send(new ServiceStartedMessage { ServiceName = "YOUVI - REST Service", Started = true });

            // The icon service is resolved after the started message, so its construction happens
            // after the start has been announced.
            services.GetService<GALNOTO.IconRepository.Services.IconsService.IIconService>();
        }
    }
}
