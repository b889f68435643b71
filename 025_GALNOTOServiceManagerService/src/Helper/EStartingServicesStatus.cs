/*
 * Two status values with explicit numbers: Starting 0, NotStarting 1.
 */
namespace GALNOTO.ServiceManager.Service.Helper
{
    public enum EStartingServicesStatus
    {
        Starting = 0,
        NotStarting = 1
    }
}
