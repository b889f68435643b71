/*
 * Configuration for a switch device: one address for writing the switch command and one for
 * reading its state back. Both are nullable and labelled in English, German and French.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.LightSwitch;

public class LightSwitchDeviceConfiguration
  : DeviceConfiguration
{
  [Translation("en", "Write address switch")]
  [Translation("de", "Schreibadresse Schalten")]
  [Translation("fr", "Adresse écriture Commuter")]
  [GAPropertyType]
  public string? SwitchWriteAddress { get; set; }
  
  [Translation("en", "Feedback address switch")]
  [Translation("de", "Rückmeldeadresse Schalten")]
  [Translation("fr", "Adresse retour Commuter")]
  [GAPropertyType]
  public string? SwitchFeedbackAddress { get; set; }

  public LightSwitchDeviceConfiguration()
  {
    // This runs after the base constructor, so each new instance is typed Switch.
    this.DeviceType = EDeviceType.Switch;
  }
}
