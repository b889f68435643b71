/*
 * Builds the dependency-injection container when a ViewModelLocator is created, then exposes the
 * main view model from it. Construction registers the main view model and the mail, localization,
 * file system, dialog and message services as singletons in the shared Ioc.Default provider. Main
 * resolves from that provider on each read.
 */
using System;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using TaldaLor.Common.Services.MailService;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Reporter.MainWindow;
using TaldaLor.Reporter.Services;

namespace TaldaLor.Reporter.Locator
{
    public class ViewModelLocator
    {
        #region Fields

        static readonly LogManagerFactory log = LogManager.GetLogger<ViewModelLocator>();

        #endregion

        #region Properties

        /// <summary>
        /// Set only after the container is built, so it stays false if configuration throws.
        /// </summary>
        internal static bool IsInitialized { get; set; } = false;

        #endregion

        #region Constructors

        public ViewModelLocator()
        {
            InitLocator();
        }

        #endregion

        #region Methods

        private static void InitLocator()
        {
            try
            {
                log.Info("Initializing Service Locator");

                // configure DI container
                Ioc.Default.ConfigureServices(
                    new ServiceCollection()
                        .AddSingleton<MainViewModel>()
                        .AddSingleton<IMailService, MailService>()
                        .AddSingleton<ILocalizationService, LocalizationService>()
                        .AddSingleton<IFileSystemService, FileSystemService>()
                        .AddSingleton<IDialogManagementService, DialogManagementService>()
                        .AddSingleton<IMessageDialogService, MessageDialogService>()
                        .BuildServiceProvider());

                IsInitialized = true;
            }
            catch (Exception e)
            {
                // The failure is logged and not rethrown, so construction still succeeds while
                // IsInitialized remains false.
                log.Error("Error on initializing Service Locator", e);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// MainViewModel is registered as a singleton, so every read returns the same instance.
        /// </summary>
        public MainViewModel Main => Ioc.Default.GetService<MainViewModel>();

        #endregion
    }
}
