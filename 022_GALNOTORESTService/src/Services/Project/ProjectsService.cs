namespace GALNOTO.REST.Service.Services.Project;

#region Usings

using global::GALNOTO.REST.Service.Models.DTO;
using global::GALNOTO.REST.Service.Models.PushNotification;
using global::GALNOTO.REST.Service.Services.IconHelper;
using global::GALNOTO.REST.Service.Services.MessageBus;
using global::GALNOTO.REST.Service.Services.UserSettings;
using global::GALNOTO.REST.Service.Services.UsersManagement;
using global::GALNOTO.REST.Service.Services.WebSocket;
using Newtonsoft.Json;
using TaldaLor.API;
using TaldaLor.API.Model;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.IPFilteringRules;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Message.Project;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.REST.Service.Services.YouviData;

#endregion

public partial class ProjectsService : IProjectsService, IDisposable, IIndividualAddressesService, IGroupAddressesService, IBuildingService
{
    public event EventHandler CurrentProjectChanged;

    private Dictionary<int, ProjectModel> mProjects = [];
    private readonly IWebSocketService mWebSocketService;

    private readonly IMessageBusService mMessageBusService;
    private readonly IUserSettingsService mSettingsService;
    private readonly IDataProvider mDataProvider;
    private readonly IYouviDataManager mGalnotoDataManager;
    private readonly IIconHelperService mIconHelperService;
    private readonly IYouviClientDeviceProvider mGalnotoClientDeviceProvider;
    private readonly DeviceFactory mDeviceFactory;
    private readonly IIconProvider mIconProvider;
    private readonly IUserManagementService mUserManagementService;

    private object mLock = new();
    private ProjectModel mCurrent;
    private volatile bool mIsLoading;
    private bool mIsDisposed;
    private List<SupportedDPT> mSupportedDpts;

    public ProjectsService(
        IMessageBusService messageBusService,
        IWebSocketService webSocketService,
        IUserSettingsService settingsService,
        IYouviDataManager galnotoDataManager,
        IDataProvider dataProvider,
        IIconHelperService iconHelperService,
        IYouviClientDeviceProvider galnotoClientDeviceProvider,
        DeviceFactory deviceFactory,
        IIconProvider iconProvider,
        IUserManagementService userManagementService)
    {
        // Only the message bus is checked here, because the constructor subscribes to its events
        // right away and cannot work without it.
        if (messageBusService == null)
        {
            _logger.Info("Projects Service: Message bus service is NULL! Throw Exc");
            throw new ArgumentNullException("Project Service: MessageBusService is null");
        }

        mWebSocketService = webSocketService;
        mSettingsService = settingsService;
        mGalnotoDataManager = galnotoDataManager;
        mDataProvider = dataProvider;
        mIconHelperService = iconHelperService;
        mMessageBusService = messageBusService;
        mGalnotoClientDeviceProvider = galnotoClientDeviceProvider;
        mDeviceFactory = deviceFactory;
        mIconProvider = iconProvider;
        mUserManagementService = userManagementService;

        messageBusService.CurrentProjectRequested += MessageBusService_CurrentProjectRequested;
        messageBusService.GetAllProjectsReceived += MessageBusService_GetAllProjectsReceived;
        messageBusService.TelegramReceived += MessageBusService_TelegramReceived;
        messageBusService.SetCurrentProjectRequested += MessageBusService_SetCurrentProjectRequested;
        messageBusService.GetIPRouterFilterRulesRequested += MessageBusService_GetIPRouterFilterRulesRequested;
        messageBusService.RequestCurrentActiveProject += this.SendCurrentActiveProjectModel;
        messageBusService.UpdateRangeFiltersRequested += MessageBusService_UpdateRangeFiltersRequested;
        messageBusService.DeleteProjectRequested += MessageBusService_DeleteProjectRequested;
        messageBusService.UpdateProjectRequested += MessageBusService_UpdateProjectRequested;

        // Id 0 is reserved for the built-in offline project, which is always present and is
        // selected first. It stays current if loading stored projects fails or finds nothing.
        this.mProjects.Add(0, new ProjectModel { Id = 0, Name = "Pilot Offline", VersionNumber = ProjectVersionNumber.Of(settingsService.Version.BelriniaOsVersion), IsDefaultProject = true });
        mCurrent = mProjects[0];
        // Loading runs last, after every handler is attached and mCurrent points at the default
        // project, so any request that arrives during the load still sees a valid current project.
        LoadProjects();
    }

