/*
 * Exposes the panel version model and migrates the dashboard configuration.
 */
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.Panel
{
    public interface IPanelService
    {
        PanelVersionModel PanelVersionModel { get; }
        void MigrateDashboardConfiguration();

    }
}
