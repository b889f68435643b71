/*
 * Drives the logic engine through the shared fixture and checks domain rules directly.
 * LogicEngineTests creates triggers, actions, restrictions and routines through the services and
 * fires them through the service API or through events raised on the REST fake. It then checks the
 * recorded device commands, the routine history or the TriggerFired event. LogicRulesTests builds
 * domain objects itself, without the fixture, and checks next-run arithmetic for timers,
 * restriction operators, checks, telegram matching, reading devices from JSON and sun times.
 */
using Xunit;
using Innovative.Geometry;
using Innovative.SolarCalculator;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Checks;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Actions;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.Checks;
using GALNOTO.Logic.Service.Model.License;
using GALNOTO.Logic.Service.Model.Restrictions;
using GALNOTO.Logic.Service.Model.Routines;
using GALNOTO.Logic.Service.Model.States;
using GALNOTO.Logic.Service.Model.Triggers;
using GALNOTO.Logic.Service.Model.WebSocket;

namespace Backend.Tests.P017;

/// <summary>
/// The engine: a fired trigger runs its routines (restriction, activities, history row).
/// </summary>
[Collection(LogicCollection.Name)]
public class LogicEngineTests(LogicFixture logic)
{
    /// <summary>
    /// Creates an HTTP trigger, an action with one device activity that switches a new device id
    /// on, and a routine joining them, optionally under a restriction. The command is returned so a
    /// test can look for it among the fake's recorded commands.
    /// </summary>
    private async Task<(Routine routine, SmartHomeCommand command)> HttpRoutine(int? restrictionId = null)
    {
        Trigger trigger = await logic.Get<ITriggersService>().CreateTrigger(new CreateTriggerRequest { TriggerInfo = new HttpTriggerDTO { Name = "Call", Type = ETriggerType.Http } });
        var command = new SmartHomeCommand(Guid.NewGuid(), ESmartHomeDeviceAction.On);
        RoutineAction action = await logic.Get<IActionsService>().CreateAction(new CreateActionRequest
        {
            Name = "Switch", Activities = new List<ActivityDTO> { new DeviceActivityDTO { Type = EActivityType.SmartHome, Command = command } }
        });
        Routine routine = await logic.Get<IRoutinesService>().CreateRoutine(new CreateRoutineRequest { Name = "On call", TriggerId = trigger.Id, ActionId = action.Id, RestrictionId = restrictionId });
        return (routine, command);
    }

    /// <summary>
    /// The history row may appear after ActivateHttpTrigger returns, so this polls up to 50 times
    /// at 100 ms intervals, about five seconds. It returns null if no row for the routine shows up,
    /// and the Equal that follows then fails.
    /// </summary>
    private async Task<RoutineHistoryItem> HistoryOf(int routineId)
    {
        for (int i = 0; i < 50; i++)
        {
            // Reads the history list with the arguments 100 and 0 and takes the first row
            // belonging to this routine.
            var item = (await logic.Get<IRoutinesService>().GetRoutineHistories(100, 0)).FirstOrDefault(h => h.RoutineId == routineId);
            if (item != null)
                return item;
            await Task.Delay(100);
        }
        return null;
    }

    [Fact]
    public async Task HttpTriggerRunsDeviceActionAndWritesHistory()
    {
        logic.Rest.LicenseType = LicenseTypes.NONE;
        var (routine, command) = await HttpRoutine();

        HttpTrigger fired = await logic.Get<ITriggersService>().ActivateHttpTrigger(routine.Trigger.Id);

        // Every URL the activated trigger reports ends in the HTTP-trigger route with this
        // trigger's id.
        Assert.All(fired.URLs, url => Assert.EndsWith($"/api/triggers/http-trigger/{routine.Trigger.Id}", url));
        Assert.Equal(ERoutineExecutionResult.Success, (await HistoryOf(routine.Id))?.RoutineExecutionResult);
        // Locks Commands just as the fake does when adding to it, so the read does not overlap the
        // engine's recording.
        lock (logic.Rest.Commands)
            Assert.Contains(logic.Rest.Commands, c => c.DeviceId == command.DeviceId);
    }

