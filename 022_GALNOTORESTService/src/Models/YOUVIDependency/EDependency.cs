/*
 * Lists six dependency kinds and one OS architecture value, x64.
 */
namespace GALNOTO.REST.Service.Models.YOUVIDependency
{
	public enum EDependency
	{
		CppRedistributable2022,
		WebView2Runtime,
		AspNetCoreRuntime_v8_0_13,
		DotNetCoreRuntime_v8_0_13,
		DotNetDesktopRuntime,
		HttpsAvailableInAspNetCore
	}

	public enum EOSArchitecture
	{
		x64,
	}
}
