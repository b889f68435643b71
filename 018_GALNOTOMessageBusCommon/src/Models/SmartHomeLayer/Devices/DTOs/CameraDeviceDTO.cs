/*
 * Maps a CameraDevice into a transfer object whose stream list holds one CameraStreamDTO for each
 * of the device's streams, in the same order.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class CameraDeviceDTO : SmartHomeDeviceDTO
{
    /// <summary>
    /// The initializer gives every instance the Camera family, including those made by the
    /// parameterless constructor. The mapping constructor sets the same value again.
    /// </summary>
    public EDeviceFamily DeviceFamilyType = EDeviceFamily.Camera;
    #region Properties

    public List<CameraStreamDTO> CameraStreams { get; set; }
        
    #endregion

    #region Constructors

    public CameraDeviceDTO()
    {
    }
        
    public CameraDeviceDTO(CameraDevice cameraDevice) : base(cameraDevice)
    {
        DeviceFamilyType = EDeviceFamily.Camera;
        CameraStreams = new List<CameraStreamDTO>();
        // A null stream list on the device leaves an empty list, not null. The parameterless
        // constructor, by contrast, leaves CameraStreams null.
        cameraDevice.CameraStreams?.ForEach(cs => CameraStreams.Add(new CameraStreamDTO(cs)));
    }
        
    #endregion
}