    /// <summary>PUT api/triggers on an HTTP trigger (no licence needed): 015 stores the new name and the trigger still fires its routine.</summary>
    [Fact]
    public async Task RenamedHttpTriggerStillFires()
    {
        logic.Rest.LicenseType = LicenseTypes.NONE;
        var (routine, command) = await HttpRoutine();
        var triggers = logic.Get<ITriggersService>();

        await triggers.UpdateTrigger(new UpdateTriggerRequest { Id = routine.Trigger.Id, TriggerInfo = new HttpTriggerDTO { Name = "Renamed call", Type = ETriggerType.Http } });

        Assert.Equal("Renamed call", Assert.IsType<HttpTrigger>(await triggers.GetById(routine.Trigger.Id)).Name);
        // The trigger is fired by the same id after the rename, so the routine keeps its link to
        // the updated trigger.
        await triggers.ActivateHttpTrigger(routine.Trigger.Id);
        Assert.Equal(ERoutineExecutionResult.Success, (await HistoryOf(routine.Id))?.RoutineExecutionResult);
        lock (logic.Rest.Commands)
            Assert.Contains(logic.Rest.Commands, c => c.DeviceId == command.DeviceId);
    }

    [Fact]
    public async Task FailingRestrictionStopsTheRoutine()
    {
        // A licence is set here because creating states and restrictions is gated.
        logic.Rest.LicenseType = LicenseTypes.YOUVI_DEVELOP;
        // The new state is never switched on, so the check for true fails and the routine stops
        // before its device activity.
        State state = await logic.Get<IStatesService>().CreateState(new CreateStateRequest { Name = "Away", OnText = "on", OffText = "off" });
        Restriction restriction = await logic.Get<IRestrictionsService>().CreateRestriction(new CreateRestrictionRequest
        {
            Name = "Only when away", Operator = EBoolOperator.AND,
            Checks = new List<CheckDTO> { new StateValueCheckDTO { Type = ECheckType.StateValue, StateId = state.Id, CheckValue = true } }
        });
        var (routine, command) = await HttpRoutine(restriction.Id);

        await logic.Get<ITriggersService>().ActivateHttpTrigger(routine.Trigger.Id);

        // The history records RestrictionNotFulfilled, and no command for the routine's device may
        // appear.
        Assert.Equal(ERoutineExecutionResult.RestrictionNotFulfilled, (await HistoryOf(routine.Id))?.RoutineExecutionResult);
        lock (logic.Rest.Commands)
            Assert.DoesNotContain(logic.Rest.Commands, c => c.DeviceId == command.DeviceId);
    }

    [Fact]
    public async Task StateActivityIsLicenceGated()
    {
        logic.Rest.LicenseType = LicenseTypes.YOUVI_UNLIMITED;
        State state = await logic.Get<IStatesService>().CreateState(new CreateStateRequest { Name = "Night", OnText = "on", OffText = "off" });
        var executor = logic.Get<IActivityExecutor<StateActivity>>();

        // The activity is executed directly, not through a routine, and still passes the
        // executor's licence check.
        await new StateActivity(state, true, executor).Execute();
        Assert.True((await logic.Get<IStatesService>().GetById(state.Id)).IsOn);

        logic.Rest.LicenseType = LicenseTypes.NONE;
        // The refused change leaves the state on, as the next line confirms.
        await Assert.ThrowsAsync<LicenseException>(() => new StateActivity(state, false, executor).Execute());
        Assert.True((await logic.Get<IStatesService>().GetById(state.Id)).IsOn);
    }

    /// <summary>
    /// Listens on TriggerFired for this trigger's id only, calls raise, and reports whether the
    /// trigger fired within waitMs. The handler is removed in finally because the service outlives
    /// the test. A false result only means no firing inside the window, so the negative checks pass
    /// a shorter wait.
    /// </summary>
    private async Task<bool> Fires(Trigger trigger, Action raise, int waitMs = 5000)
    {
        var triggers = logic.Get<ITriggersService>();
        var fired = new TaskCompletionSource<bool>();
        EventHandler<Trigger> handler = (_, t) => { if (t.Id == trigger.Id) fired.TrySetResult(true); };
        triggers.TriggerFired += handler;
        try
        {
            raise();
            return await Task.WhenAny(fired.Task, Task.Delay(waitMs)) == fired.Task;
        }
        finally
        {
            triggers.TriggerFired -= handler;
        }
    }

    [Fact]
    public async Task DevicePropertyTriggerFiresOnItsPropertyOnly()
    {
        logic.Rest.LicenseType = LicenseTypes.YOUVI_UNLIMITED;
        // Putting the device into Devices lets the engine fetch it by id through the fake.
        var device = new GALNOTO.Logic.Domain.Model.SmartHome.Devices.Switch { Id = Guid.NewGuid(), Value = new GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values.SwitchValue { IsOn = true } };
        logic.Rest.Devices[device.Id] = device;
        Trigger trigger = await logic.Get<ITriggersService>().CreateTrigger(new CreateTriggerRequest
        {
            TriggerInfo = new GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged.DevicePropertyChangedToDTO
            {
                Name = "Light on", Type = ETriggerType.DevicePropertyValueChangedTo, DeviceId = device.Id,
                PropertyName = "IsOn", PropertyValue = true, ComparisonOperator = EComparisonOperator.EQUAL
            }
        });

        // A change reported for another property must not fire within one second. A change of
        // IsOn, which is on as the trigger's EQUAL true condition asks, must fire.
        Assert.False(await Fires(trigger, () => logic.Rest.RaiseDeviceValueChanged("Other", device), 1000));
        Assert.True(await Fires(trigger, () => logic.Rest.RaiseDeviceValueChanged("IsOn", device)));
    }

