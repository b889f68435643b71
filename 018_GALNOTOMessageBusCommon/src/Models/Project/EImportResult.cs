namespace GALNOTO.MessageBus.Common.Models.Project
{
    public enum EImportResult
    {
        Success,
        InvalidPasswordError,
        UnsupportedVersionError,
        TimedOut,
        UpdateCanceled,
        UnknownError
    }
}
