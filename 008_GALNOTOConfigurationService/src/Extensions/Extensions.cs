using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace GALNOTO.Configuration.Service.Extensions;

public static class Extensions
{
    public static string RemoveLineBreaks(this string text)
    {
        return text?.Replace("\r", string.Empty).Replace("\n", string.Empty);
    }

    /// <summary>
    /// Navigates the top window (the page may run inside an iframe of the web app).
    /// </summary>
    public static void NavigateTopFrame(this NavigationManager navigationManager, string uri, IJSRuntime jsRuntime)
    {
        var target = navigationManager.ToAbsoluteUri(uri).ToString();
        _ = jsRuntime.InvokeVoidAsync("eval", $"window.top.location.href = '{target.Replace("'", "%27")}'").AsTask();
    }
}
