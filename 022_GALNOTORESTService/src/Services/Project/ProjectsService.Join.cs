using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Services.Project
{
    /// <summary>
    /// State the pieces of ProjectsService use but none declares (the other fields are in ProjectsService.cs).
    /// </summary>
    public partial class ProjectsService
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<ProjectsService>();

        /// <summary>Only one ETS import at a time.</summary>
        private readonly object _importLock = new();

        private volatile bool _isImporting;
    }
}
