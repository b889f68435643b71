namespace GALNOTO.REST.Service.Models.GroupAddress;

/// <summary>
/// A node of the group address tree. It holds subranges recursively, with the addresses on each
/// level.
/// </summary>
public class GroupRangeModel
{
    #region Description

    /// <summary>
    ///     Beschreibung der Gruppenadresse
    /// </summary>
    public string Description { get; set; }

    #endregion

    #region Address

    /// <summary>
    ///     Knxadresse der Gruppe
    /// </summary>
    public string Address { get; set; }

    #endregion

    #region GroupRanges

    /// <summary>
    ///     Untergruppen
    /// </summary>
    public List<GroupRangeModel> GroupRanges { get; set; }

    #endregion

    #region GroupAddresses

    /// <summary>
    ///     Untergruppenadressen
    /// </summary>
    public List<GroupAddressModel> GroupAddresses { get; set; }

    #endregion

    /// <summary>
    /// Both lists start out empty, so callers can add to them or enumerate them without checking
    /// for null.
    /// </summary>
    public GroupRangeModel()
    {
        GroupRanges   = [];
        GroupAddresses = [];
    }
}
