/*
 * Holds one row of the installation progress list: a symbol, a task key, a status key and an
 * optional version, each exposed as a bindable property. The setters for symbol, task and status
 * raise a change notification only when the new value differs from the stored one.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace GALNOTO.InstallerWrapper.App.Pages.Installation
{
    public class InstallationItemViewModel : ObservableRecipient
    {
        private EInstallationSymbols imageType;
        private string taskKey;
        private string statusKey;
        private string version;

        /// <summary>
        /// Writes the backing fields directly, so construction raises no change notifications;
        /// version defaults to an empty string when omitted.
        /// </summary>
        public InstallationItemViewModel(EInstallationSymbols imageType, string taskKey, string statusKey, string version = "")
        {
            this.imageType = imageType;
            this.taskKey = taskKey;
            this.statusKey = statusKey;
            this.version = version;
        }

        /// <summary>
        /// Routes through the StatusKey setter, so passing the key already held raises no
        /// notification.
        /// </summary>
        public void UpdateStatus(string newStatus)
        {
            StatusKey = newStatus;
        }

        public EInstallationSymbols ImageType
        {
            get
            {
                return imageType;
            }
            set
            {
                if (imageType != value)
                {
                    imageType = value;
                    OnPropertyChanged("ImageType");
                }
            }
        }
        public string TaskKey
        {
            get
            {
                return taskKey;
            }
            set
            {
                if (taskKey != value)
                {
                    taskKey = value;
                    OnPropertyChanged("TaskKey");
                }
            }
        }
        public string StatusKey
        {
            get
            {
                return statusKey;
            }
            set
            {
                if (statusKey != value)
                {
                    statusKey = value;
                    OnPropertyChanged("StatusKey");
                }
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                // This setter has no equality check, so assigning the same version again still
                // notifies bound views.
                version = value;
                OnPropertyChanged("Version");
            }
        }
    }
}
