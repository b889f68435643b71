/*
 * Static helpers for a message bus service. They turn a group address string into a tree of range
 * nodes, run external processes with a timeout and log their error stream, and build timestamps,
 * salts and salted password hashes. They also read the installed runtime version from the registry
 * or from the core assembly path, prune log files, copy directory trees and Base64-encode text.
 * The methods share no state except the static logger and need no call order. Several catch a
 * failure, log it and rethrow it, while log pruning only logs it.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.Project;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Security.Cryptography;
using System.Text;

namespace GALNOTO.MessageBus.Common.Helpers
{
    /// <summary>
    /// All members are static, so callers use the class name and never need an instance.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// One logger is shared by every method, so process commands, errors and cleanup failures
        /// all go to the same log source.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<Utility>();

        /// <summary>
        /// Extracts the information about group ranges from the group address itself.
        /// It does not know anything about the fetched data like channels or group address configurations.
        /// Only the name of node is defined through GA configuration.
        /// </summary>
        /// <param name="hierrarchyLevel"></param>
        /// <param name="groupAddress"></param>
        /// <returns></returns>
        public static GroupRangeDTO ExtractGroupRangeInfo(int hierrarchyLevel, GroupAddressDTO groupAddress)
        {
            // For example value like 1/2/3 is sent as barray [0, 9, 3], so for proper
            // internal representation bit operations are done like << 16 and so on.

            // Position of first level of nodes - main node.
            // low * 2 ^ 16
            int lowByteMapping;

            // Position of second level of nodes - sub nodes.
            // medium * 2 ^ 8
            int mediumByteMapping;

            // Holds the address parts in written order, so index 0 is the first level: "1/2/3"
            // split on '/' gives ["1", "2", "3"].
            string[] splitted;

            // Only the first character of the pattern's description is used as the split
            // separator. The Contains check decides which of the two separators applies before any
            // parsing happens.
            if (groupAddress.Address.Contains(KnxGroupAddressesPattern.THREELEVELFORMAT.GetDescription()))
            {
                splitted = groupAddress.Address.Split(
                    KnxGroupAddressesPattern.THREELEVELFORMAT.GetDescription().ToCharArray()[0]);
            }
            else if (groupAddress.Address.Contains(KnxGroupAddressesPattern.X.GetDescription()))
            {
                splitted = groupAddress.Address.Split(
                    KnxGroupAddressesPattern.X.GetDescription().ToCharArray()[0]);
            }
            else
            {
                // Addresses that contain neither separator stop here, before any node is built,
                // and the exception reaches the caller.
                throw new Exception("Unknown grouping type encountered, inform the developer");
            }

            // This node is returned. For a main group it becomes the parent of a sub node that
            // holds the address, and for other levels it holds the address itself.
            GroupRangeDTO groupRange = new GroupRangeDTO();

            if (hierrarchyLevel == (int)HierarchyLevel.MainGroup)
            {
                // Main group.
                GroupRangeDTO subRange1 = new GroupRangeDTO();

                // Multiplication binds tighter than the shift, so this is a shift by 24: "1" gives
                // 1 << 24 = 16777216. Int16.Parse throws on non-numeric parts or values above
                // 32767, and a missing second part throws at the next line.
                lowByteMapping = Int16.Parse(splitted[0]) << 8 * 3;
                mediumByteMapping = Int16.Parse(splitted[1]) << 8 * 2;

                // Main group.
                groupRange.RangeStart = lowByteMapping & 0b0110_0101;
                // A computed start of zero is replaced by 1, so a range never starts at zero.
                if (groupRange.RangeStart == 0)
                    groupRange.RangeStart = 1;

                groupRange.RangeEnd = lowByteMapping | 0b0110_0110;

                subRange1.RangeStart = (lowByteMapping | mediumByteMapping) & 0b0110_0111;

                // The same zero-to-one rule applies to the sub node's start as to the main node's.
                if (subRange1.RangeStart == 0)
                    subRange1.RangeStart = 1;

                subRange1.RangeEnd = lowByteMapping | mediumByteMapping | 0b0110_1000;

                // There can be more than one description about node.
                if (groupAddress.AdditionalAddressInfo.ElementAtOrDefault(0) != null)
                    groupRange.Name = groupAddress.AdditionalAddressInfo[0];
                else
                    groupRange.Name = "";

                // ElementAtOrDefault gives null when the list has fewer entries, so a missing or
                // null second description leaves the sub node's name empty instead of throwing.
                if (groupAddress.AdditionalAddressInfo.ElementAtOrDefault(1) != null)
                    subRange1.Name = groupAddress.AdditionalAddressInfo[1];
                else
                    subRange1.Name = "";

                // Builds the chain main node, then sub node, then address. Callers get only the
                // main node and must walk into GroupRanges to reach the address.
                groupRange.GroupRanges.Add(subRange1);

                subRange1.GroupAddresses.Add(groupAddress);
            }
            else if (hierrarchyLevel == (int)HierarchyLevel.MiddleGroup)
            {
                // At this level only the first address part is read, with the same shift by 24 as
                // the main group.
                mediumByteMapping = Int16.Parse(splitted[0]) << 8 * 3;

                // Middle group.
                groupRange.RangeStart = mediumByteMapping & 0b0110_0101;
                // Same zero-to-one rule as the main group, so the start is at least 1.
                if (groupRange.RangeStart == 0)
                    groupRange.RangeStart = 1;

                // Middle group.
                groupRange.RangeEnd = mediumByteMapping | 0b0110_0110;

                // There can be more than one description about node.
                if (groupAddress.AdditionalAddressInfo.ElementAtOrDefault(0) != null)
                    groupRange.Name = groupAddress.AdditionalAddressInfo[0];
                else
                    groupRange.Name = "";

                // With no sub node at this level, the address hangs directly off the returned
                // node.
                groupRange.GroupAddresses.Add(groupAddress);
            }
            else
            {
                // Any level other than main or middle gets a fixed range of 1 to 254, whatever the
                // address contains.
                groupRange.RangeStart = 1;
                groupRange.RangeEnd = 0b1111_1110;

                groupRange.GroupAddresses.Add(groupAddress);
            }

            return groupRange;
        }

        /// <summary>
        /// Runs a process, waits up to the given milliseconds and writes its error output to the
        /// log. The exit code is not checked, and nothing is caught here, so start failures and the
        /// timeout exception go straight to the caller.
        /// </summary>
        public static void RunProcess(string filePath, string arguments, int miliseconds)
        {
            log.Info($"Executing process: {filePath} with arguments: {arguments}");
            using (Process process = new Process())
            {
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = filePath,
                    Arguments = arguments,
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                process.StartInfo = startInfo;
                process.Start();

                // The error stream is read in the background, so the timed wait below applies while
                // it is being read. StandardError is redirected, so the check after the wait always
                // passes and an error entry is logged even when the output is empty.
                var errorTask = process.StandardError.ReadToEndAsync();

                // When the wait times out, the exception leaves the using block, which disposes
                // the Process object, and the error text is never logged.
                if (!process.WaitForExit(miliseconds))
                {
                    throw new Exception("Operation failed");
                }

                if (process.StandardError != null)
                {
                    log.Error($"Error executing process: {filePath} ERROR: {errorTask.Result}");
                }
            }
        }


        /// <summary>
        /// Works like the first overload but can feed one line to the process's standard input and
        /// throws when the exit code is non-zero. Every failure, including the timeout, is logged
        /// once more in the catch and rethrown.
        /// </summary>
        public static void RunProcess(string filePath, string arguments, int timeout, string input)
        {
            log.Info($"Executing process: {filePath} with arguments: {arguments}");
            try
            {
                using (Process process = new Process())
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = filePath,
                        Arguments = arguments,
                        UseShellExecute = false,
                        RedirectStandardError = true,
                        RedirectStandardInput = input != null,
                        CreateNoWindow = true,
                    };

                    process.StartInfo = startInfo;
                    process.Start();

                    if (input != null)
                    {
                        // Disposing the writer closes the child's input stream, so a process that
                        // reads until end of input can finish instead of waiting forever.
                        using (var sw = process.StandardInput)
                        {
                            if (sw.BaseStream.CanWrite)
                            {
                                sw.WriteLine(input);
                            }
                        }
                    }

                    // Error reading starts only after the input has been written and closed.
                    var errorTask = process.StandardError.ReadToEndAsync();

                    if (!process.WaitForExit(timeout))
                    {
                        throw new Exception("Does not work");
                    }

                    if (process.StandardError != null)
                    {
                        string error = errorTask.Result;
                        log.Error($"Error executing process: {filePath} ERROR: {error}");
                    }

                    // ExitCode is read only after WaitForExit has returned true, so the process
                    // has already finished when it is checked.
                    if (process.ExitCode != 0)
                    {
                        throw new Exception("Script returns an error");
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error executing script!", ex);
                // A bare throw keeps the original stack trace, so the caller sees the timeout,
                // exit-code or start exception itself.
                throw;
            }
        }

        /// <summary>
        /// Same flow as the first overload, but it returns the exit code instead of judging it, so
        /// a failing process does not throw. Only a start failure or the timeout does.
        /// </summary>
        public static int RunProcessWithExitCode(string filePath, string arguments, int miliseconds)
        {
            log.Info($"Executing process: {filePath} with arguments: {arguments}");
            int exitCode;
            using (Process process = new Process())
            {
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = filePath,
                    Arguments = arguments,
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                process.StartInfo = startInfo;
                process.Start();

                var errorTask = process.StandardError.ReadToEndAsync();

                if (!process.WaitForExit(miliseconds))
                {
                    throw new Exception("Operation failed");
                }

                if (process.StandardError != null)
                {
                    log.Error($"Error executing process: {filePath} ERROR: {errorTask.Result}");
                }
                // The exit code is copied out before the using block disposes the process, since
                // the Process object is not used after disposal.
                exitCode = process.ExitCode;
            }
            return exitCode;
        }
        /// <summary>
        /// The seven 'f' digits give 100-nanosecond precision. The invariant culture keeps the
        /// digits and separators independent of the machine's regional settings.
        /// </summary>
        public static string GetCurrentTimeTimestamp100u()
        {
            //For example: 2018-11-21T12:34:06.3144241Z
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffffffZ", CultureInfo.InvariantCulture);
        }

        public static byte[] GenerateRandomSalt()
        {
            byte[] salt;
            // The array is created and assigned inside the argument, so the same 27 random bytes
            // that were filled are returned.
            new RNGCryptoServiceProvider().GetBytes(salt = new byte[27]);
            return salt;
        }

        /// <summary>
        /// The salt must hold at least 27 bytes or the copy below throws. Derivation uses the whole
        /// salt, but only its first 27 bytes are stored.
        /// </summary>
        public static string CreatePassowrdHash(string password, byte[] salt)
        {
            // PBKDF2 through Rfc2898DeriveBytes with 8192 iterations yields a 78-byte subkey for
            // this password and salt.
            byte[] subkey = new Rfc2898DeriveBytes(password, salt, 8192).GetBytes(78);

            // Layout is salt first, then subkey: 27 + 78 = 105 bytes, which Base64 turns into 140
            // characters with no padding, since 105 is divisible by 3.
            byte[] outputBytes = new byte[27 + 78];
            Array.Copy(salt, 0, outputBytes, 0, 27);
            Array.Copy(subkey, 0, outputBytes, 27, 78);
            return Convert.ToBase64String(outputBytes);
        }
        /// <summary>
        /// Three outcomes: an empty string when the v4 key is missing, null when the Full subkey or
        /// its Version value is missing, and otherwise the value as text.
        /// </summary>
        public static string GetRealaseKeyFromRegistry()
        {
            Microsoft.Win32.RegistryKey rk = null;

            rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\NDP\v4");

            if (rk == null)
            {
                return String.Empty;
            }

            Microsoft.Win32.RegistryKey rk2 = rk.OpenSubKey("Full");
            if (rk2 == null)
            {
                return null;
            }
            Object o = rk2.GetValue("Version");
            if (o == null)
            {
                return null;
            }
            return o.ToString();
        }
        /// <summary>
        /// Logs are mostly used for bugs so we need only current version,
        /// so older log files are deleted
        /// </summary>
        public static void DeleteOlderLogFiles(string currentVersion, string requestedVersion, string logDirectoryPath)
        {
            try
            {
                Version validVersion = Version.Parse(currentVersion);
                Version requestedversion = Version.Parse(requestedVersion);
                // Pruning only happens when the current version is not newer than the requested
                // one. Version.Parse throws on malformed strings, and that exception is caught
                // below.
                if (validVersion <= requestedversion)
                {
                    string[] files = Directory.GetFiles(Path.Combine(logDirectoryPath, "Logs"));
                    // Keeps the 10 most recently written files in the Logs subfolder. With 15
                    // files, the 5 oldest remain in the list and are deleted.
                    List<FileInfo> fileInfos = files.Select(f => new FileInfo(f)).OrderByDescending(x => x.LastWriteTimeUtc).Skip(10).ToList();

                    fileInfos.ForEach(f =>
                    {
                        File.Delete(f.FullName);
                    });
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown. A failed delete stops the loop, so the
                // remaining older files stay in place.
                log.Error($"Service failed to delete older log files!", ex);
            }
        }

        /// <summary>
        /// Copies the files of the source directory, overwriting any that already exist in the
        /// destination. When copySubDirs is true it recurses into every subdirectory with the same
        /// flag.
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            try
            {

                // Get the subdirectories for the specified directory.
                DirectoryInfo dir = new DirectoryInfo(sourceDirName);

                if (!dir.Exists)
                {
                    throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
                }

                // Subdirectories are listed before the destination is created and any files are
                // copied, so the recursion below walks this snapshot.
                DirectoryInfo[] dirs = dir.GetDirectories();
                // If the destination directory doesn't exist, create it.
                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);
                }

                // Get the files in the directory and copy them to the new location.
                FileInfo[] files = dir.GetFiles();
                for (int i = 0; i < files.Length; i++)
                {
                    FileInfo file = files[i];
                    string temppath = Path.Combine(destDirName, file.Name);
                    file.CopyTo(temppath, true);
                }
                // If copying subdirectories, copy them and their contents to new location.
                if (!copySubDirs)
                {
                    // Without the flag, only the top-level files are copied and subdirectories are
                    // ignored.
                    return;
                }
                for (int i = 0; i < dirs.Length; i++)
                {
                    DirectoryInfo subdir = dirs[i];
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
            catch (Exception ex)
            {
                // Each recursion level catches, logs and rethrows, so one failure deep in the tree
                // is logged once per level on its way up.
                log.Error("Something bad happen", ex);
                throw;
            }
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of the text, so "hi" gives "aGk=". A null argument throws from
        /// GetBytes.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(plainText));
        }

        /// <summary>
        /// Runs the given command text through /bin/sh and returns what it wrote to standard
        /// output. Any failure is logged as a warning and rethrown.
        /// </summary>
        public static string RunLinuxBashCommandProcess(string arguments)
        {
            string output = null;
            log.Info($"Executing Linux bash process with arguments: {arguments}");
            StreamReader reader = null;
            try
            {
                using (var process = new Process())
                {
                    process.StartInfo.FileName = "/bin/sh";
                    // The command goes to sh -c as one argument, exactly as written.
                    process.StartInfo.ArgumentList.Add("-c");
                    process.StartInfo.ArgumentList.Add(arguments);
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                    reader = process.StandardOutput;
                    // Output is read to the end before waiting. Waiting first could block forever
                    // once the child fills the output pipe and stalls.
                    output = reader.ReadToEnd();
                    process.WaitForExit();
                }
                string result = output;
                if (output == null)
                {
                    result = string.Empty;
                }
                log.Info("Output: " + output);
                return result;
            }
            catch (Exception ex)
            {
                log.Warn("Error executing Linux bash process", ex);
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the output reader is closed even when the
                // call throws.
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Retrieves the .NET Framework version that is running on the current PC.
        /// </summary>
        /// <returns> NonNull - If .NET Framework is detected,
        /// Null _ if it could not be detected or is not available.</returns>
        public static string GetDotNetVersion()
        {
            // Splitting on both '\\' and '/' works for Windows and Unix paths. RemoveEmptyEntries
            // drops blanks from leading or doubled separators.
            var assemblyLocationTokens = typeof(GCSettings).GetTypeInfo().Assembly.Location.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            int index = Array.IndexOf(assemblyLocationTokens, "Microsoft.NET");
            // Returns the token right after "Microsoft.NET", but only when that token is not the
            // first one and at least three tokens follow it. Tokens [a, Microsoft.NET, b, c, d]
            // give index 1 < 2, which returns "b". A missing token, where the index is -1, gives
            // null.
            if (index < assemblyLocationTokens.Length - 3
                && index > 0)
            {
                return assemblyLocationTokens[index + 1];
            }

            return null;
        }
    }
}
