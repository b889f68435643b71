/*
 * Brings the Blazor forms, routing, web and virtualization namespaces, the settings-service
 * namespace and the Radzen namespaces into scope, and declares an _Imports class whose protected
 * Execute method has an empty body.
 */
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using GALNOTO.Configuration.Service;
using GALNOTO.Configuration.Service.Services.Settings;
using Radzen;
using Radzen.Blazor;

namespace GALNOTO.Configuration.Service;
#pragma warning disable CS9113 // Parameter is unread.
#pragma warning disable BL0005
public class _Imports
{
    protected void Execute()
    {
    }
}
#pragma warning restore CS9113 // Parameter is unread.
#pragma warning restore BL0005