    [Fact]
    public async Task KnxTelegramTriggerFiresOnItsTelegram()
    {
        logic.Rest.LicenseType = LicenseTypes.YOUVI_UNLIMITED;
        Trigger trigger = await logic.Get<ITriggersService>().CreateTrigger(new CreateTriggerRequest
        {
            TriggerInfo = new KNXTelegramTriggerDTO { Name = "Bell", Type = ETriggerType.KNXTelegramCommand, DestinationAddress = "1/2/3", Value = "1", DatapointTypeNumber = "1.001" }
        });
        // Builds a telegram carrying payload byte 1 and the given group address, converted by
        // GroupAddressUtil.
        TelegramWebSocketMessage Telegram(string address) => new()
        {
            Message = new GALNOTO.Logic.Service.Model.WebSocket.PayloadModels.TelegramPayload
            {
                Payload = new byte[] { 1 }, // what the REST stand-in encodes
                DestinationAddress = TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(address)
            }
        };

        // Address 1/2/4 differs from the trigger's 1/2/3 and must not fire it; 1/2/3 with the same
        // payload must.
        Assert.False(await Fires(trigger, () => logic.Rest.RaiseTelegram(Telegram("1/2/4")), 1000));
        Assert.True(await Fires(trigger, () => logic.Rest.RaiseTelegram(Telegram("1/2/3"))));
    }

    [Fact]
    public async Task StateValueChangedTriggerFiresOnTheCheckedValue()
    {
        logic.Rest.LicenseType = LicenseTypes.YOUVI_UNLIMITED;
        var states = logic.Get<IStatesService>();
        var triggers = logic.Get<ITriggersService>();
        State state = await states.CreateState(new CreateStateRequest { Name = "Alarm", OnText = "on", OffText = "off" });
        Trigger trigger = await triggers.CreateTrigger(new CreateTriggerRequest
        {
            TriggerInfo = new StateValueChangedDTO { Name = "Alarm on", Type = ETriggerType.StateValueChanged, StateId = state.Id, CheckValue = true }
        });
        // The same pattern as Fires, written inline because the raising step, ChangeState, is
        // awaited.
        var fired = new TaskCompletionSource<Trigger>();
        EventHandler<Trigger> handler = (_, t) => { if (t.Id == trigger.Id) fired.TrySetResult(t); };
        triggers.TriggerFired += handler;
        try
        {
            await states.ChangeState(new ChangeStateValueRequest { StateId = state.Id, IsOn = true });
            // Assert.Same checks that the fired task won the race against the five-second delay.
            Assert.Same(fired.Task, await Task.WhenAny(fired.Task, Task.Delay(5000)));
        }
        finally
        {
            triggers.TriggerFired -= handler;
        }
    }
}

/// <summary>
/// Rules of the domain: timer next-run times, restriction operators, checks, trigger matching, sun times.
/// </summary>
public class LogicRulesTests
{
    private static readonly DateTime Wednesday = new(2025, 1, 8, 12, 0, 0); // a Wednesday, noon

    [Fact]
    public async Task TimerTriggerFiresAtItsTime()
    {
        // A real timer two seconds ahead. The test waits up to ten seconds for Fired and
        // deactivates the trigger in finally so its timer does not outlive the test.
        var trigger = new DateTimeTrigger(1, "soon", DateTime.Now.AddSeconds(2));
        var fired = new TaskCompletionSource<bool>();
        trigger.Fired += (_, _) => fired.TrySetResult(true);
        trigger.Activate();
        try
        {
            Assert.Same(fired.Task, await Task.WhenAny(fired.Task, Task.Delay(10000)));
        }
        finally
        {
            trigger.Deactivate();
        }
    }

