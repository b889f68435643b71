/*
 * Hosts the logic service on ASP.NET Core. Main builds the web application and sets up
 * Newtonsoft.Json with the three request converters, FluentValidation, JWT bearer authentication
 * and a global authenticated-user filter; it registers the engine through AddLogicServices and
 * installs WriteError as the exception handler. All registrations are singletons, so requests and
 * the engine share one instance of each. Outside Windows, or with a debugger attached, the host
 * starts listening, then runs WarmUpServices.WarmUp and waits for shutdown; otherwise it hands its
 * services to AdditionalTimeLifetimeService and calls Run.
 */
using System.Diagnostics;
using System.Net;
using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Mvc.Authorization;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Converters;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Providers;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Activities.Http;
using GALNOTO.Logic.Domain.Model.Activities.KNXTelegram;
using GALNOTO.Logic.Domain.Model.Activities.ToastNotification;
using GALNOTO.Logic.Domain.Model.Activities.VisuAction;
using GALNOTO.Logic.Service;
using GALNOTO.Logic.Service.Converters.Json;
using GALNOTO.Logic.Service.Helpers;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Services;
using ServicesConfigurationManager = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager;

/// <summary>
/// Start of the logic service "YOUVI - Logic Service": a Windows service (or a console program elsewhere) serving
/// the logic routes on LogicServicePort, with token authentication and the engine warmed up before it listens.
/// </summary>
public class Program
{
    /// <summary>
    /// Set in Main before the host is built, so WriteError can use it for every request.
    /// </summary>
    private static LogManagerFactory log;

