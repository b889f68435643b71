/*
 * Reads keys from an optional appsettings.json in the program's folder. The file is read once, on
 * the first Get. A missing file or key gives null.
 */
using System;
using Microsoft.Extensions.Configuration;

namespace TaldaLor.SystemConfiguration.App.Helpers
{
    /// <summary>
    /// appsettings.json beside the program.
    /// </summary>
    internal static class AppSettings
    {
        private static readonly Lazy<IConfigurationRoot> configuration = new Lazy<IConfigurationRoot>(() => new ConfigurationBuilder()
            .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
            .AddJsonFile("appsettings.json", true)
            .Build());

        public static string Get(string key) => configuration.Value[key];
    }
}
