namespace GALNOTO.ServiceManager.Service.Util
{
    /// <summary>
    /// Paths used by the controllers.
    /// </summary>
    public static class RouteConfiguration
    {
        /// <summary>Folder under the program folder where log zips are put together before they are sent.</summary>
        public const string DefaultExportPath = "export";
    }
}
