/*
 * Checks the history provider against the shared migrated test database, using two humidity
 * sensors from a device factory whose other dependencies are null. It saves rows for both sensors,
 * including one reading two days later, so the reads can show that both the device and the time
 * range filter. The hourly fetch has to merge the readings inside the hour into one row. Deleting
 * by device id has to remove only that device's history.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.History;
using Xunit;

namespace Backend.Tests.P010;

public class HistoryDataProviderTests
{
    public HistoryDataProviderTests() => YouviTestDatabase.EnsureMigrated();

    [Fact]
    public async Task HistoryIsStoredAndReadBackByDeviceAndTimeRange()
    {
        var factory = new DeviceFactory(null, null, null, new TaldaLor.Crypto.RestClient.RestClientCryptoContainer());
        var device = factory.CreatePluginHumiditySensor(Guid.NewGuid(), "Cellar", 0, null);
        var other = factory.CreatePluginHumiditySensor(Guid.NewGuid(), "Attic", 0, null);
        var provider = new HistoryDataProvider();
        var t0 = new DateTime(2026, 3, 1, 10, 0, 0);

        await provider.SaveHistoryData(new HistoryData(device, ESensorSubType.Humidity, 60, 40, 50, t0));
        await provider.SaveHistoryData(new HistoryData(device, ESensorSubType.Humidity, 70, 45, 60, t0.AddMinutes(30)));
        // Outside the one-hour window, so the range read below returns only the first two
        // averages.
        await provider.SaveHistoryData(new HistoryData(device, ESensorSubType.Humidity, 90, 10, 20, t0.AddDays(2)));
        await provider.SaveHistoryData(new HistoryData(other, 1, 1, 1, t0));
        await provider.SaveBinaryHistoryData(new BinaryHistoryData(device, 1, t0.AddMinutes(5)));
        await provider.SaveDeviceValueChanges(new SmartHomeDeviceDTO(device) { Value = 42.5 });

        var history = provider.GetHistoryForDevice(device, t0, t0.AddHours(1));
        Assert.Equal(new[] { 50.0, 60.0 }, history.Select(h => h.AvgValue));
        Assert.All(history, h => Assert.Equal(ESensorSubType.Humidity, h.SensorSubType));
        Assert.Equal(1, provider.GetBinaryHistoryForDevice(device, t0, t0.AddHours(1)).Single().BinaryValue);
        // The value change is saved without a time of its own, so it is looked up in a ten-minute
        // window around the current UTC time.
        Assert.Equal("42.5", provider.GetDeviceValueChanges(new SmartHomeDeviceDTO(device), DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5)).Single().DeviceValue);

        // A 60-minute bucket merges the two readings: max 70, min 40, avg 55 as the mean of 50 and
        // 60, stamped at the start of the hour.
        var hourly = Assert.Single(await provider.FetchHistoryServerDataPluginDevice(device.Id, t0, t0.AddHours(1), 60));
        Assert.Equal((70.0, 40.0, 55.0, t0), (hourly.MaxValue, hourly.MinValue, hourly.AvgValue, hourly.HistoryExecution));

        Assert.True(provider.DeleteHistoryDataItem(device.Id.ToString()));
        Assert.Empty(provider.GetHistoryForDevice(device, t0, t0.AddDays(3)));
        // The other sensor's reading at the same instant is still there after the delete.
        Assert.Single(provider.GetHistoryForDevice(other, t0, t0));
    }
}
