/*
 * Linux host contract. It reads the OS and core system versions, the running partition number and
 * the architecture. It runs image scripts chosen by ELinuxScriptOperation and reboots the
 * hardware. It also manages networking: it lists available IP addresses, switches between static
 * addressing and DHCP, and reports the current address information.
 */
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.Hardware;

namespace GALNOTO.REST.Service.Services.LinuxConfiguration
{
    public interface ILinuxConfigurationService
    {
        string GetLinuxVersion();
        bool RunImageOperationScript(ELinuxScriptOperation operation, int number, string additionalArg = null);
        int GetRunningPartitionNumber();
        void RebootLinuxHardware();
        List<string> FindAvailableIpAddresses();
        bool ChangeStaticIpAddress(StaticIPAddressInformation addressInformation);
        void ChangeToDHCP();
        bool IsDHCPSupported();
        bool IsDHCPInUse();
        StaticIPAddressInformation GetIPAddressInformation();
        string GetHASCoreVersion();
        EHASArchitecture GetHASArchitecture();
    }

    public enum ELinuxScriptOperation
    {
        UPDATE,
        GET_PARTITION_NUMBER,
        FIND_AVAILABLE_IP_ADDRESSES,
        GET_HAS_CORESYSTEM_VERSION
    }
}
