namespace GALNOTO.MessageBus.Common.Models.ServiceManager
{
    public partial class ExternalModuleInformationModel
    {
        /// <summary>
        /// Folder an external module is installed in: its application id without characters a file name cannot hold.
        /// </summary>
        public static string GetFolderName(string applicationId)
        {
            return string.Concat(applicationId.Split(System.IO.Path.GetInvalidFileNameChars()));
        }
    }
}
