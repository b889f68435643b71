namespace GALNOTO.MessageBus.Common.Models.InstallationManager
{
    public enum EInstallationState
    {
        Downloading,
        Uploading,
        Installing,
        Finishing,
        Done,
        Failed,
        Canceled
    }
}
