using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Models.GroupAddress;

/// <summary>
/// A leaf of the group address tree. Address is kept as the KNX address text and is not parsed.
/// </summary>
public class GroupAddressModel
{
    #region Description

    /// <summary>
    ///     Beschreibung der Gruppenadresse
    /// </summary>
    public string Description { get; set; }

    #endregion

    #region Address

    /// <summary>
    ///     Knxadresse der Gruppenadresse
    /// </summary>
    public string Address { get; set; }

    #endregion

    #region DatapointType

    /// <summary>
    ///     Typ des Datenpunktes
    /// </summary>
    public DatapointTypeDTO DatapointType { get; set; }

    #endregion

    #region Length

    /// <summary>
    ///     Länge
    /// </summary>
    public int Length { get; set; }

    #endregion
}
