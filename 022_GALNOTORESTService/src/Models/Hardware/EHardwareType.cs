namespace GALNOTO.REST.Service.Models.Hardware;

/// <summary>
/// Device the service runs on, as the settings route reports it (from HardwareChecker).
/// </summary>
public enum EHardwareType
{
    YOUVI_Server,
    ControlPro,
    ControlMini,
    ControlMicro,
    Control12,
    HAS
}