    [Fact]
    public void DailyTriggerTakesTheNextChosenDay()
    {
        // Only the time of day of the DateTime argument is kept, at 07:30 on the chosen days. From
        // noon on the Wednesday, 07:30 has passed, so the next run is Friday of the same week.
        // From midnight of the Wednesday it is 07:30 that same day, and with no days chosen there
        // is no next run.
        var trigger = new DailyTrigger(1, "d", new DateTime(2000, 1, 1, 7, 30, 0), new[] { DayOfWeek.Wednesday, DayOfWeek.Friday });
        Assert.Equal(new DateTime(2025, 1, 10, 7, 30, 0), trigger.GetNextRunTime(Wednesday)); // 07:30 today is over
        Assert.Equal(new DateTime(2025, 1, 8, 7, 30, 0), trigger.GetNextRunTime(Wednesday.Date));
        Assert.Null(new DailyTrigger(1, "none", DateTime.Now, Array.Empty<DayOfWeek>()).GetNextRunTime(Wednesday));
    }

    [Fact]
    public void MonthlyTriggerSkipsMonthsWithoutTheDay()
    {
        // Day 31 at 06:00: from the Wednesday in January, the next run is the 31st of that month.
        // From the first of February, a month without a 31st, it moves on to the 31st of March.
        var trigger = new MonthlyTrigger(1, "m", new DateTime(2000, 1, 1, 6, 0, 0), 31);
        Assert.Equal(new DateTime(2025, 1, 31, 6, 0, 0), trigger.GetNextRunTime(Wednesday));
        Assert.Equal(new DateTime(2025, 3, 31, 6, 0, 0), trigger.GetNextRunTime(new DateTime(2025, 2, 1)));
    }

    [Fact]
    public void YearlyTriggerWaitsForNextYearOnceItsDayPassed()
    {
        // Month 1, day 5 at 08:00: that day lies before the fixture Wednesday, so the next run is
        // a year later. A trigger for February 29 waits for the next leap year.
        var trigger = new YearlyTrigger(1, "y", new DateTime(2000, 1, 1, 8, 0, 0), 1, 5);
        Assert.Equal(new DateTime(2026, 1, 5, 8, 0, 0), trigger.GetNextRunTime(Wednesday)); // 2025-01-05 is over
        Assert.Equal(new DateTime(2028, 2, 29, 8, 0, 0), new YearlyTrigger(1, "leap", trigger.Time, 2, 29).GetNextRunTime(Wednesday));
    }

    [Fact]
    public void IntervalAndDateTimeTriggersCountFromTheirStart()
    {
        // Runs every 15 minutes from the Wednesday noon start. Asked before the start, the next
        // run is the start itself. At 31 minutes past, it is the next multiple, 45 minutes. At the
        // start itself it is 15 minutes later.
        var interval = new TimeIntervalTrigger(1, "i", Wednesday, TimeSpan.FromMinutes(15));
        Assert.Equal(Wednesday, interval.GetNextRunTime(Wednesday.AddHours(-1)));
        Assert.Equal(Wednesday.AddMinutes(45), interval.GetNextRunTime(Wednesday.AddMinutes(31)));
        Assert.Equal(Wednesday.AddMinutes(15), interval.GetNextRunTime(Wednesday)); // a run just done is not repeated

        // A one-off trigger returns its time when asked before it, and has no next run from that
        // time on.
        var once = new DateTimeTrigger(1, "o", Wednesday);
        Assert.Equal(Wednesday, once.GetNextRunTime(Wednesday.AddMinutes(-5)));
        Assert.Null(once.GetNextRunTime(Wednesday));
    }

    /// <summary>
    /// A check with a fixed result; the check type only satisfies the base constructor.
    /// </summary>
    private sealed class FixedCheck(bool result) : Check(ECheckType.StateValue)
    {
        public override Task<bool> IsPassing() => Task.FromResult(result);
    }

    [Theory]
    [InlineData(EBoolOperator.AND, true, false, false)]
    [InlineData(EBoolOperator.AND, true, true, true)]
    [InlineData(EBoolOperator.OR, false, true, true)]
    [InlineData(EBoolOperator.OR, false, false, false)]
    public async Task RestrictionCombinesItsChecks(EBoolOperator op, bool first, bool second, bool expected)
    {
        // The theory rows show that AND passes only when both checks pass, and OR passes when
        // either does. A RestrictionReferenceCheck over the restriction gives the same result.
        var restriction = new Restriction(1, "r", op, new Check[] { new FixedCheck(first), new FixedCheck(second) });
        Assert.Equal(expected, await restriction.IsPassing());
        Assert.Equal(expected, await new RestrictionReferenceCheck(restriction).IsPassing());
    }

