/*
 * Lists the runtime dependencies that can be installed and the two OS architectures, each numbered
 * implicitly from zero.
 */
namespace GALNOTO.PanelService.Models.YOUVIDependency
{

    public enum EDependency
    {
        CppRedistributable2022,
        WebView2Runtime,
        AspNetCoreRuntime_v8_0_13,
        DotNetCoreRuntime_v8_0_13,
        DotNetDesktopRuntime,
    }

    public enum EOSArchitecture
    {
        x86,
        x64
    }
}
