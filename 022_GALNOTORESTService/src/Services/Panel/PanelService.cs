/*
 * Reacts to panel web-socket messages by saving reported panel information or by writing a panel's
 * new IP address into the KNX server property of the plugin devices bound to it, and on Windows
 * moves a legacy dashboard configuration file into a new folder. The constructor subscribes to the
 * web-socket service's MessageReceived event, so handling starts as soon as an instance is built.
 * Messages outside the Panel namespace are ignored, and Panel messages are routed by event name to
 * handlers that deserialize the payload. Migration copies the old file only when the new one is
 * absent, then removes the old folder, and logs failures rather than rethrowing them.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System.Runtime.Versioning;
using System.Security.AccessControl;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using Newtonsoft.Json.Linq;
using Microsoft.AspNetCore.SignalR;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Message.Panel;
using Microsoft.AspNetCore.Authentication;
using System.Security.Claims;
using GALNOTO.REST.Service.Models;
using System.Net.WebSockets;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.REST.Service.Services.Plugins;
using GALNOTO.REST.Service.Services.WebSocket;
using static GALNOTO.REST.Service.Services.Panel.Constants;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.Panel
{
  public class PanelService : IPanelService
  {
    #region Log

    private static readonly LogManagerFactory _Logger = LogManager.GetLogger<PanelService>();

    #endregion Log

    private readonly IWebSocketService _webSocketService;
    private readonly IProjectsService _projectsService;
    private readonly IPluginsService _pluginsService;
    private readonly IYouviClientDeviceProvider _YouviClientDeviceProvider;
    /// <summary>
    /// A new model is built on every read, so the version always comes from VersionHelper at that
    /// moment.
    /// </summary>
    public PanelVersionModel PanelVersionModel { get => new PanelVersionModel() { PanelVersion = VersionHelper.GetServerPanelVersion() }; }

    public PanelService(IWebSocketService webSocketService, IProjectsService projectService, IPluginsService pluginsService, IYouviClientDeviceProvider youviClientDeviceProvider)
    {
      _webSocketService = webSocketService;
      // Once subscribed, every message the web-socket service raises reaches this instance,
      // including those for other namespaces, which the handler filters out.
      _webSocketService.MessageReceived += WebSocketService_MessageReceived;
      _projectsService = projectService;
      _pluginsService = pluginsService;
      _YouviClientDeviceProvider = youviClientDeviceProvider;
    }

    [SupportedOSPlatform("windows")]
    public void MigrateDashboardConfiguration()
    {
      string newRootFolder = null;

      try
      {
        string oldDashboardConfiguration = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TaldaLor\YOUVI\WebServiceProject.json";
        // Without a legacy file there is nothing to migrate.
        if (!System.IO.File.Exists(oldDashboardConfiguration)) return;

        newRootFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TaldaLor\YOUVI2\WebServiceProject.json";

        // An existing file at the new location takes precedence, and the old file and folder are
        // left in place.
        if (System.IO.File.Exists(newRootFolder)) return;

        _Logger.Info("Can't find new dashboard configuration => move old config to new directory");

        string newDashboardPath = Path.GetDirectoryName(newRootFolder);
        if (!Directory.Exists(newDashboardPath))
          Directory.CreateDirectory(Path.GetDirectoryName(newRootFolder));

        // Overwrite is set, so a file created at the new path after the existence check is
        // replaced.
        System.IO.File.Copy(oldDashboardConfiguration, newRootFolder, true);

        // Gives the local "users" group read and write rights, so non-elevated processes can use
        // the migrated configuration.
        AddFileSecurity(newRootFolder, "users", FileSystemRights.ReadData | FileSystemRights.WriteData, AccessControlType.Allow);
        // Deletes the whole legacy folder recursively, not just the file; it runs only if the copy
        // and permission steps did not throw, because any exception jumps straight to the catch.
        Directory.Delete(Path.GetDirectoryName(oldDashboardConfiguration), true);
      }
      catch (Exception ex)
      {
        _Logger.Error("MigrateDashboardConfiguration", ex);
      }
    }

    private void WebSocketService_MessageReceived(object sender, WebSocketBaseMessage e)
    {
      // Only Panel-namespace messages are handled, and exceptions from handling are logged so they
      // do not reach the web-socket service.
      if (e.NameSpace == NameSpace.Panel)
      {
        try
        {
          HandlePanelMessage(e);
        }
        catch (Exception ex)
        {
          _Logger.Error("Error in WebSocketService_MessageReceived", ex);
        }
      }
    }

    private void HandlePanelMessage(WebSocketBaseMessage messageObj)
    {
      // Newlines are stripped so the whole message fits on one log line.
      _Logger.Debug("HandlePanelMessage:" + messageObj.ToString().Replace(Environment.NewLine, string.Empty));

      // Events other than the two panel commands are ignored without logging.
      switch (messageObj.Message.Event)
      {
        case PanelWSCommands.PANEL_IP_CHANGE:
          _Logger.Info("Panel ip change received");
          // The payload is turned back into JSON text and deserialized into the command-specific
          // DTO.
          var ipChangeData = JsonConvert.DeserializeObject<PanelIpChangeDTO>(messageObj.Message.Payload.ToString());
          _Logger.Info("Panel " + ipChangeData.PanelId + " has new ip: " + ipChangeData.IpAddress);
          UpdatePanelDevices(ipChangeData);
          break;

        case PanelWSCommands.PANEL_INFO:
          _Logger.Info("Panel informations received");
          var panelInfos = JsonConvert.DeserializeObject<PanelInfoDTO>(messageObj.Message.Payload.ToString());
          UpdatePanelInformations(panelInfos);
          break;
      }
    }

    private void UpdatePanelInformations(PanelInfoDTO infos)
    {
      _Logger.Info("Save Panel Informations with:");
      try
      {
        _YouviClientDeviceProvider.UpdatePanelClientInformations(infos);
        _Logger.Info("Save Panel Informations done");
      }
      catch (Exception ex)
      {
        _Logger.Error("Save Panel Infos", ex);
      }
    }

    private async Task UpdatePanelDevices(PanelIpChangeDTO panelChangeDTO)
    {
      _Logger.Info("GetDevicesConfigurations...");

      // Only configurations of the core "YOUVI.KnxSdk" plugin qualify, and their panel property,
      // as a string, must equal the panel id exactly.
      var pluginConfigurations = _pluginsService.DevicesConfigurations().Where(x => x.PluginId == PluginsService.CorePlugins["YOUVI.KnxSdk"] && x.DeviceProperties[Constants.PanelDeviceKey].ToString() == panelChangeDTO.PanelId).ToList();

      foreach (var item in pluginConfigurations)
      {
        var device = _projectsService.Current.SmartHomeDevices.Values.OfType<PluginDevice>().FirstOrDefault(x => ((SmartHomeDevice)x).Id == item.DeviceId);
        _Logger.Info($"Update device: {item.DeviceId} with new ip");
        // The configuration's own property dictionary is changed in place and then sent back
        // whole, so the other properties are kept.
        item.DeviceProperties[PropertyNames.MediaKNXServer] = panelChangeDTO.IpAddress;
        // Each update is awaited before the next one starts, so devices are updated one at a time
        // in list order.
        await _pluginsService.UpdatePluginDevice(new UpdatePluginDeviceRequest
        {
          DeviceId = item.DeviceId,
          DeviceProperties = item.DeviceProperties,
          PluginId = item.PluginId
        });
        _Logger.Info("Update device done");
      }
    }

    [SupportedOSPlatform("windows")]
    private void AddFileSecurity(string fileName, string account, FileSystemRights rights, AccessControlType controlType)
    {
      // Starts from the access rules currently on the containing folder, adds the new rule and
      // applies the combined set to the given path.
      var dSecurity = new DirectorySecurity(Path.GetDirectoryName(fileName), AccessControlSections.Access);
      dSecurity.AddAccessRule(new FileSystemAccessRule(account, rights, controlType));
      new DirectoryInfo(fileName).SetAccessControl(dSecurity);
    }
  }
}
