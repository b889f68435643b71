/*
 * Database operations by name: restore from an SQL file, back up to a file with an optional
 * structure-and-data flag and a list of ignored tables, and drop.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Services.OSCommandRun
{
    public interface IOSCommandRun
    {
        void Restore(string databaseName, string sqlFilePath);
        void Backup(string databaseName, string filePath, bool structureAndData = false, List<string> ignoreTablesList = null);
        
        void DropDatabase(string databaseName);
    }
}
