/*
 * Sets the global Serilog logger from the settings in appsettings.json, read from the
 * application's base directory.
 */
using System;
using Microsoft.Extensions.Configuration;
using Serilog;

namespace TaldaLor.Reporter.Logging
{
    public static class SeriLogConfiguration
    {
        public static void InitializeSerilog()
        {
            var configuration = new ConfigurationBuilder()
                .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
                .AddJsonFile("appsettings.json")
                .Build();

            // Replaces the static Log.Logger, so log calls made before this runs do not use these
            // settings.
            Log.Logger = new LoggerConfiguration()
                .ReadFrom.Configuration(configuration)
                .CreateLogger();
        }
    }
}
