/*
 * Reports distance sensor state: on/off, offset, screen-off timeout and a presence flag, all set
 * by one constructor.
 */
namespace GALNOTO.PanelService.Models.PanelInfo;

public class DistanceInfo
{
    public bool                            IsOn              { get; set; }
    public int                             DistanceOffSet    { get; set; }
    public int                             OffScreenTimeout  { get; set; }
    public bool                            IsPresent         { get; set; }

    /// <summary>
    /// The argument order differs from the property order: offset comes before timeout, and
    /// presence comes last.
    /// </summary>
    public DistanceInfo(bool isOn, int offSet, int screenOffTimeout, bool isPresent)
    {
        IsOn = isOn;
        IsPresent = isPresent;
        OffScreenTimeout = screenOffTimeout;
        DistanceOffSet = offSet;
    }
}
