using Xunit;
using System.Drawing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Service.Interfaces;

namespace Backend.Tests.P017;

/// <summary>
/// The logic engine as the service joins it reads the device list of the running REST service (022 on an imported
/// project, the service of P022 SmartHomeDevicesTests) with a colour light in it, whose colour 022 writes as
/// {"R","G","B","W"}.
/// </summary>
[Collection(LogicCollection.Name)]
public sealed class RgbLightFromRestServiceTests : IClassFixture<P022.SmartHomeDevicesTests.Service>
{
    private readonly P022.SmartHomeDevicesTests.Service _rest;

    // The collection's fixture names the logic database first (LogicFixture), which this engine shares.
    public RgbLightFromRestServiceTests(LogicFixture logic, P022.SmartHomeDevicesTests.Service rest) => _rest = rest;

    [Fact]
    public async Task DeviceListWithAnRgbLightIsReadWithItsColour()
    {
        using RestClientCrypto admin = P022.ProjectsTests.Client(_rest.Host);
        var user = await admin.Post<object>("api/v4/users/register",
            new JObject { ["Username"] = "YOUR_API_KEY", ["Password"] = "postman", ["YouviUserType"] = "Administrator" });
        Assert.True(user.IsSuccess, $"{user.StatusCode} {user.ErrorMessage}");
        var light = await admin.Post<JObject>("api/v4/smart-home/device", new JObject { ["type"] = "colorlight", ["Type"] = "SingleChannelRGB", ["DeviceType"] = "RGBLight",
            ["Name"] = "Colour light", ["SwitchWriteAddress"] = "6/1/1", ["SwitchFeedbackAddress"] = "6/1/2", ["ColorWriteAddress"] = "6/1/3", ["ColorFeedbackAddress"] = "6/1/4" });
        Assert.True(light.IsSuccess, $"{light.StatusCode} {light.ErrorMessage}");
        Guid id = light.Body["Id"]!.ToObject<Guid>();
        // The light's colour feedback reports 0, 255, 0: a telegram 022 puts on the bus and takes back from it.
        Assert.True(P022.EtsFiles.WaitFor(() =>
        {
            admin.Post<JObject>("api/v4/command/raw", new JObject { ["DestinationAddress"] = "6/1/4", ["Value"] = "00,FF,00", ["KnxCommandType"] = "Write" }).Wait();
            return (int?)admin.Get<JArray>("api/v4/smart-home/devices").Result.Body?.FirstOrDefault(d => d["Id"]!.ToObject<Guid>() == id)?["Value"]?["Color"]?["G"] == 255;
        }), "022 did not take the colour");

        // The logic service reads 022's port from the services configuration.
        string path = YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        string original = File.ReadAllText(path);
        var configuration = YouviServicesConfigurationManager.Read();
        configuration.RESTServicePort = new Uri(_rest.Host.BaseAddress).Port;
        YouviServicesConfigurationManager.Write(configuration);
        try
        {
            var services = new ServiceCollection();
            Program.AddLogicServices(services);
            using ServiceProvider engine = services.BuildServiceProvider();
            var youvi = engine.GetRequiredService<IYouviRestService>();
            await youvi.Initialize();

            var read = Assert.IsType<RGBLight>((await youvi.FetchAllDevices()).Single(d => d.Id == id));
            Assert.Equal(Color.FromArgb(0, 255, 0), read.Value.Color);
        }
        finally
        {
            File.WriteAllText(path, original);
        }
    }
}
