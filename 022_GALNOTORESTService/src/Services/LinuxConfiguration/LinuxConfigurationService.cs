using TaldaLor.Common.Utils.CommonLogging;
using System.Text.RegularExpressions;
using GALNOTO.REST.Service.Models.Hardware;

namespace GALNOTO.REST.Service.Services.LinuxConfiguration
{
    public class LinuxConfigurationService : ILinuxConfigurationService
    {
        private const string LinuxScriptsFolder = "/opt/taldalor/rest-service/Resources/LinuxScripts/"; 
        private const string NetworkConfigurationFilePath = "/etc/network/interfaces";
        private const string TemporaryResolvConfPath = "/tmp/resolv.conf";
        private const string DefaultResolvConfPath = "/etc/resolv.conf";
        private const string GoogleNameServers = "nameserver 8.8.8.8 # eth0\nnameserver 8.8.4.4 # eth0";
        private string DHCPTemplate = @"# Example configuration of a DHCP interface
#
# The loopback network interface
auto lo
iface lo inet loopback

# The primary network interface
allow-hotplug eth0
iface eth0 inet dhcp";
        private string StaticIpTemplate = @"# Example of a static WAN with eth0
# and LAN with eth1
#
# The loopback network interface
auto lo
iface lo inet loopback
# Primary interface with auto configuration
# These will be replaced by static configuration
allow-hotplug eth0
iface eth0 inet static

address {0}
netmask {1}

gateway {2}

#dns-domain example.com
#dns-nameservers 192.168.2.100 192.168.2.1
#pre-up echo ""nameserver 8.8.8.8"" > /etc/resolvconf/resolv.conf.d/head";
        private string GetCurrentIPAddressCommand = @"hostname -I | awk '{print $1}'";
        // The dotted mask of the address GetCurrentIPAddressCommand gives (its prefix length turned into four octets).
        private string GetSubnetMaskCommand = @"ip -o -f inet addr | awk -v ip=""$(hostname -I | awk '{print $1}')"" '{ split($4, a, ""/""); if (a[1] == ip) { m = a[2]; for (i = 0; i < 4; i++) { b = m > 8 ? 8 : (m > 0 ? m : 0); m -= 8; printf ""%s%d"", (i ? ""."" : """"), 256 - 2 ^ (8 - b) } print """" } }'";
        private string GetDefaultGatewayCommand = @"ip route | awk '/default/ {print $3}'";
        private static readonly LogManagerFactory Log = LogManager.GetLogger<LinuxConfigurationService>();

        public LinuxConfigurationService()
        {
        }

        public string GetLinuxVersion()
        {
            string commandOutput = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(LinuxConstants.LabelReadCommand);
            if (string.IsNullOrEmpty(commandOutput))
            {
                throw new Exception("Label Read Operation failed or no label found!");
            }
            return commandOutput;
        }

        public int GetRunningPartitionNumber()
        {
            string scriptName = GetScriptNameFromOperation(ELinuxScriptOperation.GET_PARTITION_NUMBER);
            string commandOutput = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess($"sudo sh {LinuxScriptsFolder}{scriptName} -p");
            if (!string.IsNullOrEmpty(commandOutput))
            {
                return ConvertPartitionNumberFromOutput(commandOutput);
            }
            throw new Exception("Failed to fetch running partition number.");
        }

        private int ConvertPartitionNumberFromOutput(string commandOutput)
        {
            if (Int32.TryParse(commandOutput, out int result))
            {
                return result;
            }

            throw new InvalidCastException("Command output cannot be converted to Integer");
        }

        public bool RunImageOperationScript(ELinuxScriptOperation operation, int number, string additionalArg = null)
        {
            string commandOutput;
            string scriptName = GetScriptNameFromOperation(operation);
            string command = string.IsNullOrEmpty(additionalArg) ?  
                $"sudo sh {LinuxScriptsFolder}{scriptName} {number}" : $"sudo sh {LinuxScriptsFolder}{scriptName} {QuoteShellArguments(additionalArg)} {number}";

            commandOutput = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(command);

            return commandOutput.TrimEnd().EndsWith("SUCCESS");
        }

        private static string QuoteShellArguments(string arguments)
        {
            return string.Join(" ", arguments.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(argument => "'" + argument.Replace("'", "'\\''") + "'"));
        }

        private string GetScriptNameFromOperation(ELinuxScriptOperation operation)
        {
            return operation switch
            {
                ELinuxScriptOperation.UPDATE => LinuxConstants.EsLinuxOperation_UPDATE,
                ELinuxScriptOperation.GET_PARTITION_NUMBER => LinuxConstants.EsLinuxOperation_GET_PARTITION_NUMBER,
                ELinuxScriptOperation.FIND_AVAILABLE_IP_ADDRESSES => LinuxConstants.EsLinuxOperation_FIND_AVAILABLE_IP_ADDRESSES,
                ELinuxScriptOperation.GET_HAS_CORESYSTEM_VERSION => LinuxConstants.EsLinuxOperation_GET_HAS_CORESYSTEM_VERSION,
                _ => throw new FileNotFoundException($"Unknown operation: {operation}"),
            };
        }

