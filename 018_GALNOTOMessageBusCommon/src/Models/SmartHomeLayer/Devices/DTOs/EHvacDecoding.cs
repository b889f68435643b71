namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>How an HVAC mode byte is decoded: standard DPT 20.102 or the MDT bit-flag form.</summary>
    public enum EHvacDecoding
    {
        DPTHVACMode,
        DPTofMDT
    }
}
