/*
 * Adds to the partial Mailsettings class a LoadData method taking Radzen LoadDataArgs and a
 * SendButtonClicked handler taking mouse event arguments, both with empty bodies.
 */
using Microsoft.AspNetCore.Components.Web;
using Radzen;

namespace GALNOTO.Configuration.Service.blazor.pages.mailsettings;
#pragma warning disable CS9113 // Parameter is unread.
#pragma warning disable BL0005
public partial class Mailsettings
{
    private async Task LoadData(LoadDataArgs args)
    {
    }

	private void SendButtonClicked(MouseEventArgs obj)
	{
	}
}
#pragma warning restore CS9113 // Parameter is unread.
#pragma warning restore BL0005