    private void MessageBusService_UpdateRangeFiltersRequested(object? sender, SetIPFilterRulesMessage e)
    {
        var currentInboundRules = FlattenRules([e.InboundRule]).ToDictionary(x => x.Id, x => x);

        var currentOutboundRules = FlattenRules([e.OutboundRule]).ToDictionary(x => x.Id, x => x);

        // These dictionaries hold the same rule objects as Current, so setting IsChecked below
        // changes the current project in place without building a new rule tree.
        var inboundRules = FlattenRules([Current.InboundFilterRule]).ToDictionary(x => x.Id, x => x);
        var outboundRules = FlattenRules([Current.OutboundFilterRule]).ToDictionary(x => x.Id, x => x);

        // Only IsChecked is copied across. Incoming rules whose Id is absent from the current
        // project are ignored, and current rules missing from the message keep their existing
        // state.
        foreach (var currentRule in currentInboundRules)
        {
            if (inboundRules.TryGetValue(currentRule.Key, out var inboundRule))
            {
                inboundRule.IsChecked = currentRule.Value.IsChecked;
            }
        }

        foreach (var currentRule in currentOutboundRules)
        {
            if (outboundRules.TryGetValue(currentRule.Key, out var outboundRule))
            {
                outboundRule.IsChecked = currentRule.Value.IsChecked;
            }
        }

        // The built-in default project is not persisted, so its selections live only in memory.
        // Stored projects write both rule trees back to the data provider.
        if (!mCurrent.IsDefaultProject)
        {
            this.mDataProvider.UpdateFilterRules(mCurrent.Id, mCurrent.InboundFilterRule, mCurrent.OutboundFilterRule);
        }

        // Publishing runs after the save, so listeners receive the merged state even when the
        // project is the default one.
        SendFilterRules();
    }

    private IEnumerable<AbstractIPFilterRule> FlattenRules(IEnumerable<AbstractIPFilterRule> allRules)
    {
        return allRules.SelectMany(FlattenRules);
    }

    private void MessageBusService_GetIPRouterFilterRulesRequested(object? sender, EventArgs e)
    {
        SendFilterRules();
    }

    private void SendFilterRules()
    {
        // Publishing is started in the background without waiting, so the bus handler returns at
        // once. Any failure inside PublishFilterRules is not seen here.
        Task.Run(SendIPFilteringRulesResponseMessage);
    }

    private void MessageBusService_UpdateProjectRequested(object? sender, PojectRequestEventArgs e)
    {
        // Reloading runs off the message-bus thread, and the request arguments are not used, so
        // every update request reloads all projects.
        _ = Task.Run(LoadProjects);
    }

    private ProjectViewModel Convert(KnxProject p)
    {
        // The cast to int truncates a project ID that does not fit in an int.
        return new ProjectViewModel { Id = (int)p.ID, Name = p.Name };
    }

    private void MessageBusService_DeleteProjectRequested(object? sender, DeleteProjectEventArgs e)
    {
#if !OTHER_VERSION // this build's bus request carries the project id: DeleteProject (ProjectsService.Projects.cs) removes it and answers
        _ = Task.Run(() => DeleteProject((int)e.ProjectID, e.RequestID));
#else // other version: the request carried the project, and the answer was a DeleteProjectResponseMessage
        _ = Task.Run(() =>
        {
            try
            {
                // The default project is never deleted, and this path sends no response message
                // for it.
                if(e.DeletingProject.IsDefaultProject)
                {
                    return;
                }

                // The device and address collections are emptied before the delete call, so the
                // project passed to the data manager carries no child collections.
                e.DeletingProject.DVC_Devices.Clear();
                e.DeletingProject.ETSGroupAddresses.Clear();
                e.DeletingProject.ETSIndividualAddresses.Clear();

                mGalnotoDataManager.DeleteProject(e.DeletingProject, GetCurrentUsername());

                // The in-memory entry is removed only after the data manager delete succeeds. Any
                // exception leaves mProjects unchanged, and the error response lists the projects
                // as they were.
                mProjects.Remove(e.DeletingProject.Id);

                mMessageBusService.Send(new DeleteProjectResponseMessage
                {
                    ResultCode = DeleteProjectResultCode.Success,
                    Project = [.. Projects
                .Select(Convert)]
                });

            }
            catch (ExceptionMessageBusServiceResultCode exc) when (exc.DeleteProjectResultCode.HasValue)
            {
                _logger.Error("Error while deleting project");
                mMessageBusService.Send(new DeleteProjectResponseMessage
                {
                    ResultCode = exc.DeleteProjectResultCode.Value,
                    Project = [.. Projects.Select(Convert)]
                });
            }
            catch (Exception exc)
            {
                _logger.Error(exc, "Error while deleting project");
                mMessageBusService.Send(new DeleteProjectResponseMessage
                {                    
                    ResultCode = DeleteProjectResultCode.ProjectDeletingError,
                    Project = [.. Projects.Select(Convert)]
                });
            }
        });
#endif
    }
    private KnxProject Convert(ProjectModel p)
    {
        return new KnxProject { ID = p.Id, Name = p.Name };
    }

    private void MessageBusService_SetCurrentProjectRequested(object? sender, long e)
    {
        _ = Task.Run(() =>
        {
        });
    }

    private void MessageBusService_CurrentProjectRequested(object? sender, EventArgs e)
    {
        _ = Task.Run(SendCurrentProject);
    }

    private void MessageBusService_GetAllProjectsReceived(object? sender, EventArgs e)
    {
        _ = Task.Run(() =>
        {
            mMessageBusService.Send(new GetAllProjectsResponseMessage { Projects = [.. Projects.Select(Convert)] });
        });
    }
}
