/*
 * Wraps a single EHardwareType value for the hardware described.
 */
namespace GALNOTO.REST.Service.Models.Hardware;

public class HardwareInformation
{
    public EHardwareType HardwareType { get; set; }
}
