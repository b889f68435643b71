namespace GALNOTO.MessageBus.Common.I18N
{
    /// <summary>
    /// Texts the project messages print in ToString (English).
    /// </summary>
    public static class Language
    {
        public static string Created => "Created";
        public static string Deleted => "Deleted";
        public static string GetAllProjects => "Get all projects";
        public static string GetCurrentProjects => "Get current project";
        public static string ProjectImported => "Project imported";
    }
}
