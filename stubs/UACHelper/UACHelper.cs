// Stand-in for the UACHelper library, which is not available: only the members this code calls.
using System.Diagnostics;
using System.Security.Principal;

namespace UACHelper
{
    public static class UACHelper
    {
        /// <summary>
        /// Starts the process without administrator rights. A process that is not elevated starts it as it is; an elevated
        /// one hands a program without arguments to the shell (explorer), which runs it with the user's normal rights.
        /// Throws InvalidOperationException when that is not possible (not Windows, or arguments given).
        /// </summary>
        public static Process StartLimited(ProcessStartInfo startInfo)
        {
            if (!OperatingSystem.IsWindows())
            {
                throw new InvalidOperationException("A limited start needs Windows.");
            }

            using (var identity = WindowsIdentity.GetCurrent())
            {
                if (!new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator))
                {
                    return Process.Start(startInfo);
                }
            }

            if (!string.IsNullOrEmpty(startInfo.Arguments))
            {
                throw new InvalidOperationException("The shell cannot pass arguments to a limited start.");
            }

            return Process.Start(new ProcessStartInfo("explorer.exe", "\"" + startInfo.FileName + "\"") { UseShellExecute = false });
        }
    }
}
