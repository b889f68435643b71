/*
 * Project import outcomes. Imported, WrongPassword, Unsupported and ImportFailed are aliases of
 * Success, InvalidPasswordError, UnsupportedVersionError and UnknownError.
 */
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
        ToMuchProjectsImported,
        Imported = Success,
        WrongPassword = InvalidPasswordError,
        Unsupported = UnsupportedVersionError,
        ImportFailed = UnknownError
    }
}
