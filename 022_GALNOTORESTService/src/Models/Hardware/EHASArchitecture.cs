namespace GALNOTO.REST.Service.Models.Hardware;

/// <summary>
/// Generation and processor architecture of a HAS device, chosen by the Linux configuration service for image updates.
/// </summary>
public enum EHASArchitecture
{
    V3,
    V4,
    Arm64
}
