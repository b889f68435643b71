/*
 * Reads the product version and the file description from the version resource of the executing
 * assembly's file.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace TaldaLor.SystemConfiguration.App.Helpers
{
    internal static class ApplicationHelper
    {
        internal static string GetProductionVersion()
        {
            var fileVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
            // Text after a '+' is cut off, so "1.4.2+abc123" becomes "1.4.2". A '+' at index 0, or
            // no '+' at all, leaves the text unchanged.
            var buildNumberStartIndex = fileVersion.IndexOf('+');
            if (buildNumberStartIndex > 0)
            {
                fileVersion = fileVersion.Substring(0, buildNumberStartIndex);
            }

            return fileVersion;
        }

        internal static string GetApplicationName()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileDescription;
        }
    }
}
