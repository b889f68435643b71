/*
 * Copies one CameraStream's name, Guid and its low and high stream settings (type, URL and refresh
 * rate) into a standalone transfer object with no base class. CameraDeviceDTO builds one of these
 * for each stream.
 */
using System;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class CameraStreamDTO
{
    public string Name { get; set; }
    
    public Guid Guid { get; set; }
    
    public ECameraStreamType LowStreamType { get; set; }
    
    public ECameraStreamType HighStreamType { get; set; }
    
    public string LowResolutionURL { get; set; }
    
    public string HighResolutionURL { get; set; }
    
    public int LowRefreshRate { get; set; }
    
    public int HighRefreshRate { get; set; }

    public CameraStreamDTO(){}
    
    /// <summary>
    /// Copies the stream field by field. A null cameraStream throws NullReferenceException at the
    /// first read.
    /// </summary>
    public CameraStreamDTO(CameraStream cameraStream)
    {
        Name = cameraStream.Name;
        Guid = cameraStream.Guid;
        LowStreamType = cameraStream.LowStreamType;
        HighStreamType = cameraStream.HighStreamType;
        LowResolutionURL = cameraStream.LowResolutionURL;
        HighResolutionURL = cameraStream.HighResolutionURL;
        LowRefreshRate = cameraStream.LowRefreshRate;
        HighRefreshRate = cameraStream.HighRefreshRate;
    }
}
