/*
 * Pairs a list of dependencies with the operating system's architecture.
 */
namespace GALNOTO.PanelService.Models.YOUVIDependency;

public class YOUVIDependency
{
    /// <summary>
    /// Fixed once per instance: x64 on a 64-bit OS, otherwise x86.
    /// </summary>
    private readonly EOSArchitecture _architecture = Environment.Is64BitOperatingSystem ? EOSArchitecture.x64 : EOSArchitecture.x86;
    public EOSArchitecture Architecture
    {
        get { return _architecture; }
    }

    public List<EDependency> Dependencies { get; set; }

    public YOUVIDependency(List<EDependency> dependencies)
    {
        Dependencies = dependencies;
    }
}
