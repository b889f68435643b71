/*
 * Configuration for a blind device. The constructor sets the Blind device type, and four address
 * strings cover up/down, step and position writes plus position feedback. Each address has
 * English, German and French labels and the GAPropertyType mark.
 */
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.Blind;

public class BlindDeviceConfiguration : DeviceConfiguration
{
	public BlindDeviceConfiguration()
	{
		DeviceType = EDeviceType.Blind;
	}

	[Translation("en", "Write address up/down")]
	[Translation("de", "Schreibadresse Auf/Ab")]
	[Translation("fr", "Adresse écriture Haut/Bas")]
	[GAPropertyType]
	public string UpDownWriteAddress { get; set; }

	[Translation("en", "Write address step")]
	[Translation("de", "Schreibadresse Schritt")]
	[Translation("fr", "Adresse écriture Pas")]
	[GAPropertyType]
	public string StepWriteAddress { get; set; }

	[Translation("en", "Write address position")]
	[Translation("de", "Schreibadresse Position")]
	[Translation("fr", "Adresse écriture Positions")]
	[GAPropertyType]
	public string PositionWriteAddress { get; set; }

	/// <summary>
	/// This is the only feedback address, so there is none for movement even though BlindValue also
	/// has IsMoving.
	/// </summary>
	[Translation("en", "Feedback address position")]
	[Translation("de", "Rückmeldeadresse Position")]
	[Translation("fr", "Adresse retour Positions")]
	[GAPropertyType]
	public string PositionFeedbackAddress { get; set; }
}
