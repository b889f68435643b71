/// <summary>
/// Shared values the start-up code names: the JWT key (the same Base64 text UserManagementService signs with,
/// so its tokens pass the validation set up in Program) and the system user that logs in to the REST service.
/// </summary>
public static class Constants
{
    public const string CryptoKey = "aa2acfd9fe76a97ee3ad1ab790558342276081611f3822e5393dcff83b628d18";

    public const string SystemUser = "system_user";

    public const string SystemUserPassword = "<system-user-password>";
}
