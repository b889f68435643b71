/*
 * Declares how log and configuration paths are set and their files found, how files are bundled
 * into a named zip, and how a single file is deleted.
 */
using System.IO;
namespace TaldaLor.Reporter.Services;

internal interface IFileSystemService
{
    string ServiceLogsEndpoint { get; set; }

    FileInfo CreateZipFile(IEnumerable<FileInfo> files, string name);
    bool DeleteFile(FileInfo file);
    void SetApplicationLogsPath(string path);
    void SetConfigurationPath(string path);
    IEnumerable<FileInfo> FindLogs();
    IEnumerable<FileInfo> FindConfiguration();
}
