/*
 * Holds one camera stream's settings (resolution, pixel height and width, stream type and stream
 * id) in mutable properties. The parameterless constructor leaves every value at its default, so a
 * serializer can fill them through the setters.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;

namespace GALNOTO.REST.Service.Models.DTO.Camera;

public class CameraSettingDTO
{
    private ECameraResolution _resolution;

    private int _height;
    private int _width;
    private ECameraStreamType _streamType;
    private Guid _cameraStreamId;

    public ECameraResolution Resolution { get => _resolution; set => _resolution = value; }
    public int Height { get => _height; set => _height = value; }
    public int Width { get => _width; set => _width = value; }
    public ECameraStreamType StreamType { get => _streamType; set => _streamType = value; }
    public Guid CameraStreamId { get => _cameraStreamId; set => _cameraStreamId = value; }

    public CameraSettingDTO()
    {
            
    }

    /// <summary>
    /// Assigns through the properties, which only store each value, so nothing is checked or
    /// converted here.
    /// </summary>
    public CameraSettingDTO(ECameraResolution resolution, int height, int width, ECameraStreamType streamType, Guid cameraStreamId)
    {
        this.Resolution = resolution;
        this.Height = height;
        this.Width = width;
        this.StreamType = streamType;
        this.CameraStreamId = cameraStreamId;
    }
}
