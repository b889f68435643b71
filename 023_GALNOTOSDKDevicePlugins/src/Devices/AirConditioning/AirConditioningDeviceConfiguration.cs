/*
 * Configuration for an air-conditioning device. The constructor tags it with the AirCondition
 * device type, and the properties hold a temperature range plus address strings, split into write
 * addresses and feedback addresses. Every setting carries English, German and French labels
 * through Translation attributes, and every address is also marked with GAPropertyType.
 * AirConditioning's constructor reads the two temperature limits from this object.
 */
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.AirConditioning;

public class AirConditioningDeviceConfiguration : DeviceConfiguration
{
	/// <summary>
	/// Presets DeviceType so that any instance of this class is tagged as an air conditioner
	/// without the caller setting it.
	/// </summary>
	public AirConditioningDeviceConfiguration()
	{
		DeviceType = EDeviceType.AirCondition;
	}

	/// <summary>
	/// Lower temperature bound, 0 unless set. AirConditioning copies this double into its own
	/// property when the device is built, so changing it here afterwards does not reach an existing
	/// device.
	/// </summary>
	[Translation("en", "Minimal Temperature")]
	[Translation("de", "Minimaltemperatur")]
	[Translation("fr", "Température minimale")]
	public double MinimalTemperature { get; set; } = 0;

	/// <summary>
	/// Upper temperature bound, also 0 unless set. Like the lower bound, it is copied by value into
	/// AirConditioning at construction, so with no configuration both limits on the device are 0.
	/// </summary>
	[Translation("en", "Maximal Temperature")]
	[Translation("de", "Maximaltemperatur")]
	[Translation("fr", "Température maximale")]
	public double MaximalTemperature { get; set; } = 0;

	/// <summary>
	/// Write addresses start here. Each has the same three labels and GAPropertyType mark, and none
	/// has an initializer, so an address left unconfigured stays null.
	/// </summary>
	[Translation("en", "Write address switch")]
	[Translation("de", "Schreibadresse Schalten")]
	[Translation("fr", "Adresse écriture Commuter")]
	[GAPropertyType]
	public string SwitchWriteAddress { get; set; }

	[Translation("en", "Write address aircon unit HVAC control mode")]
	[Translation("de", "Schreibadresse Klimagerät HVAC-Modus")]
	[Translation("fr", "Adresse écriture Unité de climatisation Mode CVC")]
	[GAPropertyType]
	public string HvacControlModeWriteAddress { get; set; }

	[Translation("en", "Write address fan speed")]
	[Translation("de", "Schreibadresse Ventilator Geschwindigkeit")]
	[Translation("fr", "Adresse écriture Vitesse du ventilateur")]
	[GAPropertyType]
	public string FanSpeedWriteAddress { get; set; }

	[Translation("en", "Write address vanes position")]
	[Translation("de", "Schreibadresse Position der Lamellen")]
	[Translation("fr", "Adresse écriture Position des ailettes")]
	[GAPropertyType]
	public string VanesPositionWriteAddress { get; set; }

	[Translation("en", "Write address temperature")]
	[Translation("de", "Schreibadresse Temperatur")]
	[Translation("fr", "Adresse écriture Température")]
	[GAPropertyType]
	public string TemperatureWriteAddress { get; set; }

	[Translation("en", "Write address is heating")]
	[Translation("de", "Schreibadresse ob heizt")]
	[Translation("fr", "Adresse écriture chauffe")]
	[GAPropertyType]
	public string IsHeatingWriteAddress { get; set; }

	[Translation("en", "Write address is cooling")]
	[Translation("de", "Schreibadresse ob kühlt")]
	[Translation("fr", "Adresse écriture refroidit")]
	[GAPropertyType]
	public string IsCoolingWriteAddress { get; set; }

