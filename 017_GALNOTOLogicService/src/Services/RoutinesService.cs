/*
 * Runs stored routines when their trigger fires and keeps routines in step with the device list,
 * besides offering create, read, update, delete and history queries. Construction first asks the
 * provider to check routines against all fetched devices, then subscribes to trigger-fired and
 * device-removed events. A fired trigger loads its routines and runs them concurrently: each
 * enabled one checks its optional restriction, executes its action and saves one history item.
 * Create and update resolve the trigger, optional restriction and action by ID through their
 * services before handing the assembled routine to the provider.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Routines;
using GALNOTO.Logic.DAL.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using System;

namespace GALNOTO.Logic.Service.Services
{
    internal class RoutinesService : IRoutinesService
    {
        private static readonly LogManagerFactory _Log = LogManager.GetLogger<RoutinesService>();

        private readonly ITriggersService _triggerService;
        private readonly IRestrictionsService _restrictionsService;
        private readonly IActionsService _actionsService;
        private readonly IRoutinesProvider _routinesProvider;
        private readonly IYouviRestService _youviRestService;

        public RoutinesService(
            ITriggersService triggersService,
            IRestrictionsService restrictionsService,
            IActionsService actionsService,
            IRoutinesProvider routinesProvider,
            IYouviRestService youviRestService)
        {
            _triggerService = triggersService;

            _restrictionsService = restrictionsService;
            _actionsService = actionsService;

            _routinesProvider = routinesProvider;

            _youviRestService = youviRestService;
            // Blocks on both the device fetch and the provider check, so the constructor returns
            // only after they finish; an exception from either leaves the constructor before any
            // event handler is attached.
            routinesProvider
                .CheckAndDisableRoutinesWithDeletedDevices(youviRestService.FetchAllDevices().GetAwaiter().GetResult())
                .GetAwaiter().GetResult();
            // Subscribing after the check means handlers only see events once stored routines have
            // been compared with the current devices.
            _triggerService.TriggerFired += TriggersService_TriggerFired;
            _youviRestService.DeviceRemoved += YouviRestService_DeviceRemoved;
        }

        private void TriggersService_TriggerFired(object sender, Trigger trigger)
        {
            // The returned task is not awaited, so the event raiser continues at once;
            // HandleTriggerFired catches its own exceptions, so failures appear only in the log.
            HandleTriggerFired(trigger).ConfigureAwait(false);
        }

        private void YouviRestService_DeviceRemoved(object sender, SmartHomeDevice device)
        {
            HandleDeviceRemoved(device).ConfigureAwait(false);
        }

        private async Task HandleTriggerFired(Trigger trigger)
        {
            try
            {
                _Log.Info($"Trigger with ID {trigger.Id} ({trigger.Name}) fired");

                // Get related routines and run them
                IEnumerable<Routine> routinesToExecute = await _routinesProvider.LoadRoutines(trigger);

                // WhenAll completes once every routine finishes, and an exception escaping any of
                // them lands in the catch below, logged once for the trigger.
                await Task.WhenAll(routinesToExecute.Select(ExecuteRoutine));
            }
            catch (Exception ex)
            {
                _Log.Warn(
                    $"Exception while processing fired trigger (ID {trigger.Id}, Name {trigger.Name}, Type {trigger.Type}) of routines!",
                    ex);
            }
        }

        private async Task ExecuteRoutine(Routine routine)
        {
            // Disabled routines are skipped entirely and leave no history item.
            if (routine.Enabled)
            {
                // Starts as Failed with ID 0 and the current UTC time, so if anything throws
                // before the result is set the saved record still reads Failed.
                RoutineHistoryItem routineHistoryItem =
                    new RoutineHistoryItem(0, routine.Id, ERoutineExecutionResult.Failed, DateTime.UtcNow);

                // The finally saves one history item per enabled run, whatever the outcome; if
                // saving itself throws, the exception reaches the catch in HandleTriggerFired.
                try
                {
                    try
                    {
                        //Try-catch for not blocking the following operation if there is a connecting error with database.
                        _Log.Info($"Routine {routine} fired, checking restrictions");
                        bool conditionMet;
                        if (routine.Restriction == null)
                        {
                            conditionMet = true; // No restriction specified means: always execute the action
                        }
                        else
                        {
                            // The restriction is awaited before the action, and the action runs
                            // only if this yields true.
                            conditionMet = await routine.Restriction.IsPassing();
                        }

                        if (conditionMet)
                        {
                            await routine.Action.Execute();
                            // Set only after the action completes, so an exception from Execute
                            // leaves the result Failed.
                            routineHistoryItem.RoutineExecutionResult = ERoutineExecutionResult.Success;
                        }
                        else
                        {
                            _Log.Info("Restriction condition not fulfilled");
                            routineHistoryItem.RoutineExecutionResult = ERoutineExecutionResult.RestrictionNotFulfilled;
                        }

                    }
                    catch (Exception ex)
                    {
                        _Log.Warn("Exception while processing fired trigger of routine!", ex);
                        routineHistoryItem.RoutineExecutionResult = ERoutineExecutionResult.Failed;
                    }
                }
                finally
                {
                    await _routinesProvider.SaveRoutineHistoryItem(routineHistoryItem);
                }
            }
        }

        public async Task<ICollection<Routine>> GetAll()
        {
            return await _routinesProvider.LoadRoutines();
        }

        public async Task<Routine?> GetById(int id)
        {
            // Returns the provider's result unchanged; null means no routine with that ID was
            // loaded.
            var routine = await _routinesProvider.LoadRoutine(id);
            if (routine is not null)
            {
                return routine;
            }
            else
            {
                return null;
            }
        }

        public async Task<Routine> CreateRoutine(CreateRoutineRequest request)
        {
            // Each referenced entity is loaded through its own service. A null RestrictionId
            // leaves the routine unrestricted, which ExecuteRoutine treats as always passing.
            var trigger = await _triggerService.GetById(request.TriggerId);
            Restriction? restriction = request.RestrictionId == null
                ? null
                : await _restrictionsService.GetById(request.RestrictionId.Value);

            var action = await _actionsService.GetById(request.ActionId);
            // Passes 0 as the ID, leaves Enabled at the Routine default and returns whatever the
            // provider gives back from saving.
            var routine = new Routine(0, request.Name, trigger, restriction, action);
            return await _routinesProvider.SaveRoutine(routine);
        }

        public async Task<Routine> UpdateRoutine(UpdateRoutineRequest request)
        {
            var trigger = await _triggerService.GetById(request.TriggerId);
            Restriction? restriction = request.RestrictionId == null
                ? null
                : await _restrictionsService.GetById(request.RestrictionId.Value);
            var action = await _actionsService.GetById(request.ActionId);
            // Unlike creation, update carries the caller's ID and takes Enabled from the request,
            // so the request alone decides whether the routine runs on its next trigger.
            var routine = new Routine(request.Id, request.Name, trigger, restriction, action)
            {
                Enabled = request.Enabled
            };
            return await _routinesProvider.UpdateRoutine(routine);
        }

        public async Task<Routine> DeleteRoutine(int id)
        {
            return await _routinesProvider.DeleteRoutine(id);
        }

        public async Task<ICollection<RoutineHistoryItem>> GetRoutineHistories(int items, int offset)
        {
            return await _routinesProvider.LoadRoutineHistories(items, offset);
        }

        private async Task HandleDeviceRemoved(SmartHomeDevice device)
        {
            try
            {
                // Errors are logged and swallowed because this runs from an event handler whose
                // task is not awaited.
                await _routinesProvider.DisableRoutineAfterRoutineDeviceIsRemoved(device);
            }
            catch (Exception e)
            {
                _Log.Warn($"Failed to disable Routine with the removed device (id: {device.Id})!", e);
            }
        }
    }
}
