/*
 * Fixed paths under the machine-wide common application data folder: the reporter's own folder,
 * its contact info JSON and two installers' registration JSON files, plus system user credentials.
 */
using System.IO;

namespace TaldaLor.Reporter;

internal static class Constants
{
	public static readonly string CommonAppDataFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "TaldaLor Reporter-Tool");
	/// <summary>
	/// The subfolder is joined with a backslash inside the string here, while the last path passes
	/// it as a separate segment; on Windows both give the same path.
	/// </summary>
	public static readonly string ContactInfoData = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "TaldaLor Reporter-Tool\\contactInfoData.json");
	public static readonly string StandaloneRegistrationData = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "TaldaLor Installer\\registrationData.json");
	public static readonly string GalnotoRegistrationData = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "GALNOTO OS Installer", "registrationData.json");

	public static readonly string SystemUserUsername = "system_user";

	public static readonly string SystemUserPassword = "<system-user-password>";
}
