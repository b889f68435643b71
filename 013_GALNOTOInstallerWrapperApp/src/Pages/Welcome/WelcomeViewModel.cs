/*
 * Backs the welcome page: it loads the licence text in the current UI language from an embedded
 * resource, and it lets the wizard's Next step through once the user ticks the agreement box.
 * Loading starts on a background task from the constructor, so the text appears later through a
 * change notification.
 */
namespace GALNOTO.InstallerWrapper.App.Pages.Welcome
{
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.DependencyInjection;
    using System;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows;
    using WPFLocalizeExtension.Engine;
    using GALNOTO.InstallerWrapper.App.Services.Navigation;
    using TaldaLor.Common.Utils.CommonLogging;

    public class WelcomeViewModel : ObservableRecipient
    {
        private readonly INavigationService navigation;
        private string licenceAgreementText;
        private bool isAgreementChecked;

        public WelcomeViewModel()
        {
            // Resolved once from the shared container; IsAgreementChecked relies on it being
            // non-null.
            this.navigation = Ioc.Default.GetService<INavigationService>();

            // Fire-and-forget, so the constructor returns before the text is read and any failure
            // stays inside the task.
            Task.Run(() => this.LoadLicenceAgreement());
        }

        private async Task LoadLicenceAgreement()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (var stream = assembly.GetManifestResourceStream(this.GetLicenceFilePath()))
            using (var reader = new System.IO.StreamReader(stream))
            {
                this.LicenceAgreementText = await reader.ReadToEndAsync();
            }
        }

        private string GetLicenceFilePath()
        {
            // Only the language part of the culture counts, so for example "de-AT" gives "de" and
            // picks the German text.
            switch (LocalizeDictionary.Instance.Culture.TwoLetterISOLanguageName.ToLowerInvariant())
            {
                case "de":
                    return Constants.Licence_de;
                // Every language other than German falls back to the English licence.
                default:
                    return Constants.Licence_en;
            }
        }

        public string LicenceAgreementText
        {
            get => this.licenceAgreementText;
            set
            {
                this.licenceAgreementText = value;
                // Raises the notification on every set, even when the value is unchanged, so the
                // bound view refreshes after the background load.
                base.OnPropertyChanged(nameof(this.LicenceAgreementText));
            }
        }

        public bool IsAgreementChecked
        {
            get => this.isAgreementChecked;
            set
            {
                // Only real changes are forwarded, and no property-changed notification is raised
                // here.
                if (this.isAgreementChecked != value)
                {
                    this.isAgreementChecked = value;
                    this.navigation.IsNextAvailable = value;
                }
            }
        }
    }
}
