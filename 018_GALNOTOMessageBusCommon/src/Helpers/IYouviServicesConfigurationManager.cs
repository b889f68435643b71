/*
 * Contract for reading, updating and writing a YouviServicesConfiguration, plus writing a MySQL
 * options file for a port and reading that port back.
 */
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.MessageBus.Common.Helpers
{
    public interface IYouviServicesConfigurationManager
    {
        void GenerateMySQLConfiguration(string mysqlOptFilePath, int portNumber);
        int GetMySQLServerPortNumber(string optionsFilePath);
        YouviServicesConfiguration TryRead();
        YouviServicesConfiguration UpdateServicesConfiguration(YouviServicesConfiguration currentConfiguration, string mySQLOptFilePath);
        void Write(YouviServicesConfiguration servicesConfiguration);
    }
}
