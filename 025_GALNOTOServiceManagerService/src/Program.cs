/*
 * Boots the service manager web host. It loads a required JSON settings file, then sets up the
 * generic host (Windows service integration, Serilog, listening URL), MVC with Newtonsoft JSON,
 * Swagger, JWT bearer authentication, a claim-based policy, SignalR and the application services.
 * Finally it builds the app, wires the request pipeline and blocks in Run. The static log and
 * logLevelManager fields are set by InitializeLogger early in Main and released by Dispose when
 * the host starts stopping. Startup failures after the builder is configured are logged and
 * rethrown.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.HttpsPolicy;
using Microsoft.Extensions.Configuration;
using TaldaLor.Common.Utils.CommonLogging;
using Serilog;
using System.Diagnostics;
using GALNOTO.ServiceManager.Service.Filters;
using GALNOTO.ServiceManager.Service.Helper;
using Microsoft.AspNetCore.Mvc.Authorization;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.ServiceManager.Service.Services.WebSocket;
using Microsoft.IdentityModel.Tokens;
using Microsoft.AspNetCore.Http;
using GALNOTO.ServiceManager.Service.Services.OSHandler;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Converters;
using GALNOTO.ServiceManager.Service.Services.Network;
using GALNOTO.ServiceManager.Service.Services.GALNOTOServices;
using Newtonsoft.Json.Converters;
using GALNOTO.ServiceManager.Service.Services.AdditionalTimeLifetime;
using TaldaLor.Crypto.RestClient;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.MessageBus.Common.Helpers;
using Utility = GALNOTO.MessageBus.Common.Helpers.Utility;
using GALNOTO.ServiceManager.Service.Services.ExternalModuleInformationService;
using GALNOTO.Crypto.Middleware.Models;
using GALNOTO.Crypto.Middleware.Middleware;
using GALNOTO.ServiceManager.Service.Middleware;
using GALNOTO.ServiceManager.Service.Services.DatabaseInitializer;

public class Program
{
    #region Attributes
    /// <summary>
    /// Computed once from the services configuration's port; the wildcard host binds every
    /// interface over plain HTTP.
    /// </summary>
    public static readonly string ListeningAddress = $"http://*:{YouviServicesConfigurationManager.Read().ServiceManagerPort}";
    /// <summary>
    /// Null until InitializeLogger runs and null again after Dispose, so any logging outside that
    /// window throws NullReferenceException.
    /// </summary>
    private static LogManagerFactory log;
    private static LogLevelManagerService logLevelManager;
    #endregion

    #region Methods

    /// <summary>
    /// Main method
    /// </summary>
    /// <param name="args"></param>
    private static void Main(string[] args)
    {
        // A Windows service may start in another working directory, so this points it at the
        // executable folder. The config base path below and the log cleanup in InitializeLogger
        // both resolve relative to it.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

        // Built separately so the logger can be initialized from it before the host exists. The
        // file is required (optional false) and reloads on change.
        IConfigurationRoot configRoot = new ConfigurationBuilder()
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile(StringTable.Lookup(31872), false, true)
            .Build();

        WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppDomain.CurrentDomain.BaseDirectory});

        // Merges the same root into the host configuration, so controllers and services see
        // identical settings.
        builder.Configuration.AddConfiguration(configRoot);

        if (OperatingSystem.IsWindows())
        {
            // When the process is not actually running as a Windows service this call leaves the
            // default console lifetime in place.
            builder.Host.UseWindowsService();

            if (!Debugger.IsAttached)
            {
                // The later cast back to AdditionalTimeLifetimeService uses the same
                // Windows-and-no-debugger condition; the two checks must stay matched or that cast
                // fails.
                builder.Services.AddSingleton<IHostLifetime, AdditionalTimeLifetimeService>();
            }
        }

        // With no arguments the host logs through Serilog's static logger.
        builder.Host.UseSerilog();

        builder.WebHost.UseUrls(ListeningAddress);

        // Must run before the next line, which is the first use of log.
        InitializeLogger(configRoot);

        log.Info(StringTable.Lookup(31927), Utility.GetDotNetVersion());

        // AddSession needs an IDistributedCache; the in-memory one keeps session data per process
        // only.
        builder.Services.AddDistributedMemoryCache();

        builder.Services.AddCors(options =>
        {
            options.AddPolicy(StringTable.Lookup(32213), builder =>
            {
                // Origins are listed explicitly because CORS does not allow credentials together
                // with any-origin.
                builder.WithOrigins(CorsAllowedOrigins.GetDefault())
                .AllowAnyMethod()
                .AllowAnyHeader()
                .AllowCredentials();
            });
        });

        builder.Services.AddSession();

        builder.Services.AddControllers(options =>
        {
            options.Filters.Add(typeof(ValidationFilterAttribute));
            options.Filters.Add(typeof(EnableETag));
            var policy = new AuthorizationPolicyBuilder().RequireAuthenticatedUser().Build();
            // Applied to every controller action, so each one needs an authenticated user unless
            // it opts out with AllowAnonymous.
            options.Filters.Add(new AuthorizeFilter(policy));
        }).AddNewtonsoftJson(options =>
        {
            // These settings are also assigned to JsonConvert.DefaultSettings below, so plain
            // JsonConvert calls anywhere in the process share them.
            options.SerializerSettings.Formatting = Newtonsoft.Json.Formatting.Indented;
            // Keeps property names exactly as declared instead of camel-casing them.
            options.SerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver();
            // custom date time
            options.SerializerSettings.Converters.Add(new CustomDateFormatConverter());
            // string to enum
            options.SerializerSettings.Converters.Add(new StringEnumConverter());
            // converter that expose in Model.Server.Version the way that we wanted
            options.SerializerSettings.Converters.Add(new VersionConverter());
            options.SerializerSettings.Converters.Add(new ByteArrayConverter());
            // avoid having Unspecified time
            options.SerializerSettings.DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Utc;
            options.SerializerSettings.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Serialize;
            // The default settings given to serializers and deserializers. 
            Newtonsoft.Json.JsonConvert.DefaultSettings = () => options.SerializerSettings;
        });

        builder.Services.AddSwaggerGen(options =>
        {
            options.SwaggerDoc(StringTable.Lookup(32178), new() { 
                Title = StringTable.Lookup(32183), 
                Version = StringTable.Lookup(32178) 
            }); 

            // The XML documentation file is expected beside the binaries, named after the assembly
            // plus the looked-up suffix.
            var xmlFilename = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + StringTable.Lookup(32337); 
            var xmlPath = Path.Combine(AppContext.BaseDirectory, xmlFilename); 
            options.IncludeXmlComments(xmlPath);
        });

        // Passing the scheme name here makes the JWT bearer scheme registered below the default
        // for UseAuthentication.
        builder.Services.AddAuthentication(StringTable.Lookup(31904))
        .AddJwtBearer(StringTable.Lookup(31904), token =>
        {
            token.RequireHttpsMetadata = false;
            token.SaveToken = true;
            // Tokens must carry an expiry and be signed with the symmetric key from Constants.
            // Issuer and audience are not checked, and lifetime checks allow the library's default
            // clock skew of five minutes.
            token.TokenValidationParameters = new TokenValidationParameters
            {
                ValidateIssuerSigningKey = true,
                IssuerSigningKey = new SymmetricSecurityKey(Convert.FromBase64String(Constants.CryptoKey)),
                ValidateIssuer = false,
                ValidateAudience = false,
                RequireExpirationTime = true,
                ValidateLifetime = true,
            };
        });


        builder.Services.AddAuthorization(options =>
        {
            // RequireClaim with several values passes when the claim holds any one of them.
            options.AddPolicy(StringTable.Lookup(32340), policy =>
            policy.RequireClaim(StringTable.Lookup(32349), StringTable.Lookup(32324), 
            StringTable.Lookup(32370), 
            StringTable.Lookup(32383))
            );
        });

        builder.Services.AddSignalR();
        builder.Services.AddSingleton<IOSHandlerService, OSHandlerService>();
        builder.Services.AddSingleton<NetworkChangeService>();
        builder.Services.AddSingleton<IWebSocketService, WebSocketService>();
        builder.Services.AddSingleton<RestClientCryptoContainer>();
        builder.Services.AddSingleton<IYOUVIServicesService, GALNOTOServicesService>();
        builder.Services.AddSingleton<IExternalModuleInformationService, ExternalModuleInformationService>();
        builder.Services.AddSingleton<CryptoMemoryCache>();
        // Transient, so each resolution yields a new initializer; everything else here is one
        // shared instance for the app's life.
        builder.Services.AddTransient<IDatabaseInitializerService, DatabaseInitializerService>();
        builder.Services.AddSingleton<GALNOTO.ServiceManager.Service.Services.UserManagement.IUserManagementService, GALNOTO.ServiceManager.Service.Services.UserManagement.UserManagementService>();

        try
        {
            // Built inside the try so build and pipeline errors reach the catch and get logged.
            var app = builder.Build();

            var lifetime = app.Services.GetRequiredService<IHostApplicationLifetime>();
            // Logs first, then Dispose clears the static fields, so the log call must stay ahead
            // of it.
            lifetime.ApplicationStopping.Register(() => 
            {
                log.Info(StringTable.Lookup(32358));
                Dispose();
            });

            // The environment defaults to Production when no environment variable is set, so HSTS
            // is the usual path.
            if (app.Environment.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }
            else
            {
                app.UseHsts();
            }

            // CORS has to sit between routing and the mapped endpoints for endpoint routing to
            // apply it.
            app.UseRouting();

            app.UseCookiePolicy();
            app.UseCors(StringTable.Lookup(31913));

            app.Use(async (context, next) =>
            {
                // Buffering lets the crypto and logging middleware read the body and rewind it
                // before model binding reads it again.
                context.Request.EnableBuffering();
                await next();
            });

            // Resolves the same singleton other consumers get, so the middleware shares its cache.
            var cryptoContainer = app.Services.GetService<CryptoMemoryCache>();

            var options = new CryptoMiddlewareOptions
            {
                PublicKeyPath = StringTable.Lookup(32094),
                HandshakePath = StringTable.Lookup(32074),
                ServiceShortName = StringTable.Lookup(32119),
                UnprotectedPaths = new List<string>()
                { 
                    StringTable.Lookup(32126),
                    StringTable.Lookup(32021),
                    StringTable.Lookup(32058),
                    StringTable.Lookup(32202)
                }, // who does not want to used crypto
                Cache = cryptoContainer.Cache,
            };
            // Runs before authentication, so the authentication handlers see the request only
            // after the crypto middleware has handled it.
            app.UseMiddleware<CryptoMiddleware>(options);
            app.UseMiddleware<LoggingMiddleware>();

            app.UseAuthentication();
            // Authorization depends on the user set by authentication, so this order is required.
            app.UseAuthorization();

            app.UseSession();

            app.UseSwagger();
            app.UseSwaggerUI(c => c.SwaggerEndpoint(StringTable.Lookup(32296), StringTable.Lookup(32455)));

            app.MapDefaultControllerRoute();

            // The hub path uses the same lookup as the first UnprotectedPaths entry, so hub
            // traffic skips the crypto middleware.
            app.MapHub<WebSocketHub>(StringTable.Lookup(32126));

            // Only in this case is the custom lifetime registered; it gets the built provider here
            // instead of warming services up directly.
            if (OperatingSystem.IsWindows() && !Debugger.IsAttached)
            {
                // change lifetime to receive the IServiceProvider
                ((AdditionalTimeLifetimeService)app.Services.GetService<IHostLifetime>()).SetServiceProvider(app.Services);
            }
            else if (OperatingSystem.IsLinux() || Debugger.IsAttached)
            {
                // Linux or debugger runs have no custom lifetime, so services are warmed up before
                // Run; other platforms without a debugger do neither.
                WarmUpServices.WarmUp(app.Services);
            }

            // Blocks until shutdown; the stopping callback above runs during that shutdown.
            app.Run();
        }
        catch (Exception e)
        {
            // A bare throw keeps the original stack trace after logging.
            log.Error(StringTable.Lookup(32145), e);
            throw;
        }
    }

    /// <summary>
    ///  Method that initialize the logger and the logLevelManager
    /// </summary>
    /// <param name="configRoot"></param>
    private static void InitializeLogger(IConfigurationRoot configRoot)
    {
        // delete old log files
        Utility.DeleteOlderLogFiles(GetAssemblyVersion(), StringTable.Lookup(32390), Environment.CurrentDirectory);

        // get the type for the logmanager
        var typ = typeof(Program);

        // name of the device
        var deviceName = configRoot[StringTable.Lookup(32422)];

        // init the LogLevelManagerService
        logLevelManager = LogLevelManagerService.Instance;

        // get the log from the service which is a non-global singleton
        log = logLevelManager.InitializeWithConfig(deviceName, configRoot, typ);

        // Confirms the logger works before any other startup message is written.
        log.Info(StringTable.Lookup(32599));
    }

    /// <summary>
    /// Method that disposes this instance
    /// </summary>
    private static void Dispose()
    {
        // The null-conditional call makes repeat calls do nothing.
        logLevelManager?.Dispose();
        logLevelManager = null;
        log = null;
    }

    /// <summary>
    /// Method that returns the current assembly version
    /// </summary>
    /// <returns></returns>
    private static string GetAssemblyVersion()
    {
        // Supplies the entry assembly's version to the log cleanup that InitializeLogger runs.
        return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
    }
    #endregion
}
