/*
 * Measures the image size of each camera stream URL and forwards the acceptable results over a web
 * socket. GetCameraSettings walks every stream of a camera and tries its low and then its high
 * resolution URL. For each image it can fetch and decode, it records the height and width in a
 * CameraSettingDTO. URLs without credentials are skipped, and a failed attempt adds a zero-size
 * entry. CheckCameraSettings takes a list of the same DTO type, keeps entries above per-resolution
 * minimum sizes or with zero size, and sends them through the injected IWebSocketService. The two
 * methods share no state beyond that service.
 */
namespace GALNOTO.REST.Service.Services.Camera {

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Http.Headers;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
    using GALNOTO.REST.Service.Helpers;
    using GALNOTO.REST.Service.Models.DTO.Camera;
    using GALNOTO.REST.Service.Services.WebSocket;
    using SkiaSharp;
    using TaldaLor.Common.Utils.CommonLogging;

    /// <inheritdoc cref="ICameraService" />
    public partial class CameraService : ICameraService {

        private static readonly LogManagerFactory _logger = LogManager.GetLogger<CameraService>();
        private readonly IWebSocketService _webSocketService;

        public CameraService(IWebSocketService webSocketService) {
            _webSocketService = webSocketService;
        }


        /// <inheritdoc />
        public async Task<List<CameraSettingDTO>> GetCameraSettings(CameraDevice camera) {
            _logger.Info($"Get camera settings for {camera}");

            List<CameraSettingDTO> cameraSettingDTOs = new List<CameraSettingDTO>();

            // Zero-size placeholder, replaced by SetCameraFields for each URL once its credentials
            // have been read.
            CameraSettingDTO inValidCameraSettingDTO = new CameraSettingDTO {
                Height = 0,
                Width = 0
            };

            using HttpClient client = new HttpClient {
                Timeout = TimeSpan.FromSeconds(Timeouts.SIGNALR_HUB_METHOD_STANDARD)
            };
            foreach (CameraStream stream in camera.CameraStreams) {
                // Each stream gives two attempts in fixed order, low then high, each pairing a
                // resolution with its URL.
                List<Tuple<ECameraResolution, string>> cameraStreams = new List<Tuple<ECameraResolution, string>>(2) {
                    new Tuple<ECameraResolution, string>(ECameraResolution.Low, stream.LowResolutionURL),
                    new Tuple<ECameraResolution, string>(ECameraResolution.High, stream.HighResolutionURL),
                };

                foreach (Tuple<ECameraResolution, string> cameraStreamUrl in cameraStreams) {
                    // The stream type follows the resolution being tried, so the High URL is
                    // handled according to HighStreamType.
                    ECameraStreamType cameraStreamType = cameraStreamUrl.Item1 == ECameraResolution.Low ? stream.LowStreamType : stream.HighStreamType;

                    // These are declared outside the try so the finally block can close and
                    // dispose them even after a continue or an exception.
                    HttpResponseMessage? block = null;
                    Stream? inputStream = null;

                    try {
                        Tuple<string, string>? credentials = CameraUtility.GetCredentials(cameraStreamUrl.Item2);
                        inValidCameraSettingDTO = SetCameraFields(cameraStreamType, cameraStreamUrl.Item1, stream.Guid);
                        bool skipAuthentication = credentials == null ? true : false;

                        // Without credentials nothing is added for this URL, and the finally block
                        // runs with both resources still null.
                        if (skipAuthentication) {
                            continue;
                        }

                        _logger.Info($"Fetching image from {cameraStreamType} with resolution {cameraStreamUrl.Item1} for stream {stream.Guid}");

                        // H264 URLs are never requested, so inputStream stays null and the switch
                        // below only logs for them.
                        if (cameraStreamType != ECameraStreamType.H264) {
                            using HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, cameraStreamUrl.Item2);
                            //Request with Authorization header
                            byte[] authenticationBytes = Encoding.ASCII.GetBytes($"{credentials!.Item1}:{credentials.Item2}");
                            // Uses the HTTP Basic scheme: the ASCII bytes of "user:password" are
                            // Base64-encoded into the header value.
                            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authenticationBytes));

                            block = await client.SendAsync(request);
                            _logger.Info($"Tried to generate snapshot with StatusCode = {block.StatusCode}");

                            inputStream = await block.Content.ReadAsStreamAsync();
                        }

                        SKBitmap? image = null;
                        // MJPEG bodies are decoded directly by SkiaSharp, while JPG bodies go
                        // through CameraUtility.ParseResponse. Any other stream type leaves image
                        // null.
                        switch (cameraStreamType) {
                            case ECameraStreamType.H264:
                                _logger.Info("H264 was chosen, it is currently not possible to generate a snapshot from the stream");
                                break;
                            case ECameraStreamType.MJPEG:
                                _logger.Info("MJPEG was chosen, generating snapshot");
                                image = SKBitmap.Decode(inputStream);
                                break;
                            case ECameraStreamType.JPG:
                                _logger.Info("JPEG was chosen, getting snapshot from url");
                                image = CameraUtility.ParseResponse(inputStream);
                                break;
                        }

                        // An entry is added only when an image was decoded. For example, a 640x360
                        // frame yields Height 360 and Width 640.
                        if (image != null) {
                            inValidCameraSettingDTO.Height = image.Height;
                            inValidCameraSettingDTO.Width = image.Width;
                            cameraSettingDTOs.Add(inValidCameraSettingDTO);
                            _logger.Info("CameraSetting appended successfully");
                        }
                    }
                    catch (Exception ex) {
                        // On any exception the current DTO is still added, usually at zero size,
                        // so a failed URL appears in the result as a 0x0 entry.
                        _logger.Error($"Error for {cameraStreamType} with resolution {cameraStreamUrl.Item1}.", ex);
                        cameraSettingDTOs.Add(inValidCameraSettingDTO);
                    }
                    finally {
                        inputStream?.Close();
                        block?.Dispose();
                    }
                }
            }
            return cameraSettingDTOs;
        }

        /// <summary>
        /// Method to set fields of the cameraSetting
        /// </summary>
        /// <param name="cameraStreamType">Stream type</param>
        /// <param name="resolution">Resolution</param>
        /// <param name="cameraStreamId">Camera Id</param>
        private static CameraSettingDTO SetCameraFields(ECameraStreamType cameraStreamType, ECameraResolution resolution, Guid cameraStreamId) {
            // A new object is built on every call, so each list entry is a separate DTO.
            return new CameraSettingDTO {
                Height = 0,
                Width = 0,
                StreamType = cameraStreamType,
                Resolution = resolution,
                CameraStreamId = cameraStreamId
            };
        }

        /// <summary>
        /// Method for check if camera settings are valid
        /// </summary>
        /// <param name="camerasSettings">List of camera settings</param>
        public void CheckCameraSettings(List<CameraSettingDTO> camerasSettings) {
            _logger.Info("Checking Camera Settings");

            List<CameraSettingDTO> res = new List<CameraSettingDTO>();

            // Entries whose Resolution is neither Low nor High match no case and are dropped.
            foreach (CameraSettingDTO progress in camerasSettings) {
                switch (progress.Resolution) {
                    //Case for low resolution
                    case ECameraResolution.Low:
                        // The && binds tighter than ||, so this reads (H>180 and W>180) or (H=0
                        // and W=0). A 320x240 entry passes, a 320x180 entry fails on the strict
                        // comparison, and 0x0 failure entries always pass.
                        if (progress.Height > 180 && progress.Width > 180 || (progress.Height == 0 && progress.Width == 0)) {
                            res.Add(progress);
                        }
                        break;
                    //Case for high resolution
                    case ECameraResolution.High:
                        // High resolution needs a height above 360 and a width above 480. A
                        // 1280x720 entry passes, a 640x360 entry fails, and 0x0 entries pass as in
                        // the low case.
                        if (progress.Height > 360 && progress.Width > 480 || (progress.Height == 0 && progress.Width == 0)) {
                            res.Add(progress);
                        }
                        break;
                }
            }
            // The filtered list is sent even when it is empty.
            _webSocketService.SendMessage(WebSocketMethods.SEND_STREAM_SETTINGS, res);
        }
    }
}
