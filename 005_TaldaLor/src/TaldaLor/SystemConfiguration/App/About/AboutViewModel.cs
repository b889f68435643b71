/*
 * Gives the About dialog a list of "name: version" lines and a Close command, which [RelayCommand]
 * exposes as CloseCommand. Both look up their services through Ioc.Default at the moment they are
 * used.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.SystemConfiguration.App.Services;
using TaldaLor.SystemConfiguration.App.Services.Application;

namespace TaldaLor.SystemConfiguration.App.About
{
    /// <summary>
    /// The About window: versions of this app and of the installed TaldaLor programs.
    /// </summary>
    public partial class AboutViewModel : ObservableRecipient
    {
        /// <summary>
        /// Queried again on every get. Each key/value pair becomes one line; for example, key "App"
        /// with value "1.2" gives "App: 1.2".
        /// </summary>
        public IEnumerable<string> Versions =>
            Ioc.Default.GetService<IApplicationService>().GetApplicationInfo().Select(v => $"{v.Key}: {v.Value}");

        [RelayCommand]
        private void Close()
        {
            Ioc.Default.GetService<IDialogManagementService>().HideDialog();
        }
    }
}
