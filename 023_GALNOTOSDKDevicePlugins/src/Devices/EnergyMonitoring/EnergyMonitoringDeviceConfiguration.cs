/*
 * Configuration for the energy-monitoring device: seven nullable address strings, each marked
 * GAPropertyType and labelled in English, German and French, with the unit in the label (kW for
 * power, % for battery charge and self sufficiency). An address left unset stays null. The
 * constructor sets the device type, so every instance reports EnergyMonitoring.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.EnergyMonitoring;

/// <summary>
/// Configuration of the EnergyMonitoring Device. 
/// </summary>
public class EnergyMonitoringDeviceConfiguration
  : DeviceConfiguration
{ // PowerGridFeedbackAddress
  /// <summary>
  /// One address carries grid flow in both directions, as the label says "fed into/taken from"; the
  /// code does not split the two directions into separate properties.
  /// </summary>
  [Translation("en", "Power fed into/taken from the grid (kW)")]
  [Translation("de", "In das Netz eingespeiste/entnommene Leistung (kW)")]
  [Translation("fr", "Puissance injectée dans/prélevée sur le réseau (kW)")]
  [GAPropertyType]
  public string? PowerGridFeedbackAddress { get; set; }

  // PowerProductionFeedbackAddress
  [Translation("en", "Power generated in-house (kW)")]
  [Translation("de", "Selbst erzeugte Leistung (kW)")]
  [Translation("fr", "Puissance autoproduite (kW)")]
  [GAPropertyType]
  public string? PowerProductionFeedbackAddress { get; set; }

  // PowerChargingStationFeedbackAddress
  [Translation("en", "Car, current charging batch (kW)")]
  [Translation("de", "Fahrzeug, aktueller Ladevorgang (kW)")]
  [Translation("fr", "Véhicule, processus de charge actuel (kW)")]
  [GAPropertyType]
  public string? PowerChargingStationFeedbackAddress { get; set; }

  // StateOfChargeFeedbackAddress
  [Translation("en", "In-house battery, charging status (%)")]
  [Translation("de", "Hausbatterie, Ladestatus (%)")]
  [Translation("fr", "Batterie domestique, état de charge (%)")]
  [GAPropertyType]
  public string? StateOfChargeFeedbackAddress { get; set; }

  // PowerStorageFeedbackAddress
  [Translation("en", "In-house battery, charge (kW)")]
  [Translation("de", "Hausbatterie, Ladung (kW)")]
  [Translation("fr", "Batterie domestique, charge (kW)")]
  [GAPropertyType]
  public string? PowerStorageFeedbackAddress { get; set; }

  // SelfSufficiencyFeedbackAddress
  [Translation("en", "Self sufficiency (%)")]
  [Translation("de", "Autonomie (%)")]
  [Translation("fr", "Autarkie (%)")]
  [GAPropertyType]
  public string? SelfSufficiencyFeedbackAddress { get; set; }

  // ConsumptionFeedbackAddress
  [Translation("en", "Consumption (kW)")]
  [Translation("de", "Verbrauch (kW)")]
  [Translation("fr", "Consommation (kW)")]
  [GAPropertyType]
  public string? ConsumptionFeedbackAddress { get; set; }

  /// <summary>
  /// Instantiate a new object of the <see cref="EnergyMonitoringDeviceConfiguration"/> class.
  /// </summary>
  public EnergyMonitoringDeviceConfiguration()
  {
    // This runs after the DeviceConfiguration base constructor, so it replaces any device type the
    // base assigned.
    DeviceType = EDeviceType.EnergyMonitoring;
  }
}
