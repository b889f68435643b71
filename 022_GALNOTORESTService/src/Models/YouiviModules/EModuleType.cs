/*
 * Eight module kinds, from YOUVI itself to clients and Linux images.
 */
namespace GALNOTO.REST.Service.Models.YouiviModules
{
	public enum EModuleType
	{
		YOUVI,
		ExternalModule,
		Widget,
		UWP,
		CoreApp,
		Plugin,
		LinuxImage,
		Client
	}
}
