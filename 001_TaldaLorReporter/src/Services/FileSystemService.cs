using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using TaldaLor.Common.Utils.CommonLogging;

namespace TaldaLor.Reporter.Services;

public class FileSystemService : IFileSystemService
{
	private static readonly LogManagerFactory log = LogManager.GetLogger<FileSystemService>();

	private string applicationLogsPath;

	private string configurationPath;

	public string ServiceLogsEndpoint { get; set; }

	/// <summary>
	/// This is set in App.xaml.cs based on the start arguments.
	/// </summary>
	public void SetApplicationLogsPath(string path)
	{
		applicationLogsPath = path;
	}

	/// <summary>
	/// This is set in App.xaml.cs based on the start arguments.
	/// </summary>
	public void SetConfigurationPath(string path)
	{
		configurationPath = path;
	}

	public IEnumerable<FileInfo> FindLogs()
	{
		var logsLocations = GetLogsLocations();
		if (!logsLocations.Any())
		{
			log.Warn("Cannot find log directory");
			return new List<FileInfo>();
		}

		// Keeps the three newest files by write time from each folder, so two valid folders give
		// up to six files. This runs lazily when the result is enumerated.
		return logsLocations.SelectMany(d => d.EnumerateFiles().OrderByDescending(l => l.LastWriteTime).Take(3));
	}

	public IEnumerable<FileInfo> FindConfiguration()
	{
		DirectoryInfo dir = GetConfigurationLocation();
		if (dir == null)
		{
			log.Warn("Cannot find configuration directory");
			return new List<FileInfo>();
		}
		List<FileInfo> listDataFiles = dir.EnumerateFiles().ToList();

		// Files from the ProjectData subfolder are added when it exists; the combined list is
		// ordered newest-created first.
		string projectDataPath = configurationPath + "\\ProjectData";
		var dirProjectData = new DirectoryInfo(projectDataPath);
		if (dirProjectData.Exists)
		{
			listDataFiles.AddRange(dirProjectData.EnumerateFiles().ToList());
		}

		return listDataFiles.OrderByDescending(x => x.CreationTime);
	}

	private IEnumerable<DirectoryInfo> GetLogsLocations()
	{
		// Folders are separated by ';', and folders that do not exist are silently dropped.
		return applicationLogsPath.Split(';')
			.Select(p =>
				{
					if (!Directory.Exists(p))
					{
						return null;
					}
					return new DirectoryInfo(p);
				})
			.Where(d => d != null);
	}

	private DirectoryInfo GetConfigurationLocation()
	{
		if (configurationPath is null)
		{
			return null;
		}

		return new DirectoryInfo(configurationPath);
	}

	public FileInfo CreateZipFile(IEnumerable<FileInfo> files, string name)
	{
		try
		{
			DirectoryInfo commonAppDataFolder = new DirectoryInfo(Constants.CommonAppDataFolder);
			if (commonAppDataFolder == null)
			{
				log.Warn("Cannot find log directory");
				return null;
			}

			DirectoryInfo tmpDir = new DirectoryInfo(Path.Combine(commonAppDataFolder.FullName, "tmp"));

			// If the the "tmp" directory doesn't exist create a new one.
			// If it exists remove all previous report files.
			if (!tmpDir.Exists)
			{
				log.Debug("Creating folder for zipping: {0}", tmpDir.FullName);
				tmpDir.Create();
			}
			else
			{
				// Remove potentially old report files.
				foreach (var file in tmpDir.EnumerateFiles())
				{
					DeleteFile(file);
				}
			}

			// Copy only relevant files to the folder from which a Zip will be created.

			CopyFiles(files, tmpDir);

			// The zip is placed outside tmp so the archive does not include itself. FFFFFFF drops
			// trailing zeros, so 14:05:09.2500000 becomes "14-05-09-25".
			var zip = new FileInfo($"{commonAppDataFolder.FullName}/{name}_{DateTime.Now.ToString("dd-MM-yy_HH-mm-ss-FFFFFFF")}.zip");
			// Passing false puts the files at the root of the archive, not inside a "tmp" folder.
			System.IO.Compression.ZipFile.CreateFromDirectory(tmpDir.FullName, zip.FullName, CompressionLevel.Optimal, false);

			tmpDir.Delete(true);
			log.Debug("Deleted zipped folder");
			return zip;
		}
		catch (Exception ex)
		{
			log.Warn("Error creating mail attachment for log files.", ex);
			return null;
		}
	}

	private static void CopyFiles(IEnumerable<FileInfo> logs, DirectoryInfo destDir)
	{
		// If the destination directory doesn't exist, create it.
		if (!destDir.Exists)
		{
			destDir.Create();
		}

		foreach (FileInfo file in logs)
		{
			// Create the path to the new copy of the file.
			string temppath = Path.Combine(destDir.FullName, file.Name);
			for (int i = 1; File.Exists(temppath); i++)
			{
				temppath = Path.Combine(destDir.FullName, $"{Path.GetFileNameWithoutExtension(file.Name)}_{i}{file.Extension}");
			}

			// Copy the file.
			file.CopyTo(temppath);
		}
	}

	/// <summary>
	/// Returns false for null or when Delete throws; the exception is logged, not rethrown.
	/// </summary>
	public bool DeleteFile(FileInfo file)
	{
		if (file is null)
		{
			return false;
		}

		try
		{
			log.Info("Deleted log file: {0}", file.FullName);
			file.Delete();
			return true;
		}
		catch (Exception ex)
		{
			log.Info($"Cannot delete file: {file.FullName}", ex);
			return false;
		}
	}
}
