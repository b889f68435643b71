/*
 * Enables the wizard's cancel control whenever navigation reaches the finish page. It only ever
 * sets that flag to true and never clears it, and other pages are ignored.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using GALNOTO.InstallerWrapper.App.Services.Navigation;

namespace GALNOTO.InstallerWrapper.App.Pages.Finish
{
    public class FinishViewModel : ObservableRecipient
    {
        private readonly INavigationService navigation;

        public FinishViewModel() {
            navigation = Ioc.Default.GetService<INavigationService>();
            navigation.PageChanged += Navigation_PageChanged;
        }

        private void Navigation_PageChanged(object sender, EPageNames page)
        {
            if (page == EPageNames.FINISH) {
                navigation.IsCancelEnabled = true;
            }
        }
    }
}
