using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace TaldaLor.SystemConfiguration.App.Helpers
{
    internal static class FileHelper
    {
        /// <summary>
        /// Adds an Allow rule granting FullControl to the world SID (every user) to the file's
        /// existing ACL. Existing rules stay, and the file must exist.
        /// </summary>
        public static void AllowAllUserAccessConfigFile(string filePath)
        {
            // Get an object that represents the current rights granted to all users for your file.
            FileInfo fi = new(filePath);
            FileSecurity fileSecurity = fi.GetAccessControl();

            // Add the full permission to everybody in that file
            fileSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow));

            // Sets the access control for your file. It commits the changed rights to your file.
            fi.SetAccessControl(fileSecurity);
        }
    }
}
