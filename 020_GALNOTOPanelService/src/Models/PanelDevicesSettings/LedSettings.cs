/*
 * LED settings: inherited IsOn plus brightness and a board library Color.
 */
using TaldaLor.ControlMicroBoard.Models;

namespace GALNOTO.PanelService.Models.PanelDevicesSettings;

public class LedSettings : BaseSettings
{
    public int   Brightness { get; set; }
    public Color Color      { get; set; }
}
