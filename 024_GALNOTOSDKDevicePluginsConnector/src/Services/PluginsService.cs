/*
 * Connects device plugins to a message channel: requests that arrive as events on the web socket
 * service are dispatched to plugin and device operations, and each result is sent back tagged with
 * the request's ObjectId. Plugins are created by reflection, either from a type or from an
 * assembly named in a manifest, and each gets a configuration that wraps this service and a shared
 * KNX adapter. Devices are built by reflection from JSON properties through the plugin's
 * registered entry point and kept per plugin in pluginDevices, which every lookup, add and remove
 * reaches under pluginDevicesLock. The public request methods send a message and wait for the
 * reply whose ObjectId matches, raising TimeoutException when none is returned.
 */
using OAuthGrantTypeCodeParameters = GALNOTO.MessageBus.Common.Models.Plugins.OAuthGrantTypeCodeParameters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using TaldaLor.Common.Tasks;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.SDK.DevicePlugins.Connector.Extensions;
using GALNOTO.SDK.DevicePlugins.Connector.Mappers;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector.Services
{
  internal class PluginsService : IPluginsService, IDisposable
  {
    /// <summary>
    /// Source of all incoming request events and the only way replies and notifications go out; the
    /// constructor subscribes to it and Dispose unsubscribes.
    /// </summary>
    private readonly IWebSocketService webSocketService;
    /// <summary>
    /// One adapter instance is passed to every plugin configuration built by AddPlugin, so all
    /// plugins share it; Dispose disposes it and sets it to null.
    /// </summary>
    private IKNXAdapter knxAdapter;
    /// <summary>
    /// List of loaded plugins, looked up by Id with Single or FirstOrDefault throughout; a plugin
    /// id missing here makes most operations fail with an error response.
    /// </summary>
    private readonly ICollection<YouviPlugin> plugins;
    /// <summary>
    /// Maps a plugin id to the devices created for it; an entry with an empty list is added for
    /// each plugin in AddPlugin, so later indexing by plugin id finds a list for every added
    /// plugin.
    /// </summary>
    private readonly IDictionary<Guid, ICollection<SmartHomeDevice>> pluginDevices;
    /// <summary>
    /// Guards pluginDevices and the device lists it holds.
    /// </summary>
    private readonly object pluginDevicesLock = new object();
    /// <summary>
    /// One logger shared by all instances of this class.
    /// </summary>
    private static readonly global::Common.Logging.ILog log = global::Common.Logging.LogManager.GetLogger<PluginsService>();
    /// <summary>
    /// Has a count of one, so at most one plugin initialization runs at a time.
    /// </summary>
    private SemaphoreSlim pluginInitializationSemaphore = new SemaphoreSlim(1, 1);
    /// <summary>
    /// Copied onto each plugin's IsDebug when it is added.
    /// </summary>
    private readonly bool isDebug;
    /// <summary>
    /// Set by Dispose(bool) so a second Dispose call does nothing.
    /// </summary>
    private bool disposed;

    /// <summary>
    /// The handlers subscribed here are the same ones removed in Dispose(bool); a new handler must
    /// be added in both places, or it stays attached after disposal.
    /// </summary>
    public PluginsService(IWebSocketService webSocketService, ICollection<YouviPlugin> plugins, int restPort, bool isDebug)
    {
      this.pluginDevices = new Dictionary<Guid, ICollection<SmartHomeDevice>>();
      this.knxAdapter = new KNXAdapterService();
      this.webSocketService = webSocketService;
      this.plugins = plugins;
      this.YOUVIRestPort = restPort;
      this.isDebug = isDebug;

      // Most handlers below hand their work to Task.Run, so the event raiser returns at once and
      // the reply is sent later from the thread pool.
      this.webSocketService.CreateDeviceMessageReceived += this.WebSocketService_CreateDeviceMessageReceived;
      this.webSocketService.ReadValueDeviceMessageReceived += this.WebSocketService_ReadValueDeviceMessageReceived;
      this.webSocketService.ExecuteActionMessageReceived += this.WebSocketService_ExecuteActionMessageReceived;
      this.webSocketService.InitializePluginRequestMessageReceived += this.WebSocketService_InitializePluginRequestMessageReceived;
      this.webSocketService.ConnectPluginRequestMessageReceived += this.WebSocketService_ConnectPluginRequestMessageReceived;
      this.webSocketService.GetPluginsRequestMessageReceived += this.WebSocketService_GetPluginsRequestMessageReceived;
      this.webSocketService.UpdateDeviceMessageReceived += this.WebSocketService_UpdateDeviceMessageReceived;
      this.webSocketService.RemoveDeviceMessageReceived += this.WebSocketService_RemoveDeviceMessageReceived;
      this.webSocketService.DiscoveryDevicesRequestReceived += this.WebSocketService_DiscoveryDevicesRequestReceived;
      this.webSocketService.DiscoverySoundTracksRequestReceived += this.WebSocketService_DiscoverySoundTracksRequestReceived;
      this.webSocketService.DiscoveryPlayListRequestReceived += this.WebSocketService_DiscoveryPlayListRequestReceived;
      this.webSocketService.YOUVIConnectionManagerRequestReceived += this.WebSocketService_YOUVIConnectionManagerRequestReceived;
      this.webSocketService.ProjectChangedMessageReceived += this.WebSocketService_ProjectChangedMessageReceived;
      this.webSocketService.AuthorizationInfoRequestReceived += this.WebSocketService_AuthorizationInfoRequestReceived;
      this.webSocketService.DisconnectRequestReceived += this.WebSocketService_DisconnectRequestReceived;
    }

    /// <summary>
    /// Clears every device of every plugin and then confirms with a reply carrying the request's
    /// ObjectId.
    /// </summary>
    private void WebSocketService_ProjectChangedMessageReceived(object? sender, ClearAllDeviceMessageRequest e)
    {
      Task.Run(async () =>
      {
        try
        {
          // RemoveDevice also unsubscribes the device's ValueChanged handler, which a direct list
          // clear would skip.
          Action<SmartHomeDevice> removeDevices = (d) =>
          {
            this.RemoveDevice(new RemoveDeviceRequest() { DeviceId = d.Id });
          };

          // RemoveDevice takes the same lock again; C# lock is reentrant on one thread, so the
          // nested acquisition does not block.
          lock (this.pluginDevicesLock)
          {
            // Both the dictionary values and each device list are copied with ToList before
            // iterating, because RemoveDevice removes items from the very lists being walked.
            this.pluginDevices.Values.ToList().ForEach(deviceList =>
            {
              deviceList.ToList().ForEach(removeDevices);
            });
          }

          await this.webSocketService.SendMessage(new ClearAllDevicesMessageResponse(e.ObjectId));
        }
        catch (Exception ex)
        {
          string message = "Failed to handle project changed";
          log.Error(message, ex);
        }
      });
    }

    /// <summary>
    /// Answers whether the plugin named in the request was configured with a connection manager.
    /// </summary>
    private void WebSocketService_YOUVIConnectionManagerRequestReceived(object? sender, IsConnectionManagerExistMessage e)
    {
      Task.Run(async () =>
      {
        try
        {
          // When no plugin has the requested id, plugin is null and no reply is sent at all.
          YouviPlugin plugin = this.plugins
                .FirstOrDefault(p => p.Id == e.Payload.PluginId);
          if (plugin != null)
          {
            await this.webSocketService.SendMessage(
              new IsConnectionManagerExistResponseMessage(
                  new IsConnectionManagerExistsResponse(plugin.Configuration.ConnectionManager != null)
                  , e.ObjectId));
          }
        }
        catch (Exception ex)
        {
          // On an exception a reply is still sent, built with the error text instead of a flag.
          const string message = "Failed to check connection manager";
          log.Error(message,ex);
          await this.webSocketService.SendMessage(
              new IsConnectionManagerExistResponseMessage(
                  new IsConnectionManagerExistsResponse("Failed to check connection manager")
                  , e.ObjectId));
        }
      });
    }

    /// <summary>
    /// Discovery errors are turned into an error response inside DiscoveryPluginDevices, so a reply
    /// is sent in both outcomes.
    /// </summary>
    private void WebSocketService_DiscoveryDevicesRequestReceived(object? sender, DiscoveryRequestMessage e)
    {
      Task.Run(async () =>
      {
        DiscoveryDevicesResponse response = await this.DiscoveryPluginDevices(e.Payload.PluginId);
        await this.webSocketService.SendMessage(new DiscoveryDevicesResponseMessage(response, e.ObjectId));
      });
    }

    /// <summary>
    /// Runs synchronously on the event's thread and does not await the send; a reply is sent only
    /// when removal succeeded, so a missing device or a failure produces no message.
    /// </summary>
    private void WebSocketService_RemoveDeviceMessageReceived(object? sender, RemoveDeviceRequestMessage e)
    {
      var response = this.RemoveDevice(e.Payload);
      if (response.IsSuccess)
      {
        this.webSocketService.SendMessage(new RemoveDeviceResponseMessage(response, e.ObjectId));
      }
    }

    /// <summary>
    /// Same shape as device discovery: the helper catches errors and returns an error response that
    /// is then sent.
    /// </summary>
    private void WebSocketService_DiscoverySoundTracksRequestReceived(object? sender, DiscoverySoundTracksRequestMessage e)
    {
      Task.Run(async () =>
      {
        DiscoverySoundTracksResponse response = await this.DiscoverySoundTracks(e.Payload.PluginId);
        await this.webSocketService.SendMessage(new DiscoverySoundTracksResponseMessage(response, e.ObjectId));
      });
    }

    /// <summary>
    /// Play list discovery; the reply reuses the request's ObjectId for correlation.
    /// </summary>
    private void WebSocketService_DiscoveryPlayListRequestReceived(object? sender, DiscoverPlayListRequestMessage e)
    {
      Task.Run(async () =>
      {
        DiscoverySoundPlayListResponse response = await this.DiscoverySoundPlayList(e.Payload.PluginId);
        await this.webSocketService.SendMessage(new DiscoverPlayListResponseMessage(response, e.ObjectId));
      });
    }

    /// <summary>
    /// Replaces a device with a newly built one; UpdateDevice returns an error response for an
    /// unknown device rather than throwing.
    /// </summary>
    private void WebSocketService_UpdateDeviceMessageReceived(object? sender, UpdateDeviceRequestMessage e)
    {
      Task.Run(async () =>
      {
        UpdateDeviceResponse response = await this.UpdateDevice(e.Payload);
        await this.webSocketService.SendMessage(new UpdateDeviceResponseMessage(response, e.ObjectId));
      });
    }

    /// <summary>
    /// Executes a command synchronously with no reply; an unknown device id is ignored, and an
    /// exception from the device is only logged as a warning.
    /// </summary>
    private void WebSocketService_ExecuteActionMessageReceived(object? sender, ExecuteActionMessage e)
    {
      try
      {
        SmartHomeDevice? device = this.FindSmartHomeDevice(e.Payload.Command.DeviceId);
        if (device != null)
        {
          device.Execute(e.Payload.Command);
        }
      }
      catch (Exception ex)
      {
        log.Warn($"Executing action on device id: {e.Payload.Command.DeviceId}:", ex);
      }
    }

    /// <summary>
    /// Reads the device's current value and sends it back; when no device has the id, nothing is
    /// sent.
    /// </summary>
    private void WebSocketService_ReadValueDeviceMessageReceived(object? sender, PluginReadValueRequestMessage e)
    {
      Task.Run(async () =>
      {
        try
        {
          SmartHomeDevice? device = this.FindSmartHomeDevice(e.Payload.DeviceId);
          if (device != null)
          {
            // The read finishes before the response is built, so the response carries the value
            // just read.
            await device.Read();
            var response = new ReadDeviceValueResponse(device);
            await this.webSocketService.SendMessage(new PluginReadValueResponseMessage(response, e.ObjectId));
          }
        }
        catch (Exception ex)
        {
          log.Error($"Reading device {e.Payload.DeviceId} value", ex);
        }
      });
    }

    /// <summary>
    /// CreateDevice catches creation errors itself, but the DeviceType parse runs before its try
    /// block, so a bad DeviceType ends this task without a reply.
    /// </summary>
    private void WebSocketService_CreateDeviceMessageReceived(object? sender, CreateDeviceRequestMessage msg)
    {
      Task.Run(async () =>
      {
        CreateDeviceResponse response = await this.CreateDevice(msg.Payload);
        await this.webSocketService.SendMessage(new CreateDeviceResponseMessage(response, msg.ObjectId));
      });
    }

    /// <summary>
    /// Requests queue on the semaphore, so the already-loaded check and AddPlugin of one request
    /// finish before another starts; two requests for the same manifest then load the plugin once.
    /// </summary>
    private void WebSocketService_InitializePluginRequestMessageReceived(object? sender, InitializePluginRequestMessage msg)
    {
      Task.Run(async () =>
      {
        try
        {
          log.Info("Plugin initialization wait in queue");
          // The wait comes before InitializePlugin, and the finally block releases the slot
          // whether sending the reply succeeds or throws.
          await this.pluginInitializationSemaphore.WaitAsync();
          InitializePluginResponse response = this.InitializePlugin(msg.Payload);
          await this.webSocketService.SendMessage(new InitializePluginResponseMessage(msg.ObjectId, response));
        }
        finally
        {
          log.Info("Plugin initialization released!");
          this.pluginInitializationSemaphore.Release();
        }
      });
    }

    /// <summary>
    /// Subscribed on every device built by CreateSmartHomeDeviceByReflection; pushes the changed
    /// value unasked.
    /// </summary>
    private void CreatedDevice_ValueChanged(object sender, string e)
    {
      Task.Run(async () =>
      {
        var response = new ReadDeviceValueResponse((SmartHomeDevice)sender);
        // There is no request to answer here, so a fresh Guid serves as the ObjectId.
        await this.webSocketService.SendMessage(new PluginReadValueResponseMessage(response, Guid.NewGuid()));
      });
    }

    /// <summary>
    /// ConnectPlugin turns failures into an error response, so a reply is always sent once it
    /// returns.
    /// </summary>
    private void WebSocketService_ConnectPluginRequestMessageReceived(object? sender, ConnectPluginRequestMessage msg)
    {
      Task.Run(async () =>
      {
        ConnectPluginResponse response = await this.ConnectPlugin(msg.Payload);
        await this.webSocketService.SendMessage(new ConnectPluginResponseMessage(response, msg.ObjectId));
      });
    }

    /// <summary>
    /// Runs synchronously and does not await the send; DisconnectPlugin catches its own errors, so
    /// a reply goes out either way.
    /// </summary>
    private void WebSocketService_DisconnectRequestReceived(object? sender, DisconnectPluginRequestMessage e)
    {
      DisconnectPluginResponse response = this.DisconnectPlugin(e.Payload);
      this.webSocketService.SendMessage(new DisconnectPluginResponseMessage(response, e.ObjectId));
    }

    /// <summary>
    /// AuthorizePlugin runs synchronously inside the task and returns either the authorization data
    /// or an error message.
    /// </summary>
    private void WebSocketService_AuthorizationInfoRequestReceived(object? sender, AuthorizationPluginRequestMessage e)
    {
      Task.Run(async () =>
      {
        AuthorizationPluginResponse response = this.AuthorizePlugin(e.Payload);
        await this.webSocketService.SendMessage(new AuthorizationPluginResponseMessage(response, e.ObjectId));
      });
    }

    /// <summary>
    /// Sends a summary of every loaded plugin, mapped by PluginMapper, without awaiting the send.
    /// </summary>
    private void WebSocketService_GetPluginsRequestMessageReceived(object? sender, GetPluginsRequestMessage msg)
    {
      this.webSocketService.SendMessage(
        new GetPluginsResponseMessage(
          this.plugins.Select(x => PluginMapper.Map(x)),
          msg.ObjectId));
    }

    /// <summary>
    /// Exposes the live collection, so later AddPlugin calls show up to callers holding this
    /// enumerable.
    /// </summary>
    public IEnumerable<YouviPlugin> Plugins { get { return this.plugins; } }

    public int YOUVIRestPort { get; }

    /// <summary>
    /// Generic shortcut; T is created with Activator.CreateInstance, so it needs a public
    /// parameterless constructor.
    /// </summary>
    public void AddPlugin<T>(Guid pluginId) where T : YouviPlugin
    {
      this.AddPlugin(typeof(T), pluginId);
    }

    /// <summary>
    /// Like the overload above, but the plugin keeps whatever Id it has after construction.
    /// </summary>
    public void AddPlugin<T>() where T : YouviPlugin
    {
      this.AddPlugin(typeof(T));
    }

    /// <summary>
    /// Get connection parameters for plugin from Youvi
    /// </summary>
    /// <typeparam name="T">Connection parameter</typeparam>
    /// <param name="pluginId">Plugin id</param>
    public async Task<T> GetConnectionParameters<T>(Guid pluginId)
    {
      // The request's ObjectId is what the predicate below matches against, so only the reply to
      // this very request completes the wait.
      var request = new GetConnectionParamsRequestMessage(pluginId);
      // TaskExtension.Run is handed four steps: send the request, subscribe a handler, accept only
      // a matching reply, and unsubscribe the handler.
      GetConnectionParamsResponseMessage response = await (TaskExtension.Run<GetConnectionParamsResponseMessage>(action: () =>
      {
        this.webSocketService.SendMessage(request);
      }, handlerSubscriberAction: (handler) =>
      {
        this.webSocketService.GetConnectionParamsResponseReceived += handler;
      }, handlerPredicate: res => res.ObjectId == request.ObjectId, handleUnsubscriber: (handler) =>
      {
        this.webSocketService.GetConnectionParamsResponseReceived -= handler;
      }));
      // A null result counts as no reply and becomes a TimeoutException instead of a null
      // dereference below.
      if (response == null)
      {
        throw new TimeoutException("No response from YOUVI");
      }
      // The reply payload is JSON, converted to T with Newtonsoft's ToObject.
      return response.Payload.ToObject<T>();
    }

    /// <summary>
    /// Adding a plugin to the plugins service with specified id
    /// </summary>
    /// <param name="type">Plugin type</param>
    /// <param name="pluginId">Plugin id</param>
    private YouviPlugin AddPlugin(Type type, Guid pluginId)
    {
      // The type is cast to YouviPlugin, so a type that does not derive from it throws
      // InvalidCastException here.
      var plugin = (YouviPlugin)Activator.CreateInstance(type);
      // The operations object receives pluginId, so operations the plugin performs are tied to
      // this id even though plugin.Id is assigned only further down.
      var pluginConfiguration = new PluginConfiguration(new GalnotoOperations(pluginId, this), knxAdapter);
      // Configure lets the plugin register devices and managers on the configuration, and Build
      // runs after it so everything registered is present when it finalizes.
      plugin.Configure(pluginConfiguration);
      pluginConfiguration.Build();

      // Id and Configuration are set after Build, so any code run by the constructor, Configure or
      // Build sees the plugin's earlier Id.
      plugin.Id = pluginId;
      plugin.Configuration = pluginConfiguration;
      plugin.IsDebug = this.isDebug;

      // Only plugins that supply a connection manager get their connection changes forwarded as
      // ConnectionChangedMessage.
      if (plugin.Configuration.ConnectionManager != null)
      {
        plugin.Configuration.ConnectionManager.ConnectionChanged += ConnectionManager_ConnectionChanged;
      }

      // Adding the same plugin id twice makes Dictionary.Add throw ArgumentException, but only
      // after the plugin was already added to plugins.
      plugins.Add(plugin);
      lock (this.pluginDevicesLock)
      {
        pluginDevices.Add(plugin.Id, new List<SmartHomeDevice>());
      }

      return plugin;
    }

    /// <summary>
    /// Adding a plugin to the plugins service
    /// </summary>
    /// <param name="type">Plugin type</param>
    private YouviPlugin AddPlugin(Type type)
    {
      var plugin = (YouviPlugin)Activator.CreateInstance(type);
      // Uses the Id the new instance carries right after construction, both for its operations
      // object and below as the pluginDevices key.
      var pluginConfiguration = new PluginConfiguration(new GalnotoOperations(plugin.Id, this), knxAdapter);
      plugin.Configure(pluginConfiguration);
      pluginConfiguration.Build();

      plugin.Configuration = pluginConfiguration;
      plugin.IsDebug = this.isDebug;

      if (plugin.Configuration.ConnectionManager != null)
      {
        plugin.Configuration.ConnectionManager.ConnectionChanged += ConnectionManager_ConnectionChanged;
      }

      plugins.Add(plugin);
      lock (this.pluginDevicesLock)
      {
        pluginDevices.Add(plugin.Id, new List<SmartHomeDevice>());
      }

      return plugin;
    }

    /// <summary>
    /// Fetches the city name with the same request, match-by-ObjectId and timeout pattern as
    /// GetConnectionParameters.
    /// </summary>
    public async Task<string> GetConfiguredCityName()
    {
      var request = new FetchCityNameRequestMessage();
      FetchCityNameResponseMessage response = await (TaskExtension.Run<FetchCityNameResponseMessage>(action: () =>
      {
        this.webSocketService.SendMessage(request);
      }, handlerSubscriberAction: (handler) =>
      {
        this.webSocketService.CityNameResponseReceived += handler;
      }, handlerPredicate: res => res.ObjectId == request.ObjectId, handleUnsubscriber: (handler) =>
      {
        this.webSocketService.CityNameResponseReceived -= handler;
      }));
      if (response == null)
      {
        log.Error("Failed to fetch city name");
        throw new TimeoutException("No response from YOUVI");
      }
      return response.Payload.City;
    }

    /// <summary>
    /// Fetches the language through the same request and reply pattern; a missing reply logs an
    /// error and throws TimeoutException.
    /// </summary>
    public async Task<string> GetConfiguredLanguage()
    {
      var request = new FetchGALNOTOLanguageRequestMessage();
      FetchGALNOTOLanguageResponseMessage response = await (TaskExtension.Run<FetchGALNOTOLanguageResponseMessage>(action: () =>
      {
        this.webSocketService.SendMessage(request);
      }, handlerSubscriberAction: (handler) =>
      {
        this.webSocketService.YOUVILanguageResponseReceived += handler;
      }, handlerPredicate: res => res.ObjectId == request.ObjectId, handleUnsubscriber: (handler) =>
      {
        this.webSocketService.YOUVILanguageResponseReceived -= handler;
      }));
      if (response == null)
      {
        log.Error("Failed to fetch city name");
        throw new TimeoutException("No response from YOUVI");
      }
      return response.Payload.Language;
    }
    /// <summary>
    /// Fire-and-forget request for a new token: nothing is awaited beyond the send, and no reply is
    /// matched.
    /// </summary>
    public async Task GenerateNewAccessToken(OAuthGrantTypeCodeParameters OAuthInformation, Guid pluginId)
    {
      var message = new NewTokenRequestMessage(new NewTokenRequest() { PluginId = pluginId, OAuthInfo = OAuthInformation });
      await this.webSocketService.SendMessage(message);
    }

    /// <summary>
    /// Builds the device first and then stores it, replacing any device that already has the same
    /// id.
    /// </summary>
    private async Task<CreateDeviceResponse> CreateDevice(CreateDeviceRequest request)
    {
      // Matches DeviceType case-insensitively, so "light" and "Light" resolve to the same value; a
      // missing key or unknown name throws here, before the try block.
      var deviceType = (EDeviceType)Enum.Parse(typeof(EDeviceType), request.DeviceProperties["DeviceType"].ToString(), true);
      log.Info($"Create device, type:{deviceType}");
      try
      {
        // Building happens outside the lock, so slow reflection or plugin code does not hold up
        // other device lookups.
        SmartHomeDevice createdDevice = this.CreateSmartHomeDeviceByReflection(request.PluginId, request.DeviceId, request.DeviceProperties, deviceType);

        lock (this.pluginDevicesLock)
        {
          //RemoveDevice if it is exists in this plugin
          if (this.pluginDevices[request.PluginId].Any(d => d.Id == createdDevice.Id))
          {
            log.Info("Removing old devices");
            // RemoveDevice searches all plugins by id, so this removes the old device from
            // whichever plugin's list holds it and detaches its ValueChanged handler.
            this.RemoveDevice(new RemoveDeviceRequest() { DeviceId = createdDevice.Id });
          }
          // Indexing by request.PluginId throws KeyNotFoundException for an unknown plugin; the
          // catch turns that into an error response.
          this.pluginDevices[request.PluginId].Add(createdDevice);
        }
        return new CreateDeviceResponse(createdDevice);
      }
      catch (Exception ex)
      {
        log.Error("Failed to create device", ex);
        // On failure the response carries only the exception message.
        return new CreateDeviceResponse(ex.Message);
      }
    }

    /// <summary>
    /// Checks, builds and swaps inside one lock, so a reader never sees the device missing between
    /// removal and addition.
    /// </summary>
    private async Task<UpdateDeviceResponse> UpdateDevice(UpdateDeviceRequest request)
    {
      try
      {
        lock (this.pluginDevicesLock)
        {
          // Indexing an unknown plugin id throws KeyNotFoundException, which the catch below turns
          // into an error response.
          if (this.pluginDevices[request.PluginId].Any(x => x.Id == request.DeviceId))
          {
            // Parsed case-insensitively, as in CreateDevice; here a parse failure falls into the
            // try and becomes an error response.
            EDeviceType deviceType = (EDeviceType)Enum.Parse(typeof(EDeviceType), request.DeviceProperties["DeviceType"].ToString(), true);
            log.Info($"Updating device with id: {request.DeviceId}");

            // The updated device is built first, so a failed build keeps the old device.
            SmartHomeDevice updatedDevice = this.CreateSmartHomeDeviceByReflection(request.PluginId, request.DeviceId, request.DeviceProperties, deviceType);
            updatedDevice.Id = request.DeviceId;

            //remove old device
            var oldDevice = this.pluginDevices[request.PluginId]
            .Single(x => x.Id == request.DeviceId);
            // Detaching the handler stops the replaced instance from pushing values after it
            // leaves the list.
            oldDevice.ValueChanged -= this.CreatedDevice_ValueChanged;
            this.pluginDevices[request.PluginId].Remove(oldDevice);

            //add updated device
            this.pluginDevices[request.PluginId].Add(updatedDevice);

            return new UpdateDeviceResponse(updatedDevice);
          }
          // Returned when the plugin exists but has no device with this id.
          return new UpdateDeviceResponse("Device doesn't exists!");
        }
      }
      catch (Exception ex)
      {
        log.Error("Failed to update device", ex);
        return new UpdateDeviceResponse(ex.Message);
      }
    }

    /// <summary>
    /// Removes a device from whatever plugin holds it and detaches its ValueChanged handler;
    /// returns an error response for an unknown id.
    /// </summary>
    private RemoveDeviceResponse RemoveDevice(RemoveDeviceRequest request)
    {
      try
      {
        lock (this.pluginDevicesLock)
        {
          // FindSmartHomeDevice takes the same lock again, which is allowed because the lock is
          // reentrant.
          SmartHomeDevice? deviceRemoveCandidate = this.FindSmartHomeDevice(request.DeviceId);
          if (deviceRemoveCandidate != null)
          {
            log.Info($"Removing device with id:{request.DeviceId}");
            deviceRemoveCandidate.ValueChanged -= this.CreatedDevice_ValueChanged;
            // Called while pluginDevicesLock is held, which RemoveDeviceFromPluginDevices relies
            // on since it takes no lock itself.
            this.RemoveDeviceFromPluginDevices(deviceRemoveCandidate);
            return new RemoveDeviceResponse();
          }
          return new RemoveDeviceResponse("Device doesn't exists!");
        }
      }
      catch (Exception ex)
      {
        log.Error("Failed to remove device", ex);
        return new RemoveDeviceResponse(ex.Message);
      }
    }

    /// <summary>
    /// Returns the first device with the id across all plugins' lists in dictionary order, or null
    /// when none matches.
    /// </summary>
    private SmartHomeDevice? FindSmartHomeDevice(Guid deviceId)
    {
      lock (this.pluginDevicesLock)
      {
        foreach (ICollection<SmartHomeDevice> deviceCollection in this.pluginDevices.Values)
        {
          SmartHomeDevice? searchedDevice = deviceCollection.FirstOrDefault(x => x.Id == deviceId);
          if (searchedDevice != null)
          {
            return searchedDevice;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Expects callers to hold pluginDevicesLock; it removes the first device whose id matches and
    /// nothing else.
    /// </summary>
    private void RemoveDeviceFromPluginDevices(SmartHomeDevice device)
    {
      foreach (ICollection<SmartHomeDevice> deviceList in this.pluginDevices.Values)
      {
        foreach (SmartHomeDevice d in deviceList)
        {
          if (d.Id == device.Id)
          {
            // Returning right after Remove means the foreach never advances over the list it just
            // changed, which would otherwise throw InvalidOperationException.
            deviceList.Remove(d);
            return;
          }
        }
      }
    }

    /// <summary>
    /// Resolves the plugin's entry point for the device type, fills a request object from the JSON
    /// and invokes the creating method; Single throws when the plugin is unknown or when zero or
    /// several methods create this type.
    /// </summary>
    private SmartHomeDevice CreateSmartHomeDeviceByReflection(Guid pluginId, Guid deviceId, JObject deviceProperties, EDeviceType deviceType)
    {
      PluginConfiguration pluginConfiguration = this.plugins
              .Single(p => p.Id == pluginId)
              .Configuration;
      // Indexing DeviceRegistrations throws KeyNotFoundException when the plugin registered
      // nothing for this device type.
      var entryPointType = pluginConfiguration.DeviceRegistrations[deviceType].EntryPointType;
      object entryPointObject = pluginConfiguration.GetEntryPoint(deviceType);
      var entryPointMethod = entryPointType
                .GetMethods()
                .Single(m => m.Creates(deviceType));

      // The creating method must take exactly one parameter; its type is instantiated with its
      // parameterless constructor and used as the request object.
      var propertyType = entryPointMethod.GetParameters().Single().ParameterType;
      var createDeviceRequest = Activator.CreateInstance(propertyType);

      // Only JSON names that exactly match a public, writable instance property are copied; the
      // lookup is case-sensitive, and other names are skipped without error. For example, with
      // {"Name":"Hall","Level":3}, a request type that has only Name gets Name set and Level
      // ignored.
      foreach (JProperty jProperty in deviceProperties.Properties())
      {
        PropertyInfo? property = propertyType.GetProperty(jProperty.Name, BindingFlags.Public | BindingFlags.Instance);
        if (null != property && property.CanWrite)
        {
          property.SetValue(createDeviceRequest, this.ConvertValueFromJson(jProperty.Value, property.PropertyType), null);
        }
      }

      SmartHomeDevice newDevice = (SmartHomeDevice)entryPointMethod.Invoke(entryPointObject, new[] { createDeviceRequest });
      // The id comes from the caller, overriding whatever id the entry point assigned.
      newDevice.Id = deviceId;
      // Subscribed here, so every device this method builds pushes value changes; the matching
      // unsubscribes are in UpdateDevice, RemoveDevice and Dispose.
      newDevice.ValueChanged += this.CreatedDevice_ValueChanged;
      return newDevice;
    }

    /// <summary>
    /// Reads the manifest JSON, returns the existing plugin when its id is already loaded,
    /// otherwise loads the named assembly and adds its plugin type; any failure becomes an error
    /// response holding the message.
    /// </summary>
    private InitializePluginResponse InitializePlugin(InitializePluginRequest payload)
    {
      try
      {
        log.Info("Initialize plugin");

        ManifestDTO? manifest = null;
        // The manifest's directory is the base path for SourceDll below.
        string manifestDirectory = Path.GetDirectoryName(payload.ManifestLocation);

        using (var stream = File.OpenText(payload.ManifestLocation))
        {
          var serializer = new JsonSerializer();
          manifest = (ManifestDTO)serializer.Deserialize(stream, typeof(ManifestDTO));
        }

        //Plugin is already loaded
        if (plugins.Any(p => p.Id == manifest.Id))
        {
          return new InitializePluginResponse(PluginMapper.Map(this.plugins.Single(x => x.Id == manifest.Id)));
        }

        // SourceDll is combined with the manifest's directory, so a relative name resolves next to
        // the manifest.
        string dllLocation = Path.Combine(manifestDirectory, manifest.SourceDll);
        // The assembly goes into its own load context rather than the default one.
        var pluginLoadContext = new PluginLoadContext<YouviPlugin>(dllLocation);
        var pluginAssembly = pluginLoadContext.LoadFromAssemblyPath(dllLocation);
        // The assembly must hold exactly one subclass of YouviPlugin; Single throws for none or
        // several, and that ends in an error response.
        var pluginType = pluginAssembly.GetTypes().Single(t => t.IsSubclassOf(typeof(YouviPlugin)));
        YouviPlugin plugin = this.AddPlugin(pluginType, manifest.Id);
        // Id and IsDebug were already set by AddPlugin; Name and Version come only from the
        // manifest.
        plugin.Id = manifest.Id;
        plugin.Name = manifest.Name;
        plugin.IsDebug = this.isDebug;
        plugin.Version = manifest.Version;
        log.Info($"Initialized plugin name: {plugin.Name}, version:{plugin.Version}");

        return new InitializePluginResponse(PluginMapper.Map(plugin));
      }
      catch (Exception ex)
      {
        log.Error("Failed to initialize plugin", ex);
        return new InitializePluginResponse(ex.Message);
      }
    }

    /// <summary>
    /// Creates the parameter object for the connection manager's Connect method by reflection,
    /// fills it from the request JSON and returns the bool that Connect produces.
    /// </summary>
    private async Task<ConnectPluginResponse> ConnectPlugin(ConnectPluginRequest request)
    {
      try
      {
        log.Info($"Connect plugin id {request.PluginId}");
        PluginConfiguration configuration = this.plugins
            .Single(p => p.Id == request.PluginId)
            .Configuration;

        // Selected by name alone; a manager type with no Connect method or with several overloads
        // makes Single throw.
        var connectMethod = configuration.ConnectionManager.GetType().GetMethods().Single(m => m.Name == "Connect");
        var propertyType = connectMethod.GetParameters().Single().ParameterType;
        var connectionInstance = Activator.CreateInstance(propertyType);

        //Fill properties
        foreach (JProperty jProperty in request.ConnectionParameters.Properties())
        {
          // IgnoreCase makes this lookup case-insensitive, unlike device creation, so "host" fills
          // a property named Host.
          PropertyInfo? property = propertyType.GetProperty(jProperty.Name, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
          if (null != property && property.CanWrite)
          {
            property.SetValue(connectionInstance, this.ConvertValueFromJson(jProperty.Value, property.PropertyType), null);
          }
        }

        // The awaited result is cast to bool, so the Connect method has to produce a bool.
        var result = (bool)await connectMethod.InvokeAsync(configuration.ConnectionManager, new object[] { connectionInstance });
        return new ConnectPluginResponse(request.PluginId, result);
      }
      catch (Exception ex)
      {
        log.Warn("Failed to connect plugin", ex);
        return new ConnectPluginResponse(ex.Message);
      }
    }

    /// <summary>
    /// Calls the manager's Disconnect and then ChangeConnectionState(false), both by name through
    /// reflection.
    /// </summary>
    private DisconnectPluginResponse DisconnectPlugin(DisconnectPluginRequest request)
    {
      try
      {
        log.Info($"Disconnect plugin id {request.PluginId}");
        PluginConfiguration configuration = this.plugins
            .Single(p => p.Id == request.PluginId)
            .Configuration;

        var managerType = configuration.ConnectionManager.GetType();
        var disconnectMethod = managerType.GetMethods().Single(m => m.Name == "Disconnect");
        // Disconnect is invoked with no arguments, so it must take no parameters.
        disconnectMethod.Invoke(configuration.ConnectionManager, null);
        var connectionStateChangedMethod = managerType.GetMethods().Single(m => m.Name == "ChangeConnectionState");
        var parameters = new object[] { false };
        // Marking the state false after disconnecting; when the state is changed, the
        // ConnectionChanged handler subscribed in AddPlugin may forward it.
        connectionStateChangedMethod.Invoke(configuration.ConnectionManager, parameters);

        return new DisconnectPluginResponse();
      }
      catch (Exception ex)
      {
        const string message = "Failed to disconnect plugin!";
        log.Error(message, ex);
        // The error response carries this fixed text, not the exception message.
        return new DisconnectPluginResponse(message);
      }
    }

    /// <summary>
    /// Calls the manager's parameterless AuthorizationData method by reflection and returns its
    /// result cast to OAuth grant parameters.
    /// </summary>
    private AuthorizationPluginResponse AuthorizePlugin(AuthorizationPluginRequest request)
    {
      try
      {
        log.Info($"Authorize plugin id {request.PluginId}");
        PluginConfiguration configuration = this.plugins
            .Single(p => p.Id == request.PluginId)
            .Configuration;

        var authorizationDataMethod = configuration.ConnectionManager.GetType().GetMethods().Single(m => m.Name == "AuthorizationData");
        var response = (OAuthGrantTypeCodeParameters)authorizationDataMethod.Invoke(configuration.ConnectionManager, null);
        return new AuthorizationPluginResponse(request.PluginId, response);
      }
      catch (Exception ex)
      {
        log.Warn("Failed to connect plugin", ex);
        return new AuthorizationPluginResponse(ex.Message);
      }
    }

    /// <summary>
    /// Asks the plugin's discovery manager for device configurations and converts each into a
    /// CreateDeviceRequest that carries the plugin id but no DeviceId.
    /// </summary>
    private async Task<DiscoveryDevicesResponse> DiscoveryPluginDevices(Guid pluginId)
    {
      try
      {
        log.Info($"Discovery devices for plugin id {pluginId}");
        YouviPlugin plugin = this.plugins
            .Single(p => p.Id == pluginId);

        IEnumerable<DeviceConfiguration> discoveredDevices = await plugin.Configuration.DiscoveryManager.DiscoverDevices();
        log.Info("Creating plugin requests devices configurations from discovered devices");
        // JObject.FromObject serializes every configuration, so the request's properties are the
        // configuration's serialized fields, DeviceType among them when present.
        return new DiscoveryDevicesResponse(discoveredDevices.Select(x => new CreateDeviceRequest { PluginId = pluginId, DeviceProperties = JObject.FromObject(x) }).ToList());
      }
      catch (Exception ex)
      {
        log.Warn("Failed to discovery devices", ex);
        return new DiscoveryDevicesResponse(ex.Message);
      }
    }

    /// <summary>
    /// Discovery of sound tracks through the plugin's track manager; any exception becomes an error
    /// response.
    /// </summary>
    private async Task<DiscoverySoundTracksResponse> DiscoverySoundTracks(Guid pluginId)
    {
      try
      {
        log.Info($"Discovery sound tracks for plugin id {pluginId}");
        YouviPlugin plugin = this.plugins
            .Single(p => p.Id == pluginId);
        return new DiscoverySoundTracksResponse(await plugin.Configuration.SoundSystemTrackManager.SoundTracksDiscovery());
      }
      catch (Exception ex)
      {
        log.Warn("Failed to discovery sound tracks", ex);
        return new DiscoverySoundTracksResponse(ex.Message);
      }
    }

    /// <summary>
    /// Discovery of play lists through the plugin's play list manager; any exception becomes an
    /// error response.
    /// </summary>
    private async Task<DiscoverySoundPlayListResponse> DiscoverySoundPlayList(Guid pluginId)
    {
      try
      {
        log.Info($"Discovery play list for plugin id {pluginId}");
        YouviPlugin plugin = this.plugins
            .Single(p => p.Id == pluginId);
        return new DiscoverySoundPlayListResponse(await plugin.Configuration.SoundSystemPlayListManager.SoundPlayListDiscovery());
      }
      catch (Exception ex)
      {
        log.Warn("Failed to discovery play list", ex);
        return new DiscoverySoundPlayListResponse(ex.Message);
      }
    }

    /// <summary>
    /// Converts one JSON token to a value for a property of propertyType; only string, integer,
    /// null and boolean tokens are handled, and any other kind, such as a float, object or array,
    /// throws InvalidOperationException.
    /// </summary>
    private object ConvertValueFromJson(JToken jValue, Type propertyType)
    {
      switch (jValue.Type)
      {
        case JTokenType.String:
          if (propertyType.IsEnum)
          {
            // Enum.Parse without the ignoreCase argument is case-sensitive here.
            return Enum.Parse(propertyType, jValue.ToString());
          }
          else if (propertyType == typeof(DateTime))
          {
            // Parsed as DateTimeOffset and then reduced to its DateTime part, which keeps the
            // clock time and drops the offset.
            return DateTimeOffset.Parse(jValue.ToString()).DateTime;
          }
          else if (propertyType != typeof(string) && Guid.TryParse(jValue.ToString(), out Guid guidValue))
          {
            return guidValue;
          }
          else
          {
            return jValue.ToString();
          }
        case JTokenType.Integer:
          // Parsed as a 32-bit int, so a JSON integer outside the int range throws
          // OverflowException.
          return int.Parse(jValue.ToString());
        case JTokenType.Null:
          return null;
        case JTokenType.Boolean:
          // Newtonsoft renders boolean tokens as "True" or "False", so comparing with "True"
          // yields the value.
          return jValue.ToString() == "True";
        default:
          var message = $"Conversion of JTokenType {jValue.Type} is not implemented";
          log.Warn(message);
          throw new InvalidOperationException(message);
      }
    }

    /// <summary>
    /// Forwards a connection state change to the channel, tagged with the owning plugin's id.
    /// </summary>
    private void ConnectionManager_ConnectionChanged(object? sender, bool isConnected)
    {
      // Matches by the manager's Id; Single throws when no plugin, or more than one, holds a
      // manager with that Id.
      var plugin = this.plugins.Where(x => x.Configuration.ConnectionManager != null)
          .Single(p => p.Configuration.ConnectionManager.Id == ((ConnectionManager)sender).Id);

      var connectionChangedDTO = new ConnectionStateDTO(plugin.Id, isConnected);

      // Runs the send on the thread pool, so the connection manager raising the event does not
      // wait for it.
      Task.Run(() => this.webSocketService.SendMessage(new ConnectionChangedMessage(connectionChangedDTO)));
    }

    /// <summary>
    /// Sends the updated configuration as JSON for an existing device; only the send is awaited, no
    /// reply is matched, and the local device list is not changed.
    /// </summary>
    public async Task UpdateDeviceConfiguration(Guid deviceId, Guid pluginId, DeviceConfiguration deviceConfiguration)
    {
      var deviceConfigurationJSON = JObject.FromObject(deviceConfiguration);
      var request = new UpdateDeviceConfigurationRequest()
      {
        PluginId = pluginId,
        DeviceId = deviceId,
        DeviceConfiguration = deviceConfigurationJSON
      };

      await this.webSocketService.SendMessage(new UpdateYOUVIDeviceConfigurationRequestMessage(request));
    }

    /// <summary>
    /// Creates the device locally first, with a fresh id, and then notifies the channel with both
    /// the created device and the original request.
    /// </summary>
    public async Task<SmartHomeDevice> CreateDeviceConfiguration(Guid pluginId, DeviceConfiguration deviceConfiguration)
    {
      var deviceConfigurationJSON = JObject.FromObject(deviceConfiguration);
      var request = new CreateDeviceRequest()
      {
        PluginId = pluginId,
        DeviceId = Guid.NewGuid(),
        DeviceProperties = deviceConfigurationJSON
      };
      var response = await this.CreateDevice(request);

      this.webSocketService.SendMessage(new CreateYOUVIDeviceConfigurationReqMessage(
         new PluginCreateDeviceRequest()
         {
           Device = response.CreatedDevice,
           Request = request
         }));

      return response.CreatedDevice;
    }

    /// <summary>
    /// Sends the removal request and then removes the device locally; the send is not awaited.
    /// </summary>
    public async Task RemoveDeviceFromYOUVI(Guid deviceId)
    {
      var request = new RemoveDeviceRequest()
      {
        DeviceId = deviceId
      };

      this.webSocketService.SendMessage(new RemoveGALNOTODeviceConfiguraitonReqMessage(request));

      this.RemoveDevice(request);
    }

    /// <summary>
    /// Returns the live list from pluginDevices, not a copy and without the lock; an unknown plugin
    /// id throws KeyNotFoundException.
    /// </summary>
    public ICollection<SmartHomeDevice> GetPluginSmartHomeDevices(Guid pluginId)
    {
      return this.pluginDevices[pluginId];
    }

    /// <summary>
    /// Asks for the building part of a device using the request and reply pattern, matched by
    /// ObjectId.
    /// </summary>
    public async Task<string> GetDeviceBuildingPartId(Guid deviceId, Guid pluginId)
    {
      var request = new GetBuildingPartIdRequestMessage(deviceId, pluginId);
      var response = await TaskExtension.Run<GetBuildingPartIdResponseMessage>(action: () =>
      {
        this.webSocketService.SendMessage(request);
      }, handlerSubscriberAction: (handler) =>
      {
        this.webSocketService.BuildingPartIdResponseReceived += handler;
      }, handlerPredicate: res => res.ObjectId == request.ObjectId, handleUnsubscriber: (handler) =>
      {
        this.webSocketService.BuildingPartIdResponseReceived -= handler;
      });
      if (response == null)
      {
        log.Error("Failed to fetch building part id");
        throw new TimeoutException("No response from YOUVI");
      }
      return response.Payload.BuildingPartId;
    }
    /// <summary>
    /// Asks for a device to be moved between rooms and returns the success flag from the matching
    /// reply.
    /// </summary>
    public async Task<bool> MoveDeviceToBuildingPart(Guid deviceId, string sourceRoom, string destinationRoom, Guid pluginId)
    {
      var request = new MoveDeviceToRoomRequestMessage(deviceId, pluginId, sourceRoom, destinationRoom);
      var response = await TaskExtension.Run<MoveDeviceToRoomResponseMessage>(action: () =>
      {
        this.webSocketService.SendMessage(request);
      }, handlerSubscriberAction: (handler) =>
      {
        this.webSocketService.MovingDeviceToRoomReceived += handler;
      }, handlerPredicate: res => res.ObjectId == request.ObjectId, handleUnsubscriber: (handler) =>
      {
        this.webSocketService.MovingDeviceToRoomReceived -= handler;
      });
      if (response == null)
      {
        log.Error("Failed to fetch building part id");
        throw new TimeoutException("No response from YOUVI");
      }
      return response.Payload.IsSuccess;
    }

    /// <summary>
    /// Standard dispose pattern: the real cleanup is in Dispose(bool), and finalization is
    /// suppressed.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposed flag makes repeated calls do nothing; managed cleanup happens only when
    /// disposing is true.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!this.disposed)
      {
        if (disposing)
        {
          if (this.knxAdapter != null)
          {
            (this.knxAdapter as IDisposable)?.Dispose();
            this.knxAdapter = null;
          }

          /* Remove event handlers */
          this.webSocketService.CreateDeviceMessageReceived -= this.WebSocketService_CreateDeviceMessageReceived;
          this.webSocketService.ReadValueDeviceMessageReceived -= this.WebSocketService_ReadValueDeviceMessageReceived;
          this.webSocketService.ExecuteActionMessageReceived -= this.WebSocketService_ExecuteActionMessageReceived;
          this.webSocketService.InitializePluginRequestMessageReceived -= this.WebSocketService_InitializePluginRequestMessageReceived;
          this.webSocketService.ConnectPluginRequestMessageReceived -= this.WebSocketService_ConnectPluginRequestMessageReceived;
          this.webSocketService.GetPluginsRequestMessageReceived -= this.WebSocketService_GetPluginsRequestMessageReceived;
          this.webSocketService.UpdateDeviceMessageReceived -= this.WebSocketService_UpdateDeviceMessageReceived;
          this.webSocketService.RemoveDeviceMessageReceived -= this.WebSocketService_RemoveDeviceMessageReceived;
          this.webSocketService.DiscoveryDevicesRequestReceived -= this.WebSocketService_DiscoveryDevicesRequestReceived;
          this.webSocketService.DiscoverySoundTracksRequestReceived -= this.WebSocketService_DiscoverySoundTracksRequestReceived;
          this.webSocketService.DiscoveryPlayListRequestReceived -= this.WebSocketService_DiscoveryPlayListRequestReceived;
          this.webSocketService.YOUVIConnectionManagerRequestReceived -= this.WebSocketService_YOUVIConnectionManagerRequestReceived;
          this.webSocketService.ProjectChangedMessageReceived -= this.WebSocketService_ProjectChangedMessageReceived;
          this.webSocketService.AuthorizationInfoRequestReceived -= this.WebSocketService_AuthorizationInfoRequestReceived;
          this.webSocketService.DisconnectRequestReceived -= this.WebSocketService_DisconnectRequestReceived;
          // Device handlers are detached so that no device event reaches this instance after
          // disposal; the device lists themselves stay in place.
          this.pluginDevices.Values.ToList().ForEach(d =>
          {
            d.ToList().ForEach(a => a.ValueChanged -= this.CreatedDevice_ValueChanged);
          });
        }
        this.disposed = true;
      }
    }
  }
}
