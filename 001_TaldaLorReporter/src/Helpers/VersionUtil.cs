/*
 * Reads the executing assembly's ProductVersion and returns that string with its last two
 * characters removed.
 */
using System.Diagnostics;
using System.Reflection;

namespace TaldaLor.Reporter.Helpers;

internal static class VersionUtil
{
    internal static string GetProductionVersion() => new string(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location)?.ProductVersion!.Reverse()!.Skip(2).Reverse()!.ToArray());
}
