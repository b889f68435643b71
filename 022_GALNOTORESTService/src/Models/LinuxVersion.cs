/*
 * Carries a single integer Linux version identifier.
 */
namespace GALNOTO.REST.Service.Models
{
    public class LinuxVersion
    {
        public int VersionId { get; set; }
    }
}
