using Microsoft.AspNetCore.Components;


namespace GALNOTO.Configuration.Service;
#pragma warning disable CS9113 // Parameter is unread.
#pragma warning disable BL0005
/// <summary>
/// A component with no markup, parameters or overrides, so it renders nothing and routes no pages.
/// </summary>
public partial class App : ComponentBase
{
}
#pragma warning restore CS9113 // Parameter is unread.
#pragma warning restore BL0005