    public static void Main(string[] args)
    {
        // Relative file paths then resolve beside the executable even when the process starts in
        // another directory, as a Windows service does.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

        WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppDomain.CurrentDomain.BaseDirectory });

        log = LogLevelManagerService.Instance.InitializeWithConfig("LogicService", builder.Configuration, typeof(Program));

        if (OperatingSystem.IsWindows())
        {
            builder.Host.UseWindowsService();
            // Registered after UseWindowsService, so IHostLifetime resolves to this lifetime, the
            // last registration.
            if (!Debugger.IsAttached)
                builder.Services.AddSingleton<IHostLifetime, AdditionalTimeLifetimeService>();
        }

        // --urls (or ASPNETCORE_URLS) wins; otherwise every interface on LogicServicePort, which the HTTP trigger
        // URLs advertise.
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls($"http://*:{ServicesConfigurationManager.Read().LogicServicePort}");

        builder.Services.AddCors(options =>
        {
            // Credentials are allowed together with the explicit origin list from
            // CorsAllowedOrigins; any method and header pass.
            options.AddPolicy(CorsAllowedOrigins.AllowLogicOrigin, policy =>
                policy.WithOrigins(CorsAllowedOrigins.GetDefault()).AllowAnyMethod().AllowAnyHeader().AllowCredentials());
        });

        builder.Services.AddControllers(options =>
        {
            // Every controller action needs an authenticated user unless it carries the
            // AllowAnonymous attribute.
            options.Filters.Add(new AuthorizeFilter(new AuthorizationPolicyBuilder().RequireAuthenticatedUser().Build()));
        }).AddNewtonsoftJson(options =>
        {
            // Property names stay as declared, in PascalCase, instead of the camel case
            // AddNewtonsoftJson uses by default.
            options.SerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver();
            options.SerializerSettings.Converters.Add(new StringEnumConverter());
            // These converters let actions take the abstract DTO types as parameters.
            options.SerializerSettings.Converters.Add(RequestConverters.Triggers);
            options.SerializerSettings.Converters.Add(RequestConverters.Activities);
            options.SerializerSettings.Converters.Add(RequestConverters.Checks);
            options.SerializerSettings.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore;
        });
        builder.Services.AddFluentValidationAutoValidation();
        // The validators of this assembly are registered as singletons and run automatically on
        // bound request bodies.
        builder.Services.AddValidatorsFromAssemblyContaining<Program>(ServiceLifetime.Singleton);

        builder.Services.AddAuthentication("Bearer").AddJwtBearer("Bearer", token =>
        {
            token.RequireHttpsMetadata = false;
            token.SaveToken = true;
            // Only the signature and the lifetime are checked; the signature is made with the key
            // decoded from Constants.CryptoKey. A token without an expiry is refused, and issuer
            // and audience are not checked.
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
            // The logic service's users are the accounts of its own login (SecureLogicUsers); its token carries
            // the "username" claim.
            options.AddPolicy("Admins", policy => policy.RequireAuthenticatedUser().RequireClaim("username"));
            options.AddPolicy("AdminsOrUsers", policy => policy.RequireAuthenticatedUser().RequireClaim("username"));
        });

        AddLogicServices(builder.Services);

        try
        {
            // Errors from building, starting or warming up are logged below and rethrown.
            WebApplication app = builder.Build();

            app.Lifetime.ApplicationStopping.Register(() => LogLevelManagerService.Instance.Dispose());

            // Placed first so that it catches exceptions from every later middleware and
            // controller.
            app.UseExceptionHandler(errorApp => errorApp.Run(WriteError));
            // The order matters: CORS sits between routing and authorization, and authentication
            // runs first so that the user is known when the policies are checked.
            app.UseRouting();
            app.UseCors(CorsAllowedOrigins.AllowLogicOrigin);
            app.UseAuthentication();
            app.UseAuthorization();
            app.MapControllers();

            // The cast works only because this condition matches the one that registers the
            // lifetime in Main; if the two drift apart, it throws.
            if (OperatingSystem.IsWindows() && !Debugger.IsAttached)
            {
                ((AdditionalTimeLifetimeService)app.Services.GetService<IHostLifetime>()).SetServiceProvider(app.Services);
                app.Run();
            }
            else
            {
                // Listening first: login and the database routes answer while the engine waits for the REST
                // service (up to three minutes); a failed warm-up stops the service.
                app.Start();
                // Blocks this thread until the engine is ready, or returns early when the service
                // stops during a retry wait.
                WarmUpServices.WarmUp(app.Services);
                app.WaitForShutdown();
            }
        }
        catch (Exception e)
        {
            log.Error("Logic service stopped by an error", e);
            throw;
        }
    }

    /// <summary>
    /// The registrations of the logic engine: DAL providers, REST adapter, engine services and activity executors.
    /// </summary>
    public static void AddLogicServices(IServiceCollection services)
    {
        services.AddAutoMapper(typeof(Program).Assembly);

        services.AddSingleton<RestClientCryptoContainer>();
        services.AddSingleton<IWebSocketService, WebSocketService>();
        services.AddSingleton<YouviRestService>();
        // The REST adapter is one object serving three interfaces; each is resolved from its
        // concrete registration, so all share that instance.
        services.AddSingleton<IYouviRestService>(sp => sp.GetRequiredService<YouviRestService>());
        services.AddSingleton<IActivityExecutor<DeviceActivity>>(sp => sp.GetRequiredService<YouviRestService>());
        services.AddSingleton<IDevicePropertyProvider>(sp => sp.GetRequiredService<YouviRestService>());
        // Registered by class; WarmUp resolves it, so it is created at start-up.
        services.AddSingleton<NetworkChangeService>();

        services.AddSingleton<IProjectsProvider, ProjectsProvider>();
        services.AddSingleton<IYouviSettingsProvider, YouviSettingsProvider>();
        services.AddSingleton<IStatesProvider, StatesProvider>();
        services.AddSingleton<ILabelsProvider, LabelsProvider>();
        services.AddSingleton<IRestrictionsProvider, RestrictionsProvider>();
        services.AddSingleton<ITriggersProvider, TriggersProvider>();
        services.AddSingleton<IActionsProvider, ActionsProvider>();
        services.AddSingleton<IRoutinesProvider, RoutinesProvider>();
        services.AddSingleton<IGalnotoUserDataProvider, GalnotoUserDataProvider>();
        services.AddSingleton<IDataMigrationsProvider, DataMigrationsProvider>();

        services.AddSingleton<IDatabaseInitializerService, DatabaseInitializerService>();
        services.AddSingleton<ILicenseService, LicenseService>();
        services.AddSingleton<IStatesService, StatesService>();
        services.AddSingleton<ITriggersService, TriggersService>();
        services.AddSingleton<IRestrictionsService, RestrictionsService>();
        services.AddSingleton<IActionsService, ActionsService>();
        services.AddSingleton<IRoutinesService, RoutinesService>();
        services.AddSingleton<ILabelsService, LabelsService>();
        services.AddSingleton<IMigrationService, MigrationService>();
        services.AddSingleton<IYouviCryptoManagementService, YouviCryptoManagementService>();
        services.AddSingleton<IPlaceholderExpressionService, PlaceholderExpressionService>();

        // One executor per activity type; device activities go to the REST adapter registered
        // above.
        services.AddSingleton<IActivityExecutor<StateActivity>, StatesExecutorService>();
        services.AddSingleton<IActivityExecutor<EmailNotificationActivity>, EmailNotificationService>();
        services.AddSingleton<IActivityExecutor<ToastNotificationActivity>, ToastNotificationService>();
        services.AddSingleton<IActivityExecutor<VisuActionActivity>, VisuActionService>();
        services.AddSingleton<IActivityExecutor<HttpCallActivity>, HttpCallService>();
        services.AddSingleton<IActivityExecutor<KNXTelegramCommandActivity>, KNXTelegramCommandService>();
    }

    /// <summary>
    /// Answers the engine's errors with the codes the controllers declare: 404 not found, 403 licence refused, entity
    /// in use or read only, 500 otherwise; the body is the message.
    /// </summary>
    private static async Task WriteError(HttpContext context)
    {
        // Error can be null; the discard arm then applies, giving 500 and a body with null fields.
        Exception error = context.Features.Get<IExceptionHandlerFeature>()?.Error;
        // The first matching arm wins, and subclasses match too: ArgumentNullException gives 400
        // through the ArgumentException arm.
        context.Response.StatusCode = error switch
        {
            EntityNotFoundException => (int)HttpStatusCode.NotFound,
            LicenseException or EntityInUseException or ReadOnlyEntityException => (int)HttpStatusCode.Forbidden,
            ArgumentException => (int)HttpStatusCode.BadRequest,
            _ => (int)HttpStatusCode.InternalServerError
        };
        log.Warn($"Request {context.Request.Method} {context.Request.Path} failed: {error?.Message}");
        context.Response.ContentType = "application/json";
        // Serialized with JsonConvert's default settings, not the MVC ones, e.g.
        // {"error":"EntityNotFoundException","message":"..."}.
        await context.Response.WriteAsync(Newtonsoft.Json.JsonConvert.SerializeObject(new { error = error?.GetType().Name, message = error?.Message }));
    }
}
