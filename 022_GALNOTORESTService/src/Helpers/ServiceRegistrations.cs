using System.Reflection;

namespace GALNOTO.REST.Service
{
    /// <summary>
    /// DI registrations of the REST service: every service class of this program (namespace
    /// GALNOTO.REST.Service.Services), the data providers of the DAL, the icon service and the device factory are
    /// singletons, each one instance behind all of its own interfaces. Classes named ...Windows / ...Linux are taken only on that system.
    /// Helpers/WarmUpServices resolves them at start.
    /// </summary>
    public static class ServiceRegistrations
    {
        public static void Register(IServiceCollection services)
        {
            // The service classes also stand behind interfaces of the bus library (IPluginCommunication,
            // IWebSocketSender, ITelegramsSender) and of the icon repository (IGalnotoInformation, ISmartHomeIconHandler).
            AddSingletons(services, typeof(ServiceRegistrations).Assembly, "GALNOTO.REST.Service.Services", "GALNOTO.");
            services.AddSingleton<GALNOTO.MessageBus.Common.Models.SmartHomeLayer.DeviceFactory>();
            services.AddSingleton<TaldaLor.Common.Services.MailService.IMailService, TaldaLor.Common.Services.MailService.MailService>();
            AddSingletons(services, typeof(GALNOTO.Database.DAL.Helpers.ConnectionStringManager).Assembly, "GALNOTO.Database.DAL.MySqlDataProvider", "GALNOTO.Database.DAL.Interfaces");
            AddSingletons(services, typeof(GALNOTO.IconRepository.Services.IconsService.IIconService).Assembly, "GALNOTO.IconRepository.Services", "GALNOTO.IconRepository");
        }

        public static void WarmUp(IServiceProvider services)
        {
            foreach (Type type in WarmUpTypes)
            {
                try
                {
                    services.GetService(type);
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Service {0} could not be started", type.Name);
                }
            }
        }

        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory Log =
            TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger(typeof(ServiceRegistrations));

        private static readonly List<Type> WarmUpTypes = new();

        private static void AddSingletons(IServiceCollection services, Assembly assembly, string classNamespace, string interfaceNamespace)
        {
            foreach (Type type in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && !t.IsNested
                         && t.Namespace != null && t.Namespace.StartsWith(classNamespace, StringComparison.Ordinal)))
            {
                if (type.Name.EndsWith("Windows", StringComparison.Ordinal) && !OperatingSystem.IsWindows()
                    || type.Name.EndsWith("Linux", StringComparison.Ordinal) && !OperatingSystem.IsLinux())
                {
                    continue;
                }
                Type[] interfaces = type.GetInterfaces()
                    .Where(i => i.Namespace != null && i.Namespace.StartsWith(interfaceNamespace, StringComparison.Ordinal)).ToArray();
                bool hasPublicConstructor = type.GetConstructors().Length > 0;
                if (!hasPublicConstructor || typeof(Exception).IsAssignableFrom(type) || typeof(Attribute).IsAssignableFrom(type)
                    || (interfaces.Length == 0 && !type.Name.EndsWith("Service", StringComparison.Ordinal)))
                {
                    continue;
                }
                if (services.Any(d => d.ServiceType == type || interfaces.Contains(d.ServiceType)))
                {
                    // Registered by Program already (e.g. the token service shared with the JWT validation).
                    continue;
                }
                services.AddSingleton(type);
                foreach (Type contract in interfaces)
                {
                    services.AddSingleton(contract, provider => provider.GetRequiredService(type));
                }
                if (type.Name.EndsWith("Service", StringComparison.Ordinal))
                {
                    WarmUpTypes.Add(type);
                }
            }
        }
    }
}
