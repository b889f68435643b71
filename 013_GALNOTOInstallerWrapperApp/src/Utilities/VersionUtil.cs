/*
 * Reports the executing assembly's file version without its last two characters.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace GALNOTO.InstallerWrapper.App.Utilities
{
    public static class VersionUtil
    {
        public static string GetProductionVersion()
        {
            return new string(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion.Reverse().Skip(2).Reverse().ToArray());
        }
    }
}