        private static string TrimMultiline(string input)
        {
            return new Regex(@"^\s+", RegexOptions.Multiline).Replace(input, "");
        }

        public void RebootLinuxHardware()
        {   
            GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(LinuxConstants.RebootLinuxCommand);
        }

        public List<string> FindAvailableIpAddresses()
        {
            string scriptName = GetScriptNameFromOperation(ELinuxScriptOperation.FIND_AVAILABLE_IP_ADDRESSES);
            string commandLine = $"sh {LinuxScriptsFolder}{scriptName}";
            string commandOutput = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(commandLine);
            if (!string.IsNullOrEmpty(commandOutput))
            {
                return commandOutput.TrimEnd().Split(' ').ToList();
            }
            throw new Exception("Command output not found!");
        }

        public bool ChangeStaticIpAddress(GALNOTO.REST.Service.Models.StaticIPAddressInformation addressInformation)
        {
            try
            {
                FixResolvConf();
                File.WriteAllText(NetworkConfigurationFilePath, TrimMultiline(string.Format(StaticIpTemplate,
                    addressInformation.IPAddress,
                    addressInformation.SubnetMask,
                    addressInformation.DefaultGateway)));
                return true;
            }
            catch (Exception ex)
            {
                Log.Warn("Failed to change Ip Address to Static.", ex);
                throw;
            }
        }

        /// <summary>
        /// This function fix resolv.conf file issue while pull the update to have static IP.
        /// If /etc/resolv.conf exist then copy it to /tmp/resolv.conf 
        /// If /tmp/resolv.conf file doesn't exist or the content is empty then create a new resolv.conf with google's nameserver
        /// </summary>
        private void FixResolvConf()
        {
            if (File.Exists(DefaultResolvConfPath))
            {
                File.Delete(TemporaryResolvConfPath);
                File.Copy(DefaultResolvConfPath, TemporaryResolvConfPath);
            } 
            else
            {
                if (File.Exists(TemporaryResolvConfPath) == false || string.IsNullOrEmpty(File.ReadAllText(TemporaryResolvConfPath)))
                {
                    File.WriteAllText(TemporaryResolvConfPath, GoogleNameServers);
                }
                return;
            } 
               
        }

        public void ChangeToDHCP()
        {
            try
            {
                File.WriteAllText(NetworkConfigurationFilePath, TrimMultiline(DHCPTemplate));
            }
            catch (Exception ex)
            {
                Log.Warn("Failed to change Ip Address to DHCP.", ex);
                throw;
            }
        }

        public bool IsDHCPSupported()
        {
            string commandOutput = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(LinuxConstants.DHCPCheckCommand);
            return commandOutput.Contains(LinuxConstants.DHCPSupported);
        }

        public bool IsDHCPInUse()
        {
            string commandOutput = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(LinuxConstants.CurrentNetworkConfigurationCommand);
            return commandOutput.Contains(LinuxConstants.DHCPInUse) == false; 
        }

        public GALNOTO.REST.Service.Models.StaticIPAddressInformation GetIPAddressInformation()
        {
            string currentIPAddress = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(GetCurrentIPAddressCommand).TrimEnd();
            string currentSubnetMask = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(GetSubnetMaskCommand).TrimEnd();
            string currentDefaultGateway = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(GetDefaultGatewayCommand).TrimEnd();

            return new GALNOTO.REST.Service.Models.StaticIPAddressInformation
            {
                IPAddress = currentIPAddress,
                SubnetMask = currentSubnetMask,
                DefaultGateway = currentDefaultGateway
            };
        }

        public string GetHASCoreVersion()
        {
            string scriptName = GetScriptNameFromOperation(ELinuxScriptOperation.GET_HAS_CORESYSTEM_VERSION);
            string commandLine = $"sh {LinuxScriptsFolder}{scriptName} \"version\"";
            string commandOutput = GALNOTO.MessageBus.Common.Helpers.Utility.RunLinuxBashCommandProcess(commandLine);
            if (!string.IsNullOrEmpty(commandOutput))
            {
                return commandOutput;
            }
            throw new Exception("Command output not found!");
        }


        public EHASArchitecture GetHASArchitecture()
        {
            string versionoutput = GetHASCoreVersion();
            string version = versionoutput.Trim();
            if (int.TryParse(version.Split('-')[0], out int intValue) && intValue >= 4)
            {
                return EHASArchitecture.V4;
            }
            else
            {
                return EHASArchitecture.V3;
            }
        }
    }
       
}
