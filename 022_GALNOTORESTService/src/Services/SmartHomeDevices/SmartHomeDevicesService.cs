using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Util;
using SkiaSharp;
using System.Collections.Concurrent;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models;
using static GALNOTO.MessageBus.Common.Models.ETelegramCommandType;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.REST.Service.Services.Camera;
using GALNOTO.REST.Service.Services.IconHelper;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.Report;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Services.WeatherService;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices;

public partial class SmartHomeDevicesService
    : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
{
    private IMessageBusService _mbLowLayerService;

    private IProjectsService _projectsService;

    private readonly IWebSocketService _webSocketService;

    private readonly IGroupAddressesService _gaService;

    private readonly ICameraService _cameraService;

    private readonly ISmartHomeProvider _shlProvider;

    private readonly IWeatherService _weatherService;

    private readonly IIconHelperService _iconHelperService;

    private readonly IHistoryDataProvider _historyProvider;

    private readonly IUsersDataProvider _usersDataProvider;

    private readonly IReportService _reportService;

    /// <summary>
    /// Handlers keyed by project id, then group address string in the project's address style, then
    /// a per-handler key; a telegram reaches every handler under its address.
    /// </summary>
    private readonly ConcurrentDictionary<int, ConcurrentDictionary<string, ConcurrentDictionary<string, IKNXTelegramHandle>>> _deviceValueEventHandlers;

    private readonly IEnumerable<EDeviceType> _humanDevices = new List<EDeviceType> { EDeviceType.humanName, EDeviceType.Staff };

    private bool _isInitializing = false;

    private int _projectId;

    private int _groupAddressStyle;

    /// <summary>
    /// Keyed by request id; holds the time each request was seen.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, DateTime> _requestTimes;

    private static readonly LogManagerFactory _logger = new();

    public SmartHomeDevicesService(
        IMessageBusService messageBusService,
        IProjectsService projectsService,
        IWebSocketService webSocketService,
        IGroupAddressesService groupAddressService,
        ICameraService cameraService,
        IWeatherService weatherService,
        ISmartHomeProvider shlProvider,
        IIconHelperService iconHelperService,
        IHistoryDataProvider historyProvider,
        IUsersDataProvider usersDataProvider,
        IReportService reportService)
    {
        // The handler tables are created before subscribing to the bus, because a telegram can
        // arrive as soon as TelegramReceived is hooked up.
        _requestTimes = new ConcurrentDictionary<Guid, DateTime>();
        _deviceValueEventHandlers = new ConcurrentDictionary<int, ConcurrentDictionary<string, ConcurrentDictionary<string, IKNXTelegramHandle>>>();
        _mbLowLayerService = messageBusService;
        _mbLowLayerService.ExecuteActionRequested += MessageBusService_ExecuteActionRequested;
        _mbLowLayerService.DevicesRequested += MessageBusService_DevicesRequested;
        _mbLowLayerService.DeviceRequested += MessageBusService_DeviceRequested;
        _mbLowLayerService.ConnectionStateChanged += MessageBusService_ConnectionStateChanged;
        _mbLowLayerService.TelegramReceived += MessageBusService_TelegramReceived;
        _projectsService = projectsService;
        _projectsService.CurrentProjectChanged += ProjectsService_CurrentProjectChanged;
        _webSocketService = webSocketService;
        _gaService = groupAddressService;
        _cameraService = cameraService;
        _weatherService = weatherService;
        _shlProvider = shlProvider;
        _iconHelperService = iconHelperService;
        _historyProvider = historyProvider;
        _usersDataProvider = usersDataProvider;
        _reportService = reportService;
        // Project id and address style are read here and used to look up handlers; both are
        // refreshed on a project change.
        ProjectModel projectModel = _projectsService.Current;
        _projectId = projectModel.Id;
        _groupAddressStyle = projectModel.GroupAddressStyle ?? 3;

        // Device setup runs in the background and is not awaited, so the constructor returns
        // before devices are ready.
        Task.Run(InitDevices);
    }

    #region events
    /// <summary>
    /// This function is used to handle the project changed event.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ProjectsService_CurrentProjectChanged(object? sender, EventArgs e)
    {
        HandleProjectChanged();
    }

    private void MessageBusService_TelegramReceived(object? sender, BelriniaTelegram telegram)
    {
        // While a project is importing, telegrams are dropped entirely, including the web socket
        // broadcast.
        if (_projectsService.IsImporting)
        {
            return;
        }

        try
        {
            // Only writes and responses carry a value for device handlers; every other command
            // type still goes to web clients below.
            if (telegram.TelegramCommandType == TelegramCommandType.GroupValueWrite
                || telegram.TelegramCommandType == TelegramCommandType.GroupValueResponse)
            {
                // The destination is turned into the same string form used as the handler key; a
                // different style would miss every handler.
                string groupAddressAsString = GroupAddressUtil.GroupAddressToString(telegram.DestinationAddress, _groupAddressStyle);
                if (_deviceValueEventHandlers.TryGetValue(_projectId, out var handlersOfProject)
                    && handlersOfProject.TryGetValue(groupAddressAsString, out var handlersOfAddress))
                {
                    foreach (var (_, iKNXTelegramHandle) in handlersOfAddress)
                    {
                        iKNXTelegramHandle.HandleTelegram(telegram);
                    }
                }
            }
            // Every telegram that passes the import check is forwarded to web clients, whether or
            // not a handler matched.
            _webSocketService.SendMessage("telegramReceived", JToken.FromObject(telegram));
        }
        catch (Exception exception)
        {
            // A failing handler stops the remaining handlers and the web socket send for this
            // telegram; the error is only logged.
            _logger.Error("WebSocketsService_MessageReceived internal error while trying convert telegram.", exception);
        }
    }

    private void MessageBusService_ConnectionStateChanged(object? sender, KNXConnectionState connectionState)
    {
        if (connectionState == KNXConnectionState.Connected)
        {
            // Devices are restarted off the bus thread once the connection is back; other states
            // do nothing.
            Task.Run(SmartHomeDevicesService_RestartShlDevice);
        }
    }

    private void MessageBusService_DevicesRequested(object? sender, GetSmartHomeDevicesRequestMessage msg)
    {
        // Simple DTOs of every device in the current project; the request's project id is only
        // echoed back.
        IEnumerable<SmartHomeDeviceDTO> devices = _projectsService.Current.SmartHomeDevices.Values.Select((SmartHomeDevice d) => d.GetSimpleDTO());
        List<SmartHomeDeviceDTO> list = devices.ToList();
        GetSmartHomeDevicesResponseMessage response = new GetSmartHomeDevicesResponseMessage
        {
            Devices = list,
            ProjectId = msg.ProjectId
        };
        _mbLowLayerService.Send(response);
    }

    private void MessageBusService_ExecuteActionRequested(object? sender, ExecuteDeviceActionMessage msg)
    {
        EAction eAction = default(EAction);

        // An unknown device id or an action name that is not an EAction member is logged and the
        // request is ignored.
        SmartHomeDevice device;
        try
        {
            device = _projectsService.Current.SmartHomeDevices[msg.DeviceId];
            eAction = (EAction)Enum.Parse(typeof(EAction), msg.ActionName);
        }
        catch (Exception exception)
        {
            _logger.Error("ExecuteActionRequested unknown device " + msg.DeviceId + " or action " + msg.ActionName, exception);
            return;
        }
        SmartHomeCommandModel command = new SmartHomeCommandModel
        {
            DeviceId = msg.DeviceId,
            Action = eAction,
            Parameter = msg.Parameter
        };
        device.Execute(command);
    }

    private void MessageBusService_DeviceRequested(object? sender, SmartHomeDeviceRequestMessage msg)
    {
        SmartHomeDeviceDTO smartHomeDeviceDTO = null;
        try
        {
            // A malformed id or an unknown device lands in the catch, so no response is sent and
            // the requester gets no reply.
            Guid deviceId = Guid.Parse(msg.DeviceId);
            smartHomeDeviceDTO = _projectsService.Current.SmartHomeDevices[deviceId].GetExpertDTO();

            SmartHomeDeviceResponseMessage response = new SmartHomeDeviceResponseMessage
            {
                MessageId = msg.MessageId,
                SmartHomeDevice = smartHomeDeviceDTO
            };
            _mbLowLayerService.Send(response);
        }
        catch (Exception)
        {
            _logger.Info("ignore exception because device with id " + msg.DeviceId + " wasnt found");
        }
    }
    #endregion

    #region Device Value Changed
    /// <summary>
    /// UpdateValueChanged
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void Device_ValueChanged(object? sender, string args)
    {
        try
        {
            // Plugin device history is started without awaiting; failures inside it are not caught
            // by this try block.
            if (sender is PluginDevice device)
            {
                _ = HandleDeviceValueChangedAsync(device, args);
            }

            // A sender that is not a SmartHomeDevice throws here and is only logged, so no update
            // is pushed.
            WebSocketDeviceValueModel valueModel = new WebSocketDeviceValueModel(WebSocketEvents.Update, (sender as SmartHomeDevice).GetSimpleDTO(), args);

            _webSocketService.SendMessage("shl_deviceValueChanged", valueModel);

            // A main-door ring on an intercom also updates the stored device.
            if (args == "doorRingsMainDoor")
            {
                if (sender is DoorIntercomDevice doorIntercomDevice)
                {
                    UpdateDoorintercomValue_DeviceValueChanged(doorIntercomDevice);
                }
            }
        }
        catch (Exception e)
        {
            _logger.Error("IoTService_DeviceValueChanged", e);
        }
    }

#if OTHER_VERSION // other version of HandleDeviceValueChangedAsync (SmartHomeDevicesService.ValueListeners.cs): per-user history of another DAL (GetUsers, AddDeviceHistoryRangeAsync)
    private async Task SavePluginDeviceHistoryAsync(PluginDevice device, string value)
    {
        // Only values that parse as a long are recorded; for example "42" is saved, "on" and "4.2"
        // are skipped.
        if (long.TryParse(value, out long _))
        {
            IUsersDataProvider? usersDAL = _usersDataProvider;
            if (usersDAL is not null)
            {
                int projectId = _projectsService.Current.Id;
                List<SmartHomeDeviceHistoryDTO> historyDTOs = new List<SmartHomeDeviceHistoryDTO>
                {
                    new SmartHomeDeviceHistoryDTO
                    {
                        ProjectId = projectId,
                        DeviceId = device.Id,
                        Value = value,
                        When = DateTime.Now
                    }
                };
                // History is stored under the first user returned; with no users nothing is saved.
                UserModel user = usersDAL.GetUsers().FirstOrDefault();
                if (user != null)
                {
                    Guid userId = user.Id;
                    await _historyProvider.AddDeviceHistoryRangeAsync(userId, historyDTOs);
                }
            }
        }
    }

#endif

    private void UpdateDoorintercomValue_DeviceValueChanged(DoorIntercomDevice callableDevice)
    {
        UpdateDevice(((SmartHomeDevice)callableDevice).Id, callableDevice);
    }
    #endregion

    #region Refactor with the building area
    /// <summary>
    /// The current project's id is stored before re-initializing so incoming telegrams look up the
    /// new project's handlers.
    /// </summary>
    private async Task HandleProjectChanged()
    {
        _projectId = _projectsService.Current.Id;
        _groupAddressStyle = _projectsService.Current.GroupAddressStyle ?? 3;
        await InitDevices();
    }

    /// <summary>
    /// Depth-first search from the building root for the part whose direct children contain search;
    /// returns null if search is the root or not found.
    /// </summary>
    private EpdBuildingPart? GetParentBuildingPart(EpdBuildingPart search, EpdBuildingPart? buildingPart = null)
    {
        if (buildingPart == null)
        {
            buildingPart = _projectsService.Current.BuildingWithSmartHomeDevices;
        }
        foreach (EpdBuildingPart item in buildingPart.SubBuildingParts)
        {
            if (item.Id == search.Id)
            {
                return buildingPart;
            }

            EpdBuildingPart? parentBuildingPart = GetParentBuildingPart(search, item);
            if (parentBuildingPart != null)
            {
                return parentBuildingPart;
            }
        }

        return null;
    }

    /// <summary>
    /// Every sibling from the deleted position onward moves up by one; for example with indices
    /// 0,1,2,3 and deletedOrder 1, indices 1,2,3 become 0,1,2.
    /// </summary>
    private void DecreaseIndicesBehindDeletedPart(int deletedOrder, EpdBuildingPart moveParent)
    {
        bool isBehindDeletedPart = false;
        // Siblings are walked in index order so that every index from deletedOrder up is shifted,
        // whatever order the list is stored in.
        foreach (EpdBuildingPart item in moveParent.SubBuildingParts.OrderBy((EpdBuildingPart c) => c.Index))
        {
            // If no sibling has exactly deletedOrder, no index is changed.
            if (item.Index == deletedOrder)
            {
                isBehindDeletedPart = true;
            }

            if (isBehindDeletedPart)
            {
                item.Index--;
                UpdateBuildingPart(item);
            }
        }
    }
    #endregion

    /// <summary>
    /// This function is used to Init devices and its value in every project change.
    /// </summary>
    private async Task InitDevices()
    {
        _isInitializing = true;
        // The set-up of the loaded project's devices (listeners, value changes, parameters) stands
        // in SimLoadProject_FinishedLoadingAsync (SmartHomeDevicesService.ValueListeners.cs); nothing else calls it.
        await SimLoadProject_FinishedLoadingAsync(this, EventArgs.Empty);
    }
}
