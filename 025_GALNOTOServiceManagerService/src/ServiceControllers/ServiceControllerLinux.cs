/*
 * Tracks whether a Linux daemon is running by running a configured shell script through bash with
 * the daemon's folder, its dll name and a command, and keeps the last known state in a field
 * guarded by a lock. Start and Stop send their command, wait a fixed delay, then ask the script
 * for STATUS before changing the stored state. Refresh applies only a change from Running to
 * Stopped. Script arguments come from the ExternalModuleInformationModel given to the constructor
 * or, when only a name was given, from a fixed table of known service names.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System.Diagnostics;
using System.Runtime.Versioning;
using System.ServiceProcess;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.ServiceManager.Service.Helper;

namespace GALNOTO.ServiceManager.Service.ServiceControllers
{
    [SupportedOSPlatform("linux")]
    public partial class ServiceControllerLinux : IServiceController
    {
        /// <summary>
        /// Serializes Start, Stop and Refresh so that script runs for one controller never overlap.
        /// The Status getter takes the same lock, which works inside those methods because C# locks
        /// are reentrant on the owning thread.
        /// </summary>
        private readonly object statusLock = new();
        /// <summary>
        /// Starts as Stopped and changes only when Start, Stop or Refresh act on script results.
        /// </summary>
        private ServiceControllerStatus status = ServiceControllerStatus.Stopped;
        private int refreshTimerInterval = DelayTimeInMilliseconds;
        private int delayTimerInterval = DelayTimeInMilliseconds;
        /// <summary>
        /// Stays null when the controller is built from a name only, and GetParameterModel then
        /// falls back to its name table.
        /// </summary>
        private ExternalModuleInformationModel? serviceInformationModel;

        public ServiceControllerLinux(ExternalModuleInformationModel serviceInformationModel)
        {
            ServiceName = serviceInformationModel.ProcessName;
            this.serviceInformationModel = serviceInformationModel;
        }

        public ServiceControllerLinux(string serviceName)
        {
            // There is no information model here, so GetParameterModel must find this name in its
            // table or throw.
            ServiceName = serviceName;
        }

        public string ServiceName { get; set; }
        public string DisplayName => ServiceName;
        public ServiceControllerStatus Status
        {
            get
            {
                lock (statusLock)
                {
                    return status;
                }
            }
            set
            {
                if (value != status)
                {
                    status = value;
                }
            }
        }

        public int RefreshTimerInterval
        {
            get
            {
                return refreshTimerInterval;
            }
        }

        public int DelayTimerInterval
        {
            get
            {
                return delayTimerInterval;
            }
        }

        public void Refresh()
        {
            lock (statusLock)
            {
                ServiceControllerStatus newStatus;

                // The script's STATUS answer is mapped to Running or Stopped. Only the change from
                // Running to Stopped is stored, so a daemon started outside Start never becomes
                // Running here.
                newStatus = IsActive() ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;

                if (Status == ServiceControllerStatus.Running && newStatus == ServiceControllerStatus.Stopped)
                {
                    Status = newStatus;
                }
            }
        }
        private bool IsActive()
        {
            // The LaunchPad console is reported as active without running the script.
            if (ServiceName == "GALNOTO.World.LaunchPad.Console") return true;
            return ManageService(GetParameterModel(), ELinuxDaemonCommand.STATUS);
        }
        public void Start()
        {
            lock (statusLock)
            {
                // For the LaunchPad console no script runs and the state becomes Running at once.
                if (ServiceName == "GALNOTO.World.LaunchPad.Console")
                {
                    Status = ServiceControllerStatus.Running;
                    return;
                }

                bool isStarted = ManageService(GetParameterModel(), ELinuxDaemonCommand.START);

                // Gives the daemon time to settle before STATUS is queried. This blocks the
                // calling thread while the lock is held.
                Task.Delay(DelayTimeInMilliseconds).Wait();

                // Both the START run and the following STATUS check must succeed, or the stored
                // status is left as it was.
                if (isStarted && IsActive())
                {
                    if (ServiceName == "BusinessLogicService"
                        || ServiceName == "AudioClientSpecifics.CYVEVO.Audio"
                        || ServiceName == "ApplicationSpecifics.CYVEVO.Applikation")
                    {
                        Status = ServiceControllerStatus.Stopped;
                        return;
                    }
                    Status = ServiceControllerStatus.Running;
                }
            }
        }
        public void Stop()
        {

            lock (statusLock)
            {

                bool isStopped = ManageService(GetParameterModel(), ELinuxDaemonCommand.STOP);

                Task.Delay(DelayTimeInMilliseconds).Wait();

                // The status becomes Stopped only when STOP succeeded and STATUS now reports the
                // daemon inactive. Otherwise it keeps its previous value.
                if (isStopped && !IsActive())
                {
                    Status = ServiceControllerStatus.Stopped;
                }
            }
        }

        private static readonly LogManagerFactory log = LogManager.GetLogger<ServiceControllerLinux>();
        /// <summary>
        /// Only sleeps for the fixed delay, and the caller reads Status afterward to see the
        /// outcome.
        /// </summary>
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            Task.Delay(DelayTimeInMilliseconds).Wait();
        }

        /// <summary>
        /// Runs the configured bash executable with three parts as arguments: the script path, the
        /// model's parameters and the command's string form. It turns the script's standard error
        /// into the result, and the exit code is not checked. For example, START becomes
        /// "&lt;appDir&gt;/&lt;ScriptFilePath&gt;/&lt;ScriptName&gt; &lt;parameters&gt; &lt;start
        /// text&gt;".
        /// </summary>
        private bool ManageService(LinuxServiceParameterModel parameterModel, ELinuxDaemonCommand systemctlCommand)
        {
            Process? process = null;
            string error;

            StreamReader? streamErrorReader = null;

            try
            {
                // The script path is resolved against the entry assembly's directory, not the
                // working directory.
                string appLocation = Path.Combine(
                                   GetAppLocation(),
                                   SManagerExternalModuleInformationConfiguration.ScriptFilePath,
                                   SManagerExternalModuleInformationConfiguration.ScriptName);

                process = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = SManagerExternalModuleInformationConfiguration.BashScriptFile,
                        Arguments = $"{appLocation} {parameterModel.GetParameters()} {systemctlCommand.ConvertToString()}",
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        RedirectStandardError = true
                    }
                };

                process.Start();
                process.WaitForExit();

                // Only standard error is redirected, and it is read after the process has exited.
                streamErrorReader = process.StandardError;
                error = streamErrorReader.ReadToEnd();

                process.Kill(true);

                // Empty standard error means success. Text that starts with the configured prefix
                // also counts as success, and any other error text gives false. So IsActive
                // reports inactive only when STATUS writes other error text or the run throws.
                if (error != "")
                {
                    if (error.StartsWith(SManagerExternalModuleInformationConfiguration.OnlyErrorMessagesAreAllowed))
                    {
                        return true;
                    }

                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception during the run is logged together with the parameters and reported
                // as false, which IsActive reads as not running.
                log.Warn("Exception : " + parameterModel.GetParameters(), e);
                return false;
            }
            finally
            {
                streamErrorReader?.Close();
            }
        }

        /// <summary>
        /// Uses the folder and dll name from the information model when one is set. Otherwise it
        /// maps the service name through a fixed table, taking the folder from
        /// LinuxServiceFolderHelper.ServiceFolders and a hard-coded file name. An unknown or null
        /// name throws InvalidOperationException. The call runs as an argument before
        /// ManageService's try block, so the exception reaches the callers of Start, Stop and
        /// Refresh.
        /// </summary>
        private LinuxServiceParameterModel GetParameterModel()
        {
            if (serviceInformationModel == null)
            {
                return ServiceName switch
                {
                    null => throw new InvalidOperationException("ServiceName is null"),
                    "GALNOTO.World.LaunchPad.Console" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.World.LaunchPad.Console.dll"),
                    "AudioClientSpecifics.CYVEVO.Audio" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.AudioClientSpecifics.CYVEVO.Audio.Service.dll"),
                    "ApplicationSpecifics.CYVEVO.Applikation" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.ApplicationSpecifics.CYVEVO.Applikation.Service.dll"),
                    "CentralCommunicationService" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.CCS.Start.Service.dll"),
                    "BusinessLogicService" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.BusinessLogicService.Start.Service.dll"),
                    "PipewireEchoCancel" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "no file exists"),
                    "PipewireVB-Audio-Cable" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "no file exists"),
                    "YOUVI - REST Service" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.REST.Service.dll"),
                    "YOUVI - KNX Adapter" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.KnxAdapter.Service.dll"),
                    "YOUVI - MessageBus" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.MessageBus.Service.dll"),
                    "YOUVI - Logic Service" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.Logic.Service.dll"),
                    "YOUVI - Service Manager" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.ServiceManager.Service.dll"),
                    "YOUVI - Database Service" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.Database.Service.dll"),
                    "YOUVI - MySQL" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "mariadb"),
                    "YOUVI - Configuration Service" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.Configuration.Service.dll"),
                    "YOUVI - Plugin Service" => new LinuxServiceParameterModel(LinuxServiceFolderHelper.ServiceFolders[ServiceName], "GALNOTO.SDK.DevicePlugins.Connector.dll"),
                    _ => throw new InvalidOperationException("ServiceName is invalid")
                };
            }
            else
            {
                return new LinuxServiceParameterModel(serviceInformationModel.FolderName, serviceInformationModel.ApplicationDllName);
            }
        }

        private string GetAppLocation()
        {
            // The script is located beside the host's entry executable.
            string assemblyLocation = System.Reflection.Assembly.GetEntryAssembly()!.Location;
            return Path.GetDirectoryName(assemblyLocation)!;
        }
    }
}
