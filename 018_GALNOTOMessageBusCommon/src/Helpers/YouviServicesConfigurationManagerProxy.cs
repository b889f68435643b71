/*
 * Exposes the static YouviServicesConfigurationManager through the
 * IYouviServicesConfigurationManager interface, so callers can hold an instance that can be
 * swapped for another. Each method passes its arguments through unchanged and returns the static
 * method's result. TryRead maps to Read and, like it, returns null when the configuration file
 * does not exist.
 */
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.MessageBus.Common.Helpers
{
    public class YouviServicesConfigurationManagerProxy:IYouviServicesConfigurationManager
    {
        public void GenerateMySQLConfiguration(string mysqlOptFilePath, int portNumber)
        {
            YouviServicesConfigurationManager.GenerateMySQLConfiguration(mysqlOptFilePath, portNumber);
        }

        public int GetMySQLServerPortNumber(string optionsFilePath)
        {
           return YouviServicesConfigurationManager.GetMySQLServerPortNumber(optionsFilePath);
        }

        public YouviServicesConfiguration TryRead()
        {
            return YouviServicesConfigurationManager.Read();
        }

        public YouviServicesConfiguration UpdateServicesConfiguration(YouviServicesConfiguration currentConfiguration, string mySQLOptFilePath)
        {
            return YouviServicesConfigurationManager.UpdateServicesConfiguration(currentConfiguration, mySQLOptFilePath);
        }

        public void Write(YouviServicesConfiguration servicesConfiguration)
        {
            YouviServicesConfigurationManager.Write(servicesConfiguration);
        }
    }
}
