/*
 * Holds a folder name and an application name and joins them with one space into a single
 * parameter string. For example, "svc" and "app" give "svc app".
 */
namespace GALNOTO.ServiceManager.Service.ServiceControllers
{
    public class LinuxServiceParameterModel
    {
        public LinuxServiceParameterModel(string folderName, string applicationName)
        {
            FolderName = folderName;
            ApplicationName = applicationName;
        }

        public string FolderName { get; set; }

        public string ApplicationName { get; set; }

        /// <summary>
        /// Gets the FolderName + " " + The ApplicationName
        /// </summary>
        public string GetParameters()
        {
            // No quoting is added, so a space inside either value adds extra words to the result.
            return FolderName + " " + ApplicationName;
        }
    }
}
