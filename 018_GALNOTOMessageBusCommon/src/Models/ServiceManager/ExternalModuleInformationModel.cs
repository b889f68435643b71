namespace GALNOTO.MessageBus.Common.Models.ServiceManager
{
    /// <summary>
    /// What the service manager needs to run an external module as a service: its process name, the folder it is
    /// installed in and the program file.
    /// </summary>
    public partial class ExternalModuleInformationModel
    {
        public string ProcessName { get; set; }

        public string ApplicationDllName { get; set; }

        public string FolderName { get; set; }

        public override string ToString() => $"{ProcessName} ({FolderName}/{ApplicationDllName})";
    }
}