    [Fact]
    public async Task TimeRangeCheckRunsOverMidnight()
    {
        // Uses the real clock: the first range spans a minute either side of now and contains it,
        // and the second starts a minute ahead and does not.
        TimeSpan now = DateTime.Now.TimeOfDay;
        Assert.True(await new TimeRangeCheck(now - TimeSpan.FromMinutes(1), now + TimeSpan.FromMinutes(1), false).IsPassing());
        Assert.False(await new TimeRangeCheck(now + TimeSpan.FromMinutes(1), now + TimeSpan.FromMinutes(2), false).IsPassing());
        // Start after end: the range is the rest of the day and the start of the next.
        Assert.True(await new TimeRangeCheck(now - TimeSpan.FromMinutes(1), now - TimeSpan.FromMinutes(2), false).IsPassing() || now < TimeSpan.FromMinutes(2));
    }

    [Fact]
    public void StateValueCheckComparesTheState()
    {
        var state = new State(1, "s") { IsOn = false };
        // The test stays synchronous and blocks on Result for each check.
        Assert.True(new StateValueCheck(state, false).IsPassing().Result);
        Assert.False(new StateValueCheck(state, true).IsPassing().Result);
    }

    [Fact]
    public void KnxTelegramTriggerMatchesAddressAndPayload()
    {
        // The last argument is the payload to match: CheckMatchingTrigger returns true only when
        // both the payload and the address equal the trigger's.
        var trigger = new KNXTelegramTrigger(1, "k", "1/2/3", "1", "1.001", new byte[] { 0x81 });
        Assert.True(trigger.CheckMatchingTrigger(new byte[] { 0x81 }, "1/2/3"));
        Assert.False(trigger.CheckMatchingTrigger(new byte[] { 0x80 }, "1/2/3"));
        Assert.False(trigger.CheckMatchingTrigger(new byte[] { 0x81 }, "1/2/4"));
    }

    [Fact]
    public void HubDeviceMessageReadsTheDeviceAsItsClass()
    {
        // The device's DeviceType field selects the class it is read as, here Switch, with its
        // Value read into that class's value type.
        string json = "{\"NameSpace\":\"shl_deviceValueChanged\",\"Message\":{\"DeviceAction\":\"PropertyUpdated\",\"UpdatedProperty\":\"IsOn\"," +
                      "\"Device\":{\"DeviceType\":\"Switch\",\"Name\":\"Lamp\",\"Value\":{\"IsOn\":true}}}}";
        var message = Newtonsoft.Json.JsonConvert.DeserializeObject<SmartHomeWebSocketMessage>(json);
        var device = Assert.IsType<GALNOTO.Logic.Domain.Model.SmartHome.Devices.Switch>(message.Message.Device);
        Assert.True(device.Value.IsOn);
        // An unrecognized DeviceType yields UnknownDevice rather than an exception.
        Assert.IsType<GALNOTO.Logic.Domain.Model.SmartHome.Devices.UnknownDevice>(
            Newtonsoft.Json.JsonConvert.DeserializeObject<GALNOTO.Logic.Domain.Model.SmartHome.Devices.SmartHomeDevice>("{\"DeviceType\":\"Hologram\"}"));
    }

    [Fact]
    public void SunTriggersWaitForTheNextSunEvent()
    {
        var sunrise = new GALNOTO.Logic.Domain.Model.Triggers.Astro.SunriseTrigger(1, "rise", 13.405, 52.52);
        var sunset = new GALNOTO.Logic.Domain.Model.Triggers.Astro.SunsetTrigger(2, "set", 13.405, 52.52);
        // The next sun events must lie between now and 25 hours ahead, which covers one full day
        // plus slack, whatever the time of day the test runs.
        Assert.InRange(sunrise.NextSunriseTime, DateTime.UtcNow, DateTime.UtcNow.AddHours(25));
        Assert.InRange(sunset.NextSunsetTime, DateTime.UtcNow, DateTime.UtcNow.AddHours(25));
    }

    [Fact]
    public void SunTimesFollowTheLocation()
    {
        // Berlin on the summer solstice: sunrise about 02:43 UTC, sunset about 19:33 UTC.
        var times = new SolarTimes(new DateTime(2024, 6, 21), new Angle(52.52), new Angle(13.405));
        // The bounds lie five minutes either side of the times given above, and each sun time is
        // converted with ToUniversalTime before the comparison.
        Assert.InRange(times.Sunrise.ToUniversalTime(), new DateTime(2024, 6, 21, 2, 38, 0), new DateTime(2024, 6, 21, 2, 48, 0));
        Assert.InRange(times.Sunset.ToUniversalTime(), new DateTime(2024, 6, 21, 19, 28, 0), new DateTime(2024, 6, 21, 19, 38, 0));
    }
}