	/// <summary>
	/// Feedback addresses start here. They repeat the write set for switch, HVAC mode, fan speed,
	/// vanes, temperature, heating and cooling. They also add ones with no write counterpart:
	/// error, error message, actual, internal and external probe temperatures, and operating hours.
	/// </summary>
	[Translation("en", "Feedback address switch")]
	[Translation("de", "Rückmeldeadresse Schalten")]
	[Translation("fr", "Adresse retour Commuter")]
	[GAPropertyType]
	public string SwitchFeedbackAddress { get; set; }

	[Translation("en", "Feedback address aircon unit HVAC mode")]
	[Translation("de", "Rückmeldeadresse Klimagerät HVAC-Modus")]
	[Translation("fr", "Adresse retour Unité de climatisation Mode CVC")]
	[GAPropertyType]
	public string HvacControlModeFeedbackAddress { get; set; }

	[Translation("en", "Feedback address fan speed")]
	[Translation("de", "Rückmeldeadresse Ventilator Geschwindigkeit")]
	[Translation("fr", "Adresse retour Vitesse du ventilateur")]
	[GAPropertyType]
	public string FanSpeedFeedbackAddress { get; set; }

	[Translation("en", "Feedback address vanes position")]
	[Translation("de", "Rückmeldeadresse Position der Lamellen")]
	[Translation("fr", "Adresse retour Position des ailettes")]
	[GAPropertyType]
	public string VanesPositionFeedbackAddress { get; set; }

	[Translation("en", "Feedback address temperature")]
	[Translation("de", "Rückmeldeadresse Temperatur")]
	[Translation("fr", "Adresse retour Température")]
	[GAPropertyType]
	public string TemperatureFeedbackAddress { get; set; }

	[Translation("en", "Feedback address Error")]
	[Translation("de", "Rückmeldeadresse Fehler")]
	[Translation("fr", "Adresse retour Erreur")]
	[GAPropertyType]
	public string ErrorFeedbackAddress { get; set; }

	[Translation("en", "Feedback address error message")]
	[Translation("de", "Rückmeldeadresse Fehlertext")]
	[Translation("fr", "Adresse retour Message d'erreur")]
	[GAPropertyType]
	public string ErrorMessageFeedbackAddress { get; set; }

	[Translation("en", "Feedback address actual temperature")]
	[Translation("de", "Rückmeldeadresse Ist-Temperatur")]
	[Translation("fr", "Adresse retour température réelle")]
	[GAPropertyType]
	public string ActualTemperatureFeedbackAddress { get; set; }

	[Translation("en", "Feedback address internal probe temperature")]
	[Translation("de", "Rückmeldeadresse interne Fühlertemperatur")]
	[Translation("fr", "Adresse retour température de la sonde interne")]
	[GAPropertyType]
	public string InternalProbeTemperatureFeedbackAddress { get; set; }

	[Translation("en", "Feedback address external probe temperature")]
	[Translation("de", "Rückmeldeadresse externe Fühlertemperatur")]
	[Translation("fr", "Adresse retour température de la sonde externe")]
	[GAPropertyType]
	public string ExternalProbeTemperatureFeedbackAddress { get; set; }

	/// <summary>
	/// The property is named OperationHours while its labels say operating hours, so code that
	/// binds by property name must use OperationHoursFeedbackAddress.
	/// </summary>
	[Translation("en", "Feedback address operating hours")]
	[Translation("de", "Rückmeldeadresse Betriebsstunden")]
	[Translation("fr", "Adresse retour heures de fonctionnement")]
	[GAPropertyType]
	public string OperationHoursFeedbackAddress { get; set; }

	[Translation("en", "Feedback address is heating")]
	[Translation("de", "Rückmeldeadresse ob heizt")]
	[Translation("fr", "Adresse retour chauffe")]
	[GAPropertyType]
	public string IsHeatingFeedbackAddress { get; set; }

	[Translation("en", "Feedback address is cooling")]
	[Translation("de", "Rückmeldeadresse ob kühlt")]
	[Translation("fr", "Adresse retour refroidit")]
	[GAPropertyType]
	public string IsCoolingFeedbackAddress { get; set; }
}
