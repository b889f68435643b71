namespace GALNOTO.MessageBus.Common.Models.Project
{
    public enum EImportResult
    {
        Success,
        InvalidPasswordError,
        UnsupportedVersionError,
        TimedOut,
        UpdateCanceled,
        UnknownError,
        Imported = Success,
        WrongPassword = InvalidPasswordError,
        Unsupported = UnsupportedVersionError,
        ImportFailed = UnknownError
    }
}
