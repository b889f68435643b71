/*
 * Starts the panel service as a Windows service that hosts a local HTTP API. It pins the working
 * directory to the executable folder, starts Serilog and reads the panel configuration to choose
 * the localhost port. It then registers JSON controllers, Swagger, SignalR and the application
 * services. After the build it wires static files, CORS, Swagger and routing to controllers and
 * the MessagingHub, creates several singletons up front, and blocks in app.Run until shutdown.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.FileProviders;
using Microsoft.OpenApi.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using TaldaLor.Crypto.RestClient;
using TaldaLor.Visu.Services.Routines;
using Serilog;
using Serilog.Events;
using System.Reflection;
using System.Runtime;
using GALNOTO.PanelService.Logging;
using GALNOTO.PanelService.PanelDevicesConfiguration;
using GALNOTO.PanelService.Services;
using GALNOTO.PanelService.Services.ClientInstaller;
using GALNOTO.PanelService.Services.Configuration;
using GALNOTO.PanelService.Services.Network;
using GALNOTO.PanelService.Services.PanelButton;
using GALNOTO.PanelService.Services.PanelDevices;
using GALNOTO.PanelService.Services.BradeTra;
using GALNOTO.PanelService.Services.SignalR;
using GALNOTO.PanelService.Services.SignalRClient;
using GALNOTO.PanelService.Services.TouchScreenControl;
using GALNOTO.PanelService.Services.YouviConnection;
using GALNOTO.PanelService.Services.YouviRestService;

namespace GALNOTO.PanelService
{
    public class Program
    {
        /// <summary>
        /// Assigned only by InitLogging; the null-conditional calls below do nothing while it is
        /// unset.
        /// </summary>
        private static TaldaLor.Common.Utils.CommonLogging.LogManagerFactory? logger;
        private static void Main(string[] args)
        {
            // Set Current Directory with .exe directory!
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            // The content root is the executable's directory, so wwwroot and the Swagger XML file
            // resolve next to the .exe whatever directory the process was launched from.
            WebApplicationOptions webApplicationOptions = new() { Args = args, ContentRootPath = AppDomain.CurrentDomain.BaseDirectory };
            WebApplicationBuilder builder = WebApplication.CreateBuilder(webApplicationOptions);

            _ = builder.Host.UseWindowsService();
            // Passing false for dispose means the host does not dispose this logger when it stops.
            _ = builder.Host.UseSerilog(Log.Logger, false);

            InitLogging();

            //Load Configuration for Port Setting
            IPanelConfigurationService panelConfigurationService = new PanelConfigurationService();
            // The container is not built yet, so this instance is made by hand, and .Result blocks
            // startup until the read finishes; a failed read throws here, before any host exists.
            Models.PanelServiceConfiguration panelServiceConfiguration = panelConfigurationService.Read().Result;

            _ = builder.WebHost.UseUrls($"http://localhost:{panelServiceConfiguration.HttpServicePort}");

            // CORS einrichten und MVC-Services mit NewtonsoftJson konfigurieren
            _ = builder.Services.AddCors(options =>
            {
                // This name must match the UseCors("CorsPolicy") call in the middleware below, or
                // the policy is never applied.
                options.AddPolicy("CorsPolicy", policy =>
                {
                    _ = policy.AllowAnyOrigin()
                         .AllowAnyMethod()
                         .AllowAnyHeader();
                });
            });

            _ = builder.Services.AddControllers()
                .AddNewtonsoftJson(options =>
                {
                    // Dates are written as UTC, output is indented, enums travel as their names
                    // rather than numbers, and no .NET type names are embedded in the JSON.
                    options.SerializerSettings.DateTimeZoneHandling = DateTimeZoneHandling.Utc;
                    options.SerializerSettings.Formatting = Formatting.Indented;
                    options.SerializerSettings.ReferenceLoopHandling = ReferenceLoopHandling.Serialize;
                    options.SerializerSettings.ContractResolver = new DefaultContractResolver();
                    options.SerializerSettings.TypeNameHandling = TypeNameHandling.None;
                    options.SerializerSettings.Converters.Add(new StringEnumConverter());
                });

            _ = builder.Services.AddSwaggerGen(options =>
            {
                options.SwaggerDoc("v1", new OpenApiInfo { Title = "GALNOTO.PanelService REST-API", Version = "v1" });
                // Set the comments path for the Swagger JSON and UI.
                string fileName = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
                // The XML file name comes from the assembly name; an assembly named
                // GALNOTO.PanelService gives GALNOTO.PanelService.xml in the base directory.
                string filePath = Path.Combine(AppContext.BaseDirectory, fileName);
                options.IncludeXmlComments(filePath, includeControllerXmlComments: false);
                options.UseInlineDefinitionsForEnums();
            });

            _ = builder.Services.AddSignalR();
            // Singletons share one instance for the process lifetime, so any state they hold is
            // shared by every controller and hub call.
            _ = builder.Services.AddSingleton<RestClientCryptoContainer>();
            _ = builder.Services.AddSingleton<IMessagingHubService, MessagingHubService>();
            _ = builder.Services.AddSingleton<ISignalRClientService, SignalRClientService>();
            _ = builder.Services.AddSingleton<MessagingProxyService>();
            _ = builder.Services.AddSingleton<PanelDevicesService>();
            // Registered as transient, so each resolution creates a new PanelConfigurationService,
            // unlike the singletons around it.
            _ = builder.Services.AddTransient<IPanelConfigurationService, PanelConfigurationService>();
            _ = builder.Services.AddSingleton<IPanelButtonService, PanelButtonService>();
            _ = builder.Services.AddSingleton<IYouviConnectionService, YouviConnectionService>();
            _ = builder.Services.AddSingleton<IClientInstallerService, ClientInstallerService>();
            _ = builder.Services.AddSingleton<IPanelDevicesRepository, PanelDevicesRepository>();
            _ = builder.Services.AddSingleton<IBradeTraService, BradeTraService>();
            _ = builder.Services.AddSingleton<INetworkService, NetworkService>();
            _ = builder.Services.AddSingleton<IYouviRestService, YouviRestService>();
            _ = builder.Services.AddSingleton<IYouviLogicService, YouviLogicService>();
            _ = builder.Services.AddSingleton<TouchscreenControlService>();

            logger?.Info("Configure MVC");

            WebApplication app = builder.Build();
            logger?.Info("DotNet Version : {DotNetVersion}", GetDotNetVersion());

            // Middleware konfigurieren
            if (app.Environment.IsDevelopment())
            {
                _ = app.UseDeveloperExceptionPage();
            }
            else
            {
                _ = app.UseHsts();
            }

            // Serves files from wwwroot under the content root, maps a bare folder request to its
            // index.html, and lists folders that have no index.html.
            FileServerOptions fileServerOptions = new()
            {
                EnableDirectoryBrowsing = true,
                EnableDefaultFiles = true,
                DefaultFilesOptions =
                {
                    DefaultFileNames = { "index.html" }
                },
                FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "wwwroot"))
            };
            // It sits before routing, so a request that matches a file is answered here and never
            // reaches the controllers.
            _ = app.UseFileServer(fileServerOptions);

            _ = app.UseCors("CorsPolicy");

            _ = app.UseSwagger();
            _ = app.UseSwaggerUI(options =>
            {
                options.SwaggerEndpoint("/swagger/v1/swagger.json", "GALNOTO.PanelService v1");
            });

            _ = app.UseRouting();
            _ = app.UseEndpoints(endpoints =>
            {
                _ = endpoints.MapControllers();
                // SignalR clients must connect at the /MessagingHub path.
                _ = endpoints.MapHub<MessagingHub>("/MessagingHub");
            });

            // Singletons are otherwise built lazily on first use. Resolving them here and
            // discarding the results constructs them now, so whatever their constructors start
            // runs before the first request.
            _ = app.Services.GetService<MessagingProxyService>();
            _ = app.Services.GetService<PanelDevicesService>();
            _ = app.Services.GetService<IClientInstallerService>();
            _ = app.Services.GetService<IPanelDevicesRepository>();
            _ = app.Services.GetService<IBradeTraService>();
            _ = app.Services.GetService<INetworkService>();
            _ = app.Services.GetService<TouchscreenControlService>();
            _ = app.Services.GetService<IPanelButtonService>();

            // Blocks the main thread until the host shuts down.
            app.Run();
        }

        private static void InitLogging()
        {
            // Serilog is set up first so the logger fetched next writes through it.
            SeriLogConfiguration.InitializeSerilog();

            logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<Program>();
            logger.Info("Service Version : " + GetVersion());
        }

        public static string GetDotNetVersion()
        {
            Assembly assembly = typeof(GCSettings).GetTypeInfo().Assembly;
            // The runtime assembly's path is split into folder names on either slash kind, with
            // empty segments dropped.
            string[] assemblyPath = assembly.Location.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            int netCoreAppIndex = Array.IndexOf(assemblyPath, "Microsoft.NETCoreApp");
            // A match must be preceded by at least one folder and followed by a version folder and
            // a file name, so the folder after Microsoft.NETCoreApp is returned. Without that
            // segment, for example when Location is empty, the result is null.
            return netCoreAppIndex > 0 && netCoreAppIndex < assemblyPath.Length - 2
                ? assemblyPath[netCoreAppIndex + 1]
                : null;
        }

        private static string GetVersion()
        {
            // The entry assembly's version is returned as Major.Minor.Build.Revision.
            return Assembly.GetEntryAssembly().GetName().Version.ToString();
        }
    }
}
