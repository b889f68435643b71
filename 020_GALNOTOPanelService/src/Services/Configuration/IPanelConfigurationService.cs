using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System.Threading.Tasks;
using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Services.Configuration
{
    /// <summary>
    /// Provides functionality to update panel configuration.
    /// </summary>
    public interface IPanelConfigurationService
    {
        /// <summary>
        /// Updates the panel configuration.
        /// </summary>
        /// <param name="panelServiceConfiguration">The new configuration to apply.</param>
        /// <returns>Return the modified configuration.</returns>
        Task<PanelServiceConfiguration> Update(PanelServiceConfiguration panelServiceConfiguration);

        /// <summary>
        /// Reads the panel configuration.
        /// </summary>
        /// <returns>The panel configuration service.</returns>
        Task<PanelServiceConfiguration> Read();
    }
}
