namespace GALNOTO.REST.Service.Models
{
    /// <summary>
    /// Settings sent to a panel's PUT /api/settings (the panel service's PanelServiceConfiguration).
    /// </summary>
    public class PanelServiceConfiguration
    {
        public int HttpServicePort { get; set; }

        public string PanelServiceId { get; set; }

        public string DeviceName { get; set; }
    }
}
