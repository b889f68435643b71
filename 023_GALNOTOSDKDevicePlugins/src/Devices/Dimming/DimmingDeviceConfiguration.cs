/*
 * Configuration for a dimmable light. The constructor sets the LightDimming device type, and the
 * properties hold a tunable-white flag plus switch, brightness and colour temperature addresses,
 * each as a write string and a feedback string. Every setting has English, German and French
 * labels through Translation attributes.
 */
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.Dimming;

public class DimmingDeviceConfiguration : DeviceConfiguration
{
	public DimmingDeviceConfiguration()
	{
		DeviceType = EDeviceType.LightDimming;
	}

	/// <summary>
	/// Marked HiddenProperty rather than GAPropertyType, unlike the address strings. As an
	/// uninitialized bool it defaults to false.
	/// </summary>
	[Translation("en", "Supports tunable white")]
	[Translation("de", "Unterstützt Farbtemperatur")]
	[Translation("fr", "Soutient Température de couleur")]
	[HiddenProperty]
	public bool IsTunableWhite { get; set; }

	[Translation("en", "Write address switch")]
	[Translation("de", "Schreibadresse Schalten")]
	[Translation("fr", "Adresse écriture Commuter")]
	[GAPropertyType]
	public string SwitchWriteAddress { get; set; }

	[Translation("en", "Write address brightness")]
	[Translation("de", "Schreibadresse Helligkteit")]
	[Translation("fr", "Adresse écriture Luminosité")]
	[GAPropertyType]
	public string BrightnessWriteAddress { get; set; }

	/// <summary>
	/// The colour temperature addresses sit beside IsTunableWhite, but nothing in this class links
	/// them. They can be set whether or not the flag is true.
	/// </summary>
	[Translation("en", "Write address colour temperature")]
	[Translation("de", "Schreibadresse Farbtemperatur")]
	[Translation("fr", "Adresse écriture Température de couleur")]
	[GAPropertyType]
	public string ColourTemperatureWriteAddress { get; set; }

	[Translation("en", "Feedback address switch")]
	[Translation("de", "Schreibadresse Schalten")]
	[Translation("fr", "Adresse retour Commuter")]
	[GAPropertyType]
	public string SwitchFeedbackAddress { get; set; }

	[Translation("en", "Feedback address brightness")]
	[Translation("de", "Rückmeldeadresse Helligkteit")]
	[Translation("fr", "Adresse retour Luminosité")]
	[GAPropertyType]
	public string BrightnessFeedbackAddress { get; set; }

	[Translation("en", "Feedback address colour temperature")]
	[Translation("de", "Rückmeldeadresse Farbtemperatur")]
	[Translation("fr", "Adresse retour Température de couleur")]
	[GAPropertyType]
	public string ColourTemperatureFeedbackAddress { get; set; }
}
