/*
 * Lets the user pick an ETS project file and, if it is password protected, enter a password that
 * must validate before the wizard moves on. The path and password are written straight into the
 * installation service's shared Parameters as they change. The page is skipped when it is reached
 * for a ControlOnly installation or when the OS is already reported as installed. Next is driven
 * from here: it is enabled for an unprotected file, and for a protected one only once its password
 * validates.
 */
using System.Windows.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Win32;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.InstallerWrapper.App.Model;
using GALNOTO.InstallerWrapper.App.Services.EtsImport;
using GALNOTO.InstallerWrapper.App.Services.Installation;
using GALNOTO.InstallerWrapper.App.Services.Navigation;

namespace GALNOTO.InstallerWrapper.App.Pages.EtsImport
{
    public partial class EtsImportViewModel : ObservableRecipient
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<EtsImportViewModel>();
        private readonly IInstallationService installationService;
        private readonly INavigationService navigationService;
        private readonly IEtsImportService etsImportService;

        private string etsProjectPath;
        private bool isProtected;
        private bool isValid;
        private string projectPassword;

        public EtsImportViewModel()
        {
            installationService = Ioc.Default.GetService<IInstallationService>();
            navigationService = Ioc.Default.GetService<INavigationService>();
            etsImportService = Ioc.Default.GetService<IEtsImportService>();

            navigationService.PageChanged += NavigationService_PageChanged;

            // Setting both through their properties also writes empty values into Parameters; the
            // path setter fires because the field starts as null.
            EtsProjectPath = string.Empty;
            ProjectPassword = string.Empty;
        }

        private void NavigationService_PageChanged(object sender, EPageNames currentPage)
        {
            // Any status other than NotInstalled counts as installed, so either condition makes
            // Next move straight past this page.
            if (currentPage == EPageNames.ETS_IMPORT &&
                (installationService.Parameters.InstallationType == EInstallationType.ControlOnly ||
                 installationService.IsInstalled(ETypeOfApplication.BelriniaOs) != EInstallationStatus.NotInstalled))
            {
                navigationService.Next();
            }
        }

        [RelayCommand]
        private void Browse()
        {
            log.Info("Action: Browse for ETS project dialog.");

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "ETS Projects (*.knxproj,*.esf)|*.knxproj;*.esf";
            // ShowDialog returns a nullable bool and only true means a file was chosen, so
            // cancelling leaves the path and all state unchanged.
            var result = dialog.ShowDialog();

            if (result == true) {
                EtsProjectPath = dialog.FileName;
                // A failed check is logged and the file is treated as unprotected, which enables
                // Next without asking for a password.
                try {
                    IsProtected = etsImportService.IsPasswordProtected(EtsProjectPath);
                } catch (System.Exception e) {
                    log.Error("An error occurred while checking if the project is password protected.", e);
                    IsProtected = false;
                }

                // Clears a password typed for an earlier protected file so that Parameters no
                // longer carry it with this one.
                if (!IsProtected) {
                    ProjectPassword = string.Empty;
                }

                navigationService.IsNextAvailable = !IsProtected;
            }
        }

        public bool IsProtected
        {
            get => isProtected;
            set
            {
                isProtected = value;
                OnPropertyChanged(nameof(IsProtected));
            }
        }

        public bool IsValid
        {
            get => isValid;
            set
            {
                isValid = value;
                OnPropertyChanged(nameof(IsValid));
            }
        }

        public string ProjectPassword
        {
            get => projectPassword;
            set
            {
                // There is no equality check, so every assignment rewrites
                // Parameters.EtsProjectPassword and raises a change notice.
                projectPassword = value;
                installationService.Parameters.EtsProjectPassword = value;
                OnPropertyChanged(nameof(ProjectPassword));
            }
        }

        public string EtsProjectPath
        {
            get => etsProjectPath;
            set
            {
                // Only a real change is logged and pushed to Parameters, so picking the same file
                // again changes nothing here.
                if (etsProjectPath != value) {
                    etsProjectPath = value;
                    log.Info("Action: Selected ETS Project with path {0}", value);
                    installationService.Parameters.EtsProjectPath = value;
                    OnPropertyChanged(nameof(EtsProjectPath));
                }
            }
        }

        [RelayCommand]
        private void PasswordChanged(PasswordBox passwordBox)
        {
            ProjectPassword = passwordBox.Password;

            var isValidPassword = etsImportService.ValidatePassword(EtsProjectPath, ProjectPassword);

            navigationService.IsNextAvailable = isValidPassword;
            IsValid = isValidPassword;
        }
    }
}
