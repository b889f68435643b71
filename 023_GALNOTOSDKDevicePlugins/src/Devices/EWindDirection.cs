namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// Wind directions.
/// </summary>
public enum EWindDirection
{
    /// <summary>North</summary>
    N,
    /// <summary>North North East</summary>
    NNE,
    /// <summary>North East</summary>
    NE,
    /// <summary>East North East</summary>
    ENE,
    /// <summary>East</summary>
    E,
    /// <summary>East South East</summary>
    ESE,
    /// <summary>South East</summary>
    SE,
    /// <summary>South South East</summary>
    SSE,
    /// <summary>south</summary>
    S,
    /// <summary>South South West</summary>
    SSW,
    /// <summary>South West</summary>
    SW,
    /// <summary>West South West</summary>
    WSW,
    /// <summary>West</summary>
    W,
    /// <summary>West North West</summary>
    WNW,
    /// <summary>North West</summary>
    NW,
    /// <summary>North North West</summary>
    NNW
}
