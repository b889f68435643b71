/*
 * Exercises create, read, update and delete for labels, states, actions, restrictions, triggers
 * and routines through the services the fixture resolves, all on its shared test database. Licence
 * gating is driven by setting LicenseType on the fixture's REST fake before the calls, because the
 * services' licence checks read it. Each test sets the type itself because the fixture is shared
 * by the whole collection. Ids are taken from the created entities, so the tests do not depend on
 * rows that other tests leave behind.
 */
using Xunit;
using System.Drawing;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Actions;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.Checks;
using GALNOTO.Logic.Service.Model.Labels;
using GALNOTO.Logic.Service.Model.License;
using GALNOTO.Logic.Service.Model.Restrictions;
using GALNOTO.Logic.Service.Model.Routines;
using GALNOTO.Logic.Service.Model.States;
using GALNOTO.Logic.Service.Model.Triggers;
using GALNOTO.Logic.Service.Model.Triggers.Timers;

namespace Backend.Tests.P017;

/// <summary>
/// The jobs behind the CRUD routes, through the services the controllers call, on the test database.
/// </summary>
[Collection(LogicCollection.Name)]
public class LogicCrudTests(LogicFixture logic)
{
    /// <summary>
    /// Builds a state activity that switches the given state id on; it is used where only the
    /// activity kind matters.
    /// </summary>
    private static StateActivityDTO StateActivity(int stateId) => new() { Type = EActivityType.State, StateId = stateId, IsOn = true };

    [Fact]
    public async Task LabelsCrud()
    {
        var labels = logic.Get<ILabelsService>();
        Label label = await labels.CreateLabel(new CreateLabelRequest { Name = "Garden", Color = Color.Green });
        await labels.UpdateLabel(new UpdateLabelRequest { Id = label.Id, Name = "Garden 2", Color = Color.Blue });
        // Reading back after the update shows the change was stored, not just accepted.
        Assert.Equal("Garden 2", (await labels.GetById(label.Id)).Name);
        await labels.DeleteLabel(label.Id);
        Assert.DoesNotContain(await labels.GetAll(), l => l.Id == label.Id);
    }

    [Fact]
    public async Task StatesAreLicenceGatedWhileReadsAndDeletesRun()
    {
        var states = logic.Get<IStatesService>();
        logic.Rest.LicenseType = LicenseTypes.NONE;
        // Without a licence, creating a state throws LicenseException.
        await Assert.ThrowsAsync<LicenseException>(() => states.CreateState(new CreateStateRequest { Name = "Holiday", OnText = "on", OffText = "off" }));

        logic.Rest.LicenseType = LicenseTypes.YOUVI_UNLIMITED;
        State state = await states.CreateState(new CreateStateRequest { Name = "Holiday", OnText = "on", OffText = "off" });
        // With the unlimited licence the state can be created and switched on, and the change is
        // read back.
        await states.ChangeState(new ChangeStateValueRequest { StateId = state.Id, IsOn = true });
        Assert.True((await states.GetById(state.Id)).IsOn);

        logic.Rest.LicenseType = LicenseTypes.NONE;
        // Back without a licence, changing the state is refused, yet reading and deleting it still
        // work.
        await Assert.ThrowsAsync<LicenseException>(() => states.ChangeState(new ChangeStateValueRequest { StateId = state.Id, IsOn = false }));
        Assert.Contains(await states.GetAll(), s => s.Id == state.Id);
        await states.DeleteState(state.Id);
        // A deleted state makes GetById throw EntityNotFoundException rather than return null.
        await Assert.ThrowsAsync<EntityNotFoundException>(() => states.GetById(state.Id));
    }

