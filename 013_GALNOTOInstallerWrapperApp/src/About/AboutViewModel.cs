/*
 * Backs the about window. It exposes the product version and a year line, and offers commands
 * generated by the toolkit's RelayCommand attribute: two open the mail client or the browser
 * through the shell, and one closes the dialog through the dialog service taken from the default
 * Ioc container.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Diagnostics;
using GALNOTO.InstallerWrapper.App.Services.DialogManagement;
using GALNOTO.InstallerWrapper.App.Utilities;

namespace GALNOTO.InstallerWrapper.App.About
{
    public partial class AboutViewModel : ObservableRecipient
    {
        private readonly IDialogManagementService dialogService;

        private static readonly LogManagerFactory log = LogManager.GetLogger<AboutViewModel>();

        public AboutViewModel()
        {
            // GetService returns null when no service is registered, so the dialog service must be
            // registered before this view model is created for Close to work.
            dialogService = Ioc.Default.GetService<IDialogManagementService>();
        }

        public string Version
        {
            get
            {
                return VersionUtil.GetProductionVersion();
            }
        }

        public string YearText
        {
            get
            {
                // Recomputed on each read from the local clock, so it shows the current year
                // rather than a fixed one.
                return $"{DateTime.Now.Year} Northwind";
            }
        }

        [RelayCommand]
        private static void SendMail()
        {
            log.Info($"Action: Send mail.");

            // UseShellExecute lets the shell hand the URI to its default handler; without it
            // Process.Start would try to run the string as a file.
            Process.Start(new ProcessStartInfo("mailto:info@northwind.example") { UseShellExecute = true });
        }

        [RelayCommand]
        private static void GoToWebPage()
        {
            log.Info($"Action: Go to web page.");

            Process.Start(new ProcessStartInfo("http://www.northwind.example") { UseShellExecute = true });
        }

        [RelayCommand]
        private void Close()
        {
            dialogService.HideDialog();
        }
    }
}
