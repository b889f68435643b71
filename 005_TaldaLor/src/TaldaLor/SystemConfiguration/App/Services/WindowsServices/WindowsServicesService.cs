using System.Diagnostics;
using TaldaLor.Common.Utils.CommonLogging;

namespace TaldaLor.SystemConfiguration.App.Services.WindowsServices
{
    /// <summary>
    /// A service class for interacting with Windows services.
    /// </summary>
    /// <inheritdoc/>
    internal class WindowsServicesService : IWindowsServicesService
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<WindowsServicesService>();

        /// <summary>
        /// Determines whether the specified Windows Store application is installed.
        /// </summary>
        /// <param name="applicationName">The name of the Windows Store application.</param>
        /// <returns><c>true</c> if the application is installed; otherwise, <c>false</c>.</returns>
        public bool IsWindowsStoreApplicationInstalled(string applicationName)
        {
            // Any failure in the check counts as not installed.
            try
            {
                return YOUVI.MetroApp.Helper.MetroAppHelper.IsWindowsStoreApplicationInstalled(applicationName);    
            }
            catch (System.Exception e)
            {
                log.Error("Error on check is windows Store Application installed.", e);
                return false;
            }
        }

        /// <summary>
        /// Starts a Windows Store application using the specified protocol and URI.
        /// </summary>
        /// <param name="protocolName">The protocol name.</param>
        /// <param name="uri">The URI.</param>
        public void StartWindowsStoreApplication(string protocolName, string uri)
        {
            try
            {
                var appProtocolUrl = $"{protocolName}://{uri}";

                log.Info("StartWindowsStoreApplication URL " + appProtocolUrl);

                // Shell execution is needed so Windows resolves the protocol handler. Starting the
                // URL directly would fail.
                Process.Start(new ProcessStartInfo
                {
                    //URL: https://docs.microsoft.com/en-us/windows/uwp/launch-resume/launch-store-app#launch-by-package-family-name
                    FileName = appProtocolUrl,
                    UseShellExecute = true
                });
            }
            catch (System.Exception e)
            {
                // Failures are only logged, so the caller cannot tell whether the app started.
                log.Error("Error on starting Windows Store Application.", e);
            }
        }
    }
}
