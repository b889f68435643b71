/*
 * Backs the tray icon's menu with parameterless commands. The toolkit generates one from each
 * [RelayCommand] method, as ShowApplicationCommand, ConnectToYouviCommand and so on. Every command
 * resolves its service from the Ioc container at the moment it runs, so the view model holds no
 * state.
 */
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.SystemConfiguration.App.About;
using TaldaLor.SystemConfiguration.App.ConnectToYouvi;
using TaldaLor.SystemConfiguration.App.Services;
using TaldaLor.SystemConfiguration.App.Services.Application;
using TaldaLor.SystemConfiguration.App.Services.Tray;

namespace TaldaLor.SystemConfiguration.App.ViewModel
{
    /// <summary>
    /// The tray icon's menu: show the app, connect to a server, open the dashboard, the server's or the panel's
    /// configuration, About, Exit.
    /// </summary>
    public partial class TrayViewModel : ObservableRecipient
    {
        /// <summary>
        /// Resolved anew at each use; an unregistered service shows up as a null reference only
        /// when a command runs.
        /// </summary>
        private IApplicationService Application => Ioc.Default.GetService<IApplicationService>();

        [RelayCommand]
        private void ShowApplication() => Ioc.Default.GetService<ITrayService>().ShowApplication();

        [RelayCommand]
        private void ConnectToYouvi()
        {
            // A fresh view is built on each click, with its view model taken from the container.
            var view = new ConnectToYouviView { DataContext = Ioc.Default.GetService<ConnectToYouviViewModel>() };
            Ioc.Default.GetService<IDialogManagementService>().ShowDialog(view, true);
        }

        [RelayCommand]
        private void OpenDashboard() => Application.OpenBelriniaVisuAction();

        [RelayCommand]
        private void OpenYouviConfiguration() => Application.OpenYouviConfigurationAction();

        [RelayCommand]
        private void OpenPanelConfiguration() => Application.OpenPanelConfigurationAction();

        [RelayCommand]
        private void About() => Ioc.Default.GetService<IDialogManagementService>().ShowDialog(new AboutView(), true);

        /// <summary>
        /// Shuts the WPF application down through the current Application instance, not through the
        /// service property above.
        /// </summary>
        [RelayCommand]
        private void Exit() => System.Windows.Application.Current.Shutdown();
    }
}
