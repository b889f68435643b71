using SkiaSharp;

namespace GALNOTO.REST.Service.Services.Camera
{
    /// <summary>Names CameraService uses that no file of the repository declares.</summary>
    public partial class CameraService
    {
        private static class Timeouts
        {
            /// <summary>Seconds a snapshot request may take.</summary>
            public const int SIGNALR_HUB_METHOD_STANDARD = 10;
        }

        private static class WebSocketMethods
        {
            public const string SEND_STREAM_SETTINGS = "SendStreamSettings";
        }

        private static class CameraUtility
        {
            /// <summary>User and password from the user part of a stream URL; null when the URL has none.</summary>
            public static Tuple<string, string>? GetCredentials(string url)
            {
                if (!Uri.TryCreate(url, UriKind.Absolute, out Uri? uri) || string.IsNullOrEmpty(uri.UserInfo))
                {
                    return null;
                }
                string[] parts = uri.UserInfo.Split(':', 2);
                return new Tuple<string, string>(Uri.UnescapeDataString(parts[0]), parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : string.Empty);
            }

            /// <summary>The snapshot image of a JPEG answer; null when it does not decode.</summary>
            public static SKBitmap? ParseResponse(Stream? response) => response == null ? null : SKBitmap.Decode(response);
        }
    }
}
