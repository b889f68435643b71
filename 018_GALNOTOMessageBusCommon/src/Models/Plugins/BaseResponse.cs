/*
 * Common result shape for plugin operations: a success flag plus optional error text.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins;

public abstract class BaseResponse
{
    public bool IsSuccess { get; set; }

    public string? Error { get; set; }
}
