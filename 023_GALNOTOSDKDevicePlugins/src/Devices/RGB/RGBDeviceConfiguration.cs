/*
 * Configuration for an RGB light with paired addresses: four write addresses (switch, brightness,
 * color, colour temperature) send commands, and four feedback addresses in the same order read
 * state back. All of them are nullable GAPropertyType strings labelled in three languages. A
 * hidden flag marks tunable-white support, and the constructor fixes the device type.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.RGB;

public class RGBDeviceConfiguration
  : DeviceConfiguration
{
  /// <summary>
  /// HiddenProperty keeps this flag out of view, and it stays false unless set; unlike the address
  /// fields, it carries no GAPropertyType.
  /// </summary>
  [Translation("en", "Supports tunable white")]
  [Translation("de", "Unterstützt Farbtemperatur")]
  [Translation("fr", "Soutient Température de couleur")]
  [HiddenProperty]
  public bool IsTunableWhite { get; set; } = false;

  [Translation("en", "Write address switch")]
  [Translation("de", "Schreibadresse Schalten")]
  [Translation("fr", "Adresse écriture Commuter")]
  [GAPropertyType]
  public string? SwitchWriteAddress { get; set; }
  
  [Translation("en", "Write address brightness")]
  [Translation("de", "Schreibadresse Helligkteit")]
  [Translation("fr", "Adresse écriture Luminosité")]
  [GAPropertyType]
  public string? BrightnessWriteAddress { get; set; }
  
  [Translation("en", "Write address color")]
  [Translation("de", "Schreibadresse Farbe")]
  [Translation("fr", "Adresse écriture Couleur")]
  [GAPropertyType]
  public string? ColorWriteAddress { get; set; }
  
  [Translation("en", "Write address colour temperature")]
  [Translation("de", "Schreibadresse Farbtemperatur")]
  [Translation("fr", "Adresse écriture Température de couleur")]
  [GAPropertyType]
  public string? ColourTemperatureWriteAddress { get; set; }

  
  /// <summary>
  /// These are the feedback counterparts of the write addresses above, listed in the same order.
  /// </summary>
  [Translation("en", "FeedBack address switch")]
  [Translation("de", "Rückmeldeadresse Schalten")]
  [Translation("fr", "Adresse retour Commuter")]
  [GAPropertyType]
  public string? SwitchFeedbackAddress { get; set; }
  
  [Translation("en", "FeedBack address brightness")]
  [Translation("de", "Rückmeldeadresse Helligkteit")]
  [Translation("fr", "Adresse retour Luminosité")]
  [GAPropertyType]
  public string? BrightnessFeedbackAddress { get; set; }
  
  [Translation("en", "FeedBack address color")]
  [Translation("de", "Rückmeldeadresse Farbe")]
  [Translation("fr", "Adresse retour Couleur")]
  [GAPropertyType]
  public string? ColorFeedbackAddress { get; set; }
  
  [Translation("en", "Feedback address colour temperature")]
  [Translation("de", "Rückmeldeadresse Farbtemperatur")]
  [Translation("fr", "Adresse retour Température de couleur")]
  [GAPropertyType]
  public string? ColourTemperatureFeedbackAddress { get; set; }

  public RGBDeviceConfiguration()
  {
    // This is assigned after the base constructor runs, so each new configuration reports
    // RGBLight.
    this.DeviceType = EDeviceType.RGBLight;
  }
}
