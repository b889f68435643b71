/*
 * Checks that IconService turns an icon's id, name, category and bus type name into an IconDTO.
 * The DTO's links are built from the gateway's address and port, and it carries one translation
 * per language. The two local classes give the service a fixed gateway and a device handler that
 * ignores removals.
 */
using System.Net;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.IconRepository.Models;
using GALNOTO.IconRepository.Services.IconsService;
using Xunit;

namespace Backend.Tests.P012;

public class IconServiceTests
{
    private sealed class Gateway : IGalnotoInformation
    {
        /// <summary>
        /// Every link the service builds starts from this address and port, which is why each
        /// expected link below begins with them.
        /// </summary>
        public (IPAddress, int) GetGatewayParameters() => (IPAddress.Parse("127.0.0.1"), 4443);
    }

    private sealed class NoDevices : ISmartHomeIconHandler
    {
        public void HandleIconRemoved(int iconId) { }
    }

    // GET api/v4/icons hands the bus model's type names ("YouviIcon", "BackgroundImage") to the service.
    [Fact]
    public void IconInformationCarriesLinksTypeAndTranslations()
    {
        var service = new IconService(new Gateway(), new NoDevices());
        // The category's third argument comes back as the DTO category's ResourceId.
        var category = new CategoryDTO(3, false, "Lights", 0);

        IconDTO icon = service.CreateIconsInformation(7, "lamp", false, category, "YouviIcon");
        // The type name picks IconType: 0 here for the icon and, below, 1 for the background
        // image.
        Assert.Equal(0, icon.IconType);
        Assert.Equal("https://127.0.0.1:4443/Galnoto7Outdoor/GALNOTO.IconRepository/YouviIconlamp/Predefined_icon_dark", icon.DarkThemeIconLink);
        Assert.Null(icon.ThumbnailLink);
        Assert.All(icon.IconTranslations, t => Assert.Equal("lamp", t.Name));
        Assert.Equal(new[] { "de", "de-CH", "en" }, icon.IconTranslations.Select(t => t.Language));
        Assert.Equal("Lights", icon.Category.ResourceId);

        IconDTO background = service.CreateIconsInformation(8, "garden", true, category, "BackgroundImage");
        Assert.Equal(1, background.IconType);
        Assert.Equal("https://127.0.0.1:4443/Galnoto7Outdoor/GALNOTO.IconRepository/BackgroundImagegarden/thumbnail.svg", background.ThumbnailLink);
        // Default icons are translated through the icon-name table, which holds no entries here.
        Assert.All(background.IconTranslations, t => Assert.Null(t.Name));
    }
}
