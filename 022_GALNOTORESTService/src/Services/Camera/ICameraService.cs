/*
 * Camera settings contract. One call asynchronously fetches a camera device's settings as a list
 * of DTOs, and the other takes such a list back and returns nothing.
 */
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.REST.Service.Models.DTO.Camera;

namespace GALNOTO.REST.Service.Services.Camera
{
    public interface ICameraService
    {
        Task<List<CameraSettingDTO>> GetCameraSettings(CameraDevice camera);
        void CheckCameraSettings(List<CameraSettingDTO> camerasSettings);
    }
}
