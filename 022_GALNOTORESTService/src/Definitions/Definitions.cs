namespace GALNOTO.REST.Service.Definitions
{
    /// <summary>
    /// Fixed names of the service (declared nowhere in the first commit; the value is the one ProjectsService.cs gives
    /// its built-in project).
    /// </summary>
    public static class Definitions
    {
        public const string DefaultProjectName = "Pilot Offline";
    }
}
