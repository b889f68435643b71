namespace GALNOTO.Logic.Domain.Model
{
    /// <summary>
    /// How the REST service hands a message on to a client device: as text or as a status response.
    /// </summary>
    public enum EDeviceMessageType
    {
        Text,
        StatusResponse
    }
}