    [Fact]
    public async Task DeviceActionsRunWithoutLicenceOtherActivitiesAreRefused()
    {
        var actions = logic.Get<IActionsService>();
        logic.Rest.LicenseType = LicenseTypes.NONE;
        // A device activity with a fresh device id is stored without a licence, so the device does
        // not need to exist when the action is created.
        var command = new SmartHomeCommand { DeviceId = Guid.NewGuid(), Action = ESmartHomeDeviceAction.On, Parameter = "" };
        RoutineAction action = await actions.CreateAction(new CreateActionRequest
        {
            Name = "Light on",
            Activities = new List<ActivityDTO> { new DeviceActivityDTO { Type = EActivityType.SmartHome, Command = command } }
        });
        Assert.Single((await actions.GetById(action.Id)).Activities);

        // An action holding a state activity is refused under the same licence, so the gate
        // depends on the activity kinds in the action.
        await Assert.ThrowsAsync<LicenseException>(() => actions.CreateAction(new CreateActionRequest
        {
            Name = "Mail", Activities = new List<ActivityDTO> { StateActivity(1) }
        }));
        await actions.DeleteAction(action.Id);
        await Assert.ThrowsAsync<EntityNotFoundException>(() => actions.GetById(action.Id));
    }

    [Fact]
    public async Task RestrictionsAndTimerTriggersAreLicenceGatedHttpTriggersAreNot()
    {
        logic.Rest.LicenseType = LicenseTypes.NONE;
        // A restriction with a time-range check from 18:00 to 23:00 is refused without a licence.
        await Assert.ThrowsAsync<LicenseException>(() => logic.Get<IRestrictionsService>().CreateRestriction(new CreateRestrictionRequest
        {
            Name = "Evening", Operator = EBoolOperator.AND,
            Checks = new List<CheckDTO> { new TimeRangeCheckDTO { Type = GALNOTO.Logic.Domain.Model.Checks.ECheckType.TimeRange, StartOfRange = TimeSpan.FromHours(18), EndOfRange = TimeSpan.FromHours(23) } }
        }));

        var triggers = logic.Get<ITriggersService>();
        // A date-time timer trigger is refused as well.
        await Assert.ThrowsAsync<LicenseException>(() => triggers.CreateTrigger(new CreateTriggerRequest
        {
            TriggerInfo = new DateTimeTriggerDTO { Name = "Once", Type = ETriggerType.DateTimeTimer, Time = DateTime.Now.AddDays(1) }
        }));

        // HTTP triggers need no licence and come back from GetById as HttpTrigger.
        Trigger http = await triggers.CreateTrigger(new CreateTriggerRequest { TriggerInfo = new HttpTriggerDTO { Name = "Door", Type = ETriggerType.Http } });
        Assert.IsType<HttpTrigger>(await triggers.GetById(http.Id));
        await triggers.DeleteTrigger(http.Id);
        await Assert.ThrowsAsync<EntityNotFoundException>(() => triggers.GetById(http.Id));
    }

    [Fact]
    public async Task RoutinesCrud()
    {
        logic.Rest.LicenseType = LicenseTypes.NONE;
        var routines = logic.Get<IRoutinesService>();
        // Under the NONE licence, both an HTTP trigger and an action with no activities are
        // allowed, so the routine joining them can be created.
        Trigger trigger = await logic.Get<ITriggersService>().CreateTrigger(new CreateTriggerRequest { TriggerInfo = new HttpTriggerDTO { Name = "Button", Type = ETriggerType.Http } });
        RoutineAction action = await logic.Get<IActionsService>().CreateAction(new CreateActionRequest { Name = "Nothing", Activities = new List<ActivityDTO>() });

        Routine routine = await routines.CreateRoutine(new CreateRoutineRequest { Name = "R", TriggerId = trigger.Id, ActionId = action.Id });
        // The update passes the trigger and action ids again, together with the new name and
        // Enabled false, and both changes are read back below.
        await routines.UpdateRoutine(new UpdateRoutineRequest { Id = routine.Id, Name = "R2", TriggerId = trigger.Id, ActionId = action.Id, Enabled = false });
        Routine loaded = await routines.GetById(routine.Id);
        Assert.Equal("R2", loaded.Name);
        Assert.False(loaded.Enabled);
        await routines.DeleteRoutine(routine.Id);
        Assert.DoesNotContain(await routines.GetAll(), r => r.Id == routine.Id);
    }
}
