/*
 * Deletes stored routines, triggers, restrictions and actions that reference custom-button
 * devices, and does so once per installation. The device list is fetched first, and its
 * custom-button ids are passed to four cleanup steps in a fixed order: routines, triggers,
 * restrictions, actions. Each step catches and logs its own exceptions, so one failing step does
 * not stop the next. A marker file written after the steps prevents the cleanup from running
 * again.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Checks;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Service.Interfaces;

namespace GALNOTO.Logic.Service.Services
{
    public class MigrationService : IMigrationService
    {
        /// <summary>
        /// One static logger is shared by all instances, and each cleanup step logs failures under
        /// its own message text.
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<MigrationService>();

        private readonly ITriggersService _triggersService;
        private readonly IRestrictionsService _restrictionsService;
        private readonly IActionsService _actionsService;
        private readonly IRoutinesService _routinesService;
        private readonly IYouviRestService _youviRestService;

        public MigrationService(ITriggersService triggersService, IRestrictionsService restrictionsService, IActionsService actionsService, IRoutinesService routinesService, IYouviRestService youviRestService)
        {
            _triggersService = triggersService;
            _restrictionsService = restrictionsService;
            _actionsService = actionsService;
            _routinesService = routinesService;
            _youviRestService = youviRestService;
        }

        /// <summary>
        /// Entry point for all migrations, which currently consists of the single push-button
        /// cleanup.
        /// </summary>
        public async Task Migrate()
        {
            await MigratedPushButtonFromVersion4_3_11();
        }

        private async Task MigratedPushButtonFromVersion4_3_11()
        {
            // The marker file's existence is the only record that the cleanup already ran, so
            // deleting it makes the next call run the cleanup again.
            if (!File.Exists(Constants.PushButtonsRemovalFile))
            {
                // The ids are fetched once and shared by all four steps; if this fetch throws,
                // nothing is deleted, the marker is not written and the exception reaches the
                // caller.
                var customButtonIds = await GetCustomButtonIds();

                await RemoveOldPushButtonRoutines(customButtonIds);

                await RemoveOldPushButtonTriggers(customButtonIds);

                await RemoveOldPushButtonRestrictions(customButtonIds);

                await RemoveOldPushButtonActions(customButtonIds);

                // The marker is created even when a step logged an error, because every step
                // swallows its exceptions; Dispose releases the file handle that File.Create
                // returns.
                File.Create(Constants.PushButtonsRemovalFile).Dispose();
            }
        }

        private async Task<List<Guid>> GetCustomButtonIds()
        {
            // Only devices whose type is CustomButton are kept, and just their ids are returned;
            // an empty list makes every step delete nothing.
            return (await _youviRestService.FetchAllDevices()).Where(d => d.DeviceType == Domain.Model.SmartHome.Devices.EDeviceType.CustomButton).Select(cs => cs.Id).ToList();
        }

        private async Task RemoveOldPushButtonRoutines(List<Guid> customButtonIds)
        {
            try
            {
                var routines = await _routinesService.GetAll();

                // A set is used because one routine can pass several of the tests below; a routine
                // whose trigger and restriction both watch the same button is added twice but
                // deleted once.
                var routinesToBeRemoved = new HashSet<Domain.Model.Routine>();

                foreach (var routine in routines)
                {
                    // A routine matches if any of its device activities, its device-value trigger
                    // or any of its device-value checks targets a custom button.
                    if (routine.Action.Activities.OfType<DeviceActivity>().Any(da => customButtonIds.Contains(da.Command.DeviceId)))
                    {
                        routinesToBeRemoved.Add(routine);
                    }

                    if (routine.Trigger is DeviceValueChangedTrigger deviceValueChanged)
                    {
                        if (customButtonIds.Contains(deviceValueChanged.DeviceId))
                        {
                            routinesToBeRemoved.Add(routine);
                        }
                    }

                    // The restriction may be null, so it is tested before its checks are read; the
                    // trigger pattern needs no such test because a type pattern fails on null.
                    if (routine.Restriction != null)
                    {
                        if (routine.Restriction.Checks.OfType<DeviceValueCheck>().Any(c => customButtonIds.Contains(c.DeviceId)))
                        {
                            routinesToBeRemoved.Add(routine);
                        }
                    }
                }

                // Deletion starts only after every routine has been examined; if one delete
                // throws, the remaining routines in the set are skipped and the error is logged.
                foreach (var routine in routinesToBeRemoved)
                {
                    await _routinesService.DeleteRoutine(routine.Id);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Migration: RemoveOldPushButtonRoutines", ex);
            }
        }

        private async Task RemoveOldPushButtonTriggers(List<Guid> customButtonIds)
        {
            try
            {
                var triggers = await _triggersService.GetAll();

                var triggersToBeRemoved = new HashSet<Trigger>();

                foreach (var trigger in triggers)
                {
                    // Only device-value-changed triggers carry a device id here, so other trigger
                    // types are never removed.
                    if (trigger is DeviceValueChangedTrigger deviceValueChanged)
                    {
                        if (customButtonIds.Contains(deviceValueChanged.DeviceId))
                        {
                            triggersToBeRemoved.Add(trigger);
                        }
                    }
                }

                foreach (var trigger in triggersToBeRemoved)
                {
                    await _triggersService.DeleteTrigger(trigger.Id);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Migration: RemoveOldPushButtonTriggers", ex);
            }
        }

        private async Task RemoveOldPushButtonRestrictions(List<Guid> customButtonIds)
        {
            try
            {
                var restrictions = await _restrictionsService.GetAll();

                var restrictionsToBeRemoved = new HashSet<Domain.Model.Restriction>();

                foreach (var restriction in restrictions)
                {
                    if (restriction.Checks.OfType<DeviceValueCheck>().Any(c => customButtonIds.Contains(c.DeviceId)))
                    {
                        restrictionsToBeRemoved.Add(restriction);
                    }
                }

                foreach (var restriction in restrictionsToBeRemoved)
                {
                    // Removal goes through RemoveRestriction so that entities blocking the delete
                    // are cleared first.
                    await RemoveRestriction(restriction.Id);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Migration: RemoveOldPushButtonRestrictions", ex);
            }
        }

        /// <summary>
        /// Deletes a restriction and, if it is reported as in use, first deletes each listed user
        /// recursively. For example, if deleting 5 reports [7], restriction 7 is removed (with its
        /// own users) and then 5 is deleted again.
        /// </summary>
        private async Task RemoveRestriction(int restrictionId)
        {
            try
            {
                await _restrictionsService.DeleteRestriction(restrictionId);
            }
            catch (EntityInUseException ex)
            {
                foreach (var usedByEntityId in ex.UsedByEntityIds)
                {
                    await RemoveRestriction(usedByEntityId);
                }

                // The second attempt is not guarded, so a failure here propagates to the calling
                // step, which logs it.
                await _restrictionsService.DeleteRestriction(restrictionId);
            }
        }

        private async Task RemoveOldPushButtonActions(List<Guid> customButtonIds)
        {
            try
            {
                var actionsToBeRemoved = new HashSet<Domain.Model.RoutineAction>();

                var actions = await _actionsService.GetAll();

                foreach (var action in actions)
                {
                    // Uses the same activity test as the routine check, applied to stand-alone
                    // actions.
                    if (action.Activities.OfType<DeviceActivity>().Any(da => customButtonIds.Contains(da.Command.DeviceId)))
                    {
                        actionsToBeRemoved.Add(action);
                    }
                }

                foreach (var action in actionsToBeRemoved)
                {
                    await RemoveAction(action.Id);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Migration: RemoveOldPushButtonActions", ex);
            }
        }

        /// <summary>
        /// Mirrors RemoveRestriction: the ids from EntityInUseException are removed as actions
        /// before deleting this action again.
        /// </summary>
        private async Task RemoveAction(int actionId)
        {
            try
            {
                await _actionsService.DeleteAction(actionId);
            }
            catch (EntityInUseException ex)
            {
                foreach (var usedByEntityId in ex.UsedByEntityIds)
                {
                    await RemoveAction(usedByEntityId);
                }

                await _actionsService.DeleteAction(actionId);
            }
        }
    }
}
