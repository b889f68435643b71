/*
 * Reads one button's configuration by button type and index, and writes back an updated
 * configuration object.
 */
using GALNOTO.PanelService.Models.PanelButton;

namespace GALNOTO.PanelService.Services.PanelButton
{
    public interface IPanelButtonService
    {
        PanelButtonConfig GetButtonConfiguration(EPanelButtonType ePanelButtonType, int buttonIndex);

        void UpdateButtonConfiguration(PanelButtonConfig config);
    }
}
