/*
 * Polls on a thread-pool timer and restarts the visualisation when the keep-alive setting is On
 * and the application service reports it installed but not running. The interval is read once in
 * the constructor. The On setting is read at every tick, so switching it takes effect without a
 * restart. Dispose stops the timer.
 */
using System;
using System.Threading;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Models;
using TaldaLor.SystemConfiguration.App.Properties;
using TaldaLor.SystemConfiguration.App.Services.Application;

namespace TaldaLor.SystemConfiguration.App.Services.StartVisu
{
    /// <summary>
    /// Keeps the visualisation running when the KeepVisuAlive setting is On: every KeepVisuAliveInterval seconds it is
    /// started again if it was closed (without switching the display on).
    /// </summary>
    public class StartVisuService : IDisposable
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<StartVisuService>();
        private readonly Timer timer;

        public StartVisuService()
        {
            // The interval is at least 10 s: a setting of 5 gives 10 s, and 30 stays 30 s.
            TimeSpan interval = TimeSpan.FromSeconds(Math.Max(10, Settings.Default.KeepVisuAliveInterval));
            // The first check comes one interval after construction, not at once.
            timer = new Timer(_ => KeepAlive(), null, interval, interval);
        }

        private static void KeepAlive()
        {
            try
            {
                if (Settings.Default.KeepVisuAlive != EAutoRestartVisu.On)
                {
                    return;
                }
                var application = Ioc.Default.GetService<IApplicationService>();
                if (application.GetIsBelriniaVisuInstalled() && !application.GetIsBelriniaVisuRunning())
                {
                    log.Info("The visualisation is not running, starting it again");
                    // turnDisplayOn: false, so a restart in the background leaves the display as
                    // it is.
                    application.OpenBelriniaVisuAction(turnDisplayOn: false);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including an unregistered application service, is logged, and the
                // next tick tries again.
                log.Warn("Keeping the visualisation alive failed", ex);
            }
        }

        public void Dispose() => timer.Dispose();
    }
}
