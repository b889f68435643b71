/*
 * Base for devices served by a plugin: reads and commands are turned into messages for the plugin
 * connection, and subclasses handle the values sent back.
 */
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
  public abstract class PluginDevice : SmartHomeDevice
  {
    private IPluginCommunication pluginCommunication;
    private ITelegramsSender telegramsSender;

    protected PluginDevice(IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender)
    {
      this.pluginCommunication = pluginCommunication;
      this.telegramsSender = telegramsSender;
    }

    public override Task ReadDeviceValue()
    {
      PluginReadValueRequestMessage readValueRequest = new PluginReadValueRequestMessage(new PluginReadValueRequest
      {
        DeviceId = this.Id
      });
      this.pluginCommunication.SendMessage(readValueRequest);
      // Returns as soon as the request is sent; the task does not carry or wait for the value.
      return Task.CompletedTask;
    }

    public override bool Execute(SmartHomeCommandModel command)
    {
      ActionRequest actionRequest = new ActionRequest()
      {
        Command = command
      };
      this.pluginCommunication.SendMessage(new ExecuteActionMessage(actionRequest));
      // True only means the message was passed to SendMessage, not that the plugin carried out the
      // action.
      return true;
    }

    public abstract void HandleValueChanged(JToken deviceValue);

    public bool IsPluginConnected { get; set; }

    public string DeviceConfiguration { get; set; }
  }
}
