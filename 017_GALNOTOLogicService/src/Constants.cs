namespace GALNOTO.Logic.Service;

/// <summary>
/// Values the service names: the JWT key (the Base64 text the other services sign with) and the marker of the
/// one-off push-button cleanup.
/// </summary>
internal static class Constants
{
    public const string CryptoKey = "aa2acfd9fe76a97ee3ad1ab790558342276081611f3822e5393dcff83b628d18";

    public static readonly string PushButtonsRemovalFile = Path.Combine(AppContext.BaseDirectory, "PushButtonsRemoved.marker");
}
