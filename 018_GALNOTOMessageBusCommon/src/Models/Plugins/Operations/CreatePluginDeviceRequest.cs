/*
 * Request that reuses every member of PluginDeviceConfiguration and adds none.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations;

public class CreatePluginDeviceRequest : PluginDeviceConfiguration { }
