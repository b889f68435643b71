/*
 * Checks the MySQL data providers against the shared MariaDB test database, which the constructor
 * migrates once per run before any test uses it. Most tests give their rows fresh GUIDs so they
 * don't collide with other tests. They then read the rows back through the same provider. Two
 * tests work in a throwaway database, dropped before use and again at the end, for checks that
 * need an empty schema or a migration table they control. Raw SQL through the test database
 * helpers checks server objects the providers don't expose, such as scheduled events and stored
 * procedures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BELRINIA.Database.DAL.MySqlDataProvider;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Panel;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using GALNOTO.MessageBus.Common.Models.YouviEventHistory;
using Microsoft.EntityFrameworkCore;
using Xunit;
using ClientDevice = GALNOTO.MessageBus.Common.Models.YouviClientPanelDevice;

namespace Backend.Tests.P010;

public class DatabaseLayerTests
{
    /// <summary>
    /// Each test instance calls this, but the Lazy behind it runs the migration only once; later
    /// calls return the cached result.
    /// </summary>
    public DatabaseLayerTests() => YouviTestDatabase.EnsureMigrated();

    [Fact]
    public async Task MigrationCreatesTheSchemaOnAnEmptyDatabaseAndASecondRunChangesNothing()
    {
        const string database = "youvi_p010_migration";
        // Dropped first so a leftover from an aborted run can't turn the first migrate into a
        // no-op.
        YouviTestDatabase.Execute($"DROP DATABASE IF EXISTS `{database}`");
        // Targets the throwaway database instead of the shared one; the server version is given
        // rather than detected over a connection.
        var options = new DbContextOptionsBuilder<YouviEntities>()
            .UseMySql(YouviTestDatabase.ServerConnectionString(database), new MariaDbServerVersion(new Version(10, 6, 0))).Options;

        // The first context applies every migration to the empty database; a second, fresh context
        // then checks the result.
        await using (var context = new YouviEntities(options))
            await context.Database.MigrateAsync();
        await using (var context = new YouviEntities(options))
        {
            // No migration is pending, and after a second MigrateAsync the seeded address styles
            // still number 4.
            Assert.Empty(await context.Database.GetPendingMigrationsAsync());
            await context.Database.MigrateAsync();
            Assert.Equal(4, await context.KnxAddressStyles.CountAsync());
        }
        // The table name holds a dollar sign, so the check goes through information_schema with
        // the exact name.
        Assert.Equal(1L, Convert.ToInt64(YouviTestDatabase.Scalar(
            $"SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = '{database}' AND TABLE_NAME = 'shl$device'")));
        YouviTestDatabase.Execute($"DROP DATABASE `{database}`");
    }

    [Fact]
    public void CleaningLimitInstallsTheHourlyEventAndItsProcedure()
    {
        // Has to create the scheduled event with the limit written into its body, and the
        // procedure that the event calls.
        new DeviceValueChangeDataProvider().UpdateCleaningLimit(500);

        string body = (string)YouviTestDatabase.Scalar(
            $"SELECT EVENT_DEFINITION FROM information_schema.EVENTS WHERE EVENT_SCHEMA = '{YouviTestDatabase.Name}' AND EVENT_NAME = 'cleaning_deviceValueChanges'");
        // The limit appears as a literal argument in the event definition, so changing it means
        // replacing the event.
        Assert.Contains("clear_deviceValueChanges(500)", body);
        Assert.Equal(1L, Convert.ToInt64(YouviTestDatabase.Scalar(
            $"SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = '{YouviTestDatabase.Name}' AND ROUTINE_NAME = 'clear_deviceValueChanges'")));

        // 150 rows over a limit of 50 more than before: the procedure removes 100, not a whole batch of 10000.
        string rows = $"`{YouviTestDatabase.Name}`.device_value_change";
        // Other tests may already have written rows to this table, so the count is taken relative
        // to what is there.
        long before = Convert.ToInt64(YouviTestDatabase.Scalar($"SELECT COUNT(*) FROM {rows}"));
        YouviTestDatabase.Execute($"INSERT INTO {rows} (DeviceValue, HistoryExecutionTimeStamp) VALUES " + string.Join(", ", Enumerable.Repeat("('1', NOW())", 150)));
        // The procedure is called directly rather than waiting for the hourly event.
        YouviTestDatabase.Execute($"CALL `{YouviTestDatabase.Name}`.clear_deviceValueChanges({before + 50})");
        Assert.Equal(before + 50, Convert.ToInt64(YouviTestDatabase.Scalar($"SELECT COUNT(*) FROM {rows}")));
    }

    [Fact]
    public void KnxDateTimeSettingsAreReadFromTheSeededRowAndUpdated()
    {
        // Reads the row that the migration seeded; nothing is inserted first, so the seed has to
        // exist.
        var provider = new KnxDateTimeProvider();
        var settings = provider.GetSettings();
        settings.Interval = TimeSpan.FromMinutes(15);
        settings.ShouldSendTime = true;
        settings.TimeAddress = "1/2/3";
        provider.UpdateSettings(settings);

        // A second read after the update; all three changed fields have to come back.
        var stored = provider.GetSettings();
        Assert.Equal(TimeSpan.FromMinutes(15), stored.Interval);
        Assert.True(stored.ShouldSendTime);
        Assert.Equal("1/2/3", stored.TimeAddress);
    }

    [Fact]
    public void UserSettingsAreStoredLoadedAndUpdatedWithTheirKnxInterface()
    {
        var provider = new SettingsProvider();
        // Both settings tables are emptied first so no earlier row remains beside the one this
        // test writes.
        YouviTestDatabase.Execute($"DELETE FROM `{YouviTestDatabase.Name}`.`youvi$settings`; DELETE FROM `{YouviTestDatabase.Name}`.`knx_adapter$settings`;");
        var settings = new UserSettingsModel
        {
            YouviId = Guid.NewGuid(),
            YouviName = "YOUVI-001",
            Language = "de-de",
            PhysicalAddress = new PhysicalAddress { Area = 15, Line = 15, DeviceAddress = 1 },
            ConnectionType = EConnectionType.USB,
            UsbSettings = new UsbInterfaceDevice { ProductName = "KNX USB", VendorId = 0x135e },
            EmailSettings = new EmailSettingsModel { SMTPServer = "127.0.0.1", Port = 2525 },
            MinimalTemperature = 10,
            MaximalTemperature = 40
        };
        // Stored as USB first; the update then switches to TP-UART, and the later check on
        // ProductName shows the USB settings survive the switch.
        provider.StoreUserSettings(settings);

        settings.YouviName = "YOUVI-002";
        settings.ConnectionType = EConnectionType.TP_UART;
        settings.TpUartSettings = new TpInterfaceDevice("/dev/ttyS1");
        provider.UpdateUserSettings(settings);
        // The temperature goes in as a string and has to come back as the double 12.5.
        provider.SaveMinimalTemperature("12.5");

        var loaded = provider.LoadUserSettings();
        Assert.Equal("YOUVI-002", loaded.YouviName);
        Assert.Equal("15.15.1", loaded.PhysicalAddress.ToString());
        Assert.Equal(EConnectionType.TP_UART, loaded.ConnectionType);
        Assert.Equal("/dev/ttyS1", loaded.TpUartSettings.PortName);
        Assert.Equal("KNX USB", loaded.UsbSettings.ProductName);
        Assert.Equal(2525, loaded.EmailSettings.Port);
        Assert.Equal(12.5, loaded.MinimalTemperature);
    }

    [Fact]
    public async Task DoorIntercomEventsAreStoredWithTheirItemsAndFoundByPanelAndDevice()
    {
        string deviceGuid = Guid.NewGuid().ToString();
        // Adds the project and device rows that the event's DeviceId refers to.
        YouviTestDatabase.AddProjectWithDevice(deviceGuid);
        var provider = new YouviEventHistoryProvider();
        string eventId = Guid.NewGuid().ToString();

        await provider.Add(new YouviEventHistoryDTO
        {
            UniqueEventId = eventId,
            DeviceId = deviceGuid,
            EventDateAndTime = new DateTime(2026, 1, 2, 3, 4, 5),
            Active = true,
            DoorintercomEvent = new DoorintercomEvent { PanelId = "panel-1" },
            YouviEventHistoryItems = { new YouviEventHistoryItemDTO { Location = "a.jpg", ThumbnailLocation = "a_t.jpg", ItemSize = 10 } }
        });

        // Lookup by panel id and device guid: panel-1 finds the single event with its one item,
        // and panel-2 finds nothing.
        Assert.True(provider.IsExist(eventId));
        var found = provider.Get("panel-1", deviceGuid);
        Assert.Equal(eventId, Assert.Single(found).UniqueEventId);
        Assert.Equal("a.jpg", Assert.Single(found[0].YouviEventHistoryItems).Location);
        Assert.Equal(10, found[0].YouviEventHistoryItems[0].ItemSize);
        Assert.Empty(provider.Get("panel-2", deviceGuid));
    }

    [Fact]
    public void PanelClientsAreStoredAndTheirHardwareInformationUpdated()
    {
        var provider = new YouviClientDeviceProvider();
        string id = "panel-" + Guid.NewGuid().ToString("N");
        // The id is unique per run, which keeps this row apart from any other panel in the shared
        // database.
        provider.Add(new ClientDevice { Id = id, Name = "Hall", Type = EYouviClientDeviceType.PANEL, IpAddress = "127.0.0.1", HttpPort = 8080 });

        // Only the hardware information changes; the name and port from Add have to remain.
        provider.UpdatePanelClientInformations(new PanelInfoDTO { PanelId = id, WindowsVersion = "10", CPUScore = 7.5 });

        var panel = Assert.IsType<ClientDevice>(provider.Get(id));
        Assert.Equal("Hall", panel.Name);
        Assert.Equal(8080, panel.HttpPort);
        Assert.Equal(7.5, provider.GetPanelClientInformations(id).CPUScore);
    }

    [Fact]
    public void ExternalModulesAreStoredWithTheirSubConfigurationsAndTheApplicationIdIsUnique()
    {
        var provider = new ExternalModulesProvider();
        string applicationId = "module-" + Guid.NewGuid().ToString("N");
        var module = new ExternalModuleConfigurationDTO
        {
            ApplicationId = applicationId,
            Version = "1.0.0",
            ExternalModuleType = EExternalModuleType.PROCESS,
            ExternalModuleProcessConfiguration = new ExternalModuleProcessConfigurationDTO { ProcessName = applicationId + ".exe" }
        };

        // Add returns the stored module with its generated Id, which UpdateVersion needs.
        var added = provider.Add(module);
        provider.UpdateVersion(added.Id, "1.1.0");

        var stored = provider.GetByApplicationId(applicationId);
        Assert.Equal("1.1.0", stored.Version);
        Assert.Equal(applicationId + ".exe", stored.ExternalModuleProcessConfiguration.ProcessName);
        Assert.True(provider.Exists(applicationId));
        // A second Add with the same application id has to fail.
        Assert.ThrowsAny<Exception>(() => provider.Add(module));

        const string database = "youvi_p010_module";
        YouviTestDatabase.Execute($"DROP DATABASE IF EXISTS `{database}`");
        YouviTestDatabase.Execute($"CREATE DATABASE `{database}`");
        YouviTestDatabase.Execute($"CREATE TABLE `{database}`.versionmigration (Id varchar(64), AppliedOn datetime)");
        // The expected 42 is the leading number of the second row, which is both the later
        // AppliedOn and the larger prefix, so this case does not tell which ordering the provider
        // uses.
        YouviTestDatabase.Execute($"INSERT INTO `{database}`.versionmigration VALUES ('41_First', '2030-01-01'), ('42_AddSensors', '2030-01-02')");
        Assert.Equal(42L, provider.GetLastMigrationId(database));
        YouviTestDatabase.Execute($"DROP DATABASE `{database}`");
    }

    [Fact]
    public void TelegramsAreStoredAndReadBackFilteredSortedAndLimited()
    {
        var provider = new TelegramsDataProvider();
        var start = new DateTime(2030, 5, 1, 12, 0, 0);
        // Three telegrams one minute apart, with payload 0x10 + i for i = 0, 1, 2.
        for (int i = 0; i < 3; i++)
        {
            provider.Add(new BelriniaTelegramMessage(new BelriniaTelegram
            {
                TimeStamp = start.AddMinutes(i),
                DestinationAddress = new byte[] { 0x0A, (byte)i },
                Payload = new byte[] { (byte)(0x10 + i) }
            }, BelriniaTelegramSource.KnxAdapter));
        }

        // Limit 2 out of 3 matches: CountBeforeLimit still reports 3, and the first entry is the
        // newest, at minute 2 with payload 0x12, so results run newest first.
        var response = provider.GetAll(new GetTelegramsRequest { DateFrom = start, DateTo = start.AddHours(1), Offset = 0, NumberOfMessages = 2 });

        Assert.Equal(3, response.CountBeforeLimit);
        Assert.Equal(2, response.TelegramReceivedMessages.Count);
        Assert.Equal(start.AddMinutes(2), response.TelegramReceivedMessages[0].BelriniaTelegram.TimeStamp);
        Assert.Equal(new byte[] { 0x12 }, response.TelegramReceivedMessages[0].BelriniaTelegram.Payload);
        Assert.Equal(BelriniaTelegramSource.KnxAdapter, response.TelegramReceivedMessages[0].BelriniaTelegramSource);
        // Payload filter 0x11 matches only the telegram written at i = 1.
        var byPayload = provider.GetAll(new GetTelegramsRequest { DateFrom = start, DateTo = start.AddHours(1), Payload = new List<int> { 0x11 } });
        Assert.Equal(start.AddMinutes(1), Assert.Single(byPayload.TelegramReceivedMessages).BelriniaTelegram.TimeStamp);

        // The stored addresses are 1/2/0, 1/2/1 and 1/2/2; several filters are alternatives.
        int CountTo(params DestinationAddress[] filters) => provider.GetAll(new GetTelegramsRequest
            { DateFrom = start, DateTo = start.AddHours(1), DestinationAddressFilters = filters.ToList() }).TelegramReceivedMessages.Count;
        // In the filters below, unset groups act as wildcards: main 1 with middle 2 matches all
        // three, middle 2 alone matches all three, and sub 1 alone matches just one.
        const EAddressStyle.AddressStyle threeLevel = EAddressStyle.AddressStyle.ThreeLevel;
        Assert.Equal(2, CountTo(new DestinationAddress { MainGroup = 1, MiddleGroup = 2, SubGroup = 0, AddressStyle = threeLevel },
            new DestinationAddress { MainGroup = 1, MiddleGroup = 2, SubGroup = 2, AddressStyle = threeLevel }));
        Assert.Equal(3, CountTo(new DestinationAddress { MainGroup = 1, MiddleGroup = 2, AddressStyle = threeLevel }));
        Assert.Equal(3, CountTo(new DestinationAddress { MiddleGroup = 2, AddressStyle = threeLevel }));
        Assert.Equal(1, CountTo(new DestinationAddress { SubGroup = 1, AddressStyle = threeLevel }));
        Assert.Equal(1, CountTo(new DestinationAddress { MiddleGroup = 2, SubGroup = 1, AddressStyle = threeLevel }));
    }
}
