/*
 * Loads and stores smart-home routines and their run history through an Entity Framework context,
 * and disables routines whose trigger, action or restriction refers to a removed device. Each
 * public method opens its own short-lived context. Domain routines are built by InitializeRoutine,
 * which asks the injected trigger, action and restriction providers for the linked parts by id.
 * Some lookups run as raw SQL on a separate MySQL connection through ExecuteQuery, and their rows
 * are matched in memory against id lists scoped to the current project. Both device-cleanup
 * methods end in DisableRoutines, and creating an instance first purges old history.
 */
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.DAL.Helpers;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.Triggers;

namespace GALNOTO.Logic.DAL.Providers
{
    public class RoutinesProvider : IRoutinesProvider
    {
        private static readonly LogManagerFactory Log = LogManager.GetLogger<RoutinesProvider>();

        /// <summary>
        /// Used only by InitializeRoutine to turn stored ids into full trigger, action and
        /// restriction objects.
        /// </summary>
        private readonly IActionsProvider actionsProvider;
        private readonly IRestrictionsProvider restrictionsProvider;
        private readonly ITriggersProvider triggersProvider;

        /// <summary>
        /// Deletes history rows whose Time is more than 30 days before the database server's own
        /// clock, not the application's clock.
        /// </summary>
        private const string RemoveRoutinesHistoryDataScript = @"
                DELETE FROM RoutineHistoryItem
                WHERE 
                Time < DATE_SUB(NOW(), INTERVAL 30 DAY);
            ";

        private const string GetDeviceActivitiesScript = @"
                SELECT ActivityId FROM galnoto_logic.smarthomecommand
                WHERE DeviceId = @deviceId
            ";

        /// <summary>
        /// Unfiltered: every activity with its owning action, narrowed in memory by the callers.
        /// </summary>
        private const string GetActivitiesScript = @"
                SELECT Id, ActionId FROM galnoto_logic.activity
            ";

        /// <summary>
        /// Condition ids of device value checks on one device; these are compared against
        /// restriction ids.
        /// </summary>
        private const string GetDeviceValueChecksScript = @"
                SELECT ConditionId FROM galnoto_logic.devicevaluecheck
                WHERE DeviceId = @deviceId
            ";

        /// <summary>
        /// Unfiltered on purpose: callers keep only rows whose DeviceId is missing from the list of
        /// devices that still exist.
        /// </summary>
        private const string GetValueChecksScript = @"
                SELECT ConditionId, DeviceId FROM galnoto_logic.devicevaluecheck
            ";

        private const string GetSmartHomeCommandsScript = @"
                 SELECT DeviceId, ActivityId FROM galnoto_logic.smarthomecommand
            ";

        public RoutinesProvider(IActionsProvider actionsProvider, IRestrictionsProvider restrictionsProvider, ITriggersProvider triggersProvider)
        {
            this.actionsProvider = actionsProvider;
            this.restrictionsProvider = restrictionsProvider;
            this.triggersProvider = triggersProvider;

            // Runs synchronously, so every construction waits on one database round trip; a
            // failure is only logged and construction still succeeds.
            RemoveOldRoutinesHistoryData();
        }

        private void RemoveOldRoutinesHistoryData()
        {
            ExecuteRemoveRoutinesHistoryDataScript(RemoveRoutinesHistoryDataScript);
        }

        /// <summary>
        /// Throws EntityNotFoundException for an unknown id; errors from the sub-providers
        /// propagate unchanged.
        /// </summary>
        public async Task<Routine> LoadRoutine(int id)
        {
            using (var dbContext = new YouviLogicDbContext())
            {
                DAL.Model.Routine routine = await LoadRoutineEntity(id, dbContext);

                return await InitializeRoutine(routine);
            }
        }

        public async Task<ICollection<Routine>> LoadRoutines()
        {
            ICollection<Routine> routines = new List<Routine>();

            using (var dbContext = new YouviLogicDbContext())
            {
                // Only routines of the project flagged IsCurrent are returned; if several are
                // flagged, FirstOrDefault picks one.
                DAL.Model.Project project = await dbContext.Projects.FirstOrDefaultAsync(project => project.IsCurrent);
                var routinesInCurrentProject = await dbContext.Routines
                    .Where( r => r.Project.Id == project.Id ).ToListAsync();

                foreach (DAL.Model.Routine routine in routinesInCurrentProject)
                {
                    // A routine whose trigger, action or restriction cannot be loaded is logged
                    // and skipped, so the result can hold fewer routines than are stored.
                    try
                    {
                        Routine triggeredRoutine = await InitializeRoutine(routine);
                        routines.Add(triggeredRoutine);
                    }
                    catch (Exception e)
                    {
                        Log.Warn($"Failed to load routine {routine.Id} ({routine.Name})", e);
                    }
                }
            }

            return routines;
        }

        /// <summary>
        /// Unlike the parameterless overload, this one does not filter by project and does not skip
        /// failures: the routines are built concurrently and a single failing load makes the whole
        /// call throw.
        /// </summary>
        public async Task<ICollection<Routine>> LoadRoutines(Trigger trigger)
        {
            using (var dbContext = new YouviLogicDbContext())
            {
                List<DAL.Model.Routine> entities = await dbContext.Routines.Where(routine => routine.TriggerId == trigger.Id).ToListAsync();

                return await Task.WhenAll(entities.Select(entity => InitializeRoutine(entity)));
            }
        }

        /// <summary>
        /// Action and Trigger are read without null checks and are required; a null Restriction is
        /// stored as a null RestrictionId. The routine is attached to the current project.
        /// </summary>
        public async Task<Routine> SaveRoutine(Routine newRoutine)
        {
            using (var dbContext = new YouviLogicDbContext())
            {
                DAL.Model.Project project = await dbContext.Projects.FirstOrDefaultAsync(project => project.IsCurrent);
                var routine = new DAL.Model.Routine
                {
                    Id = newRoutine.Id,
                    Name = newRoutine.Name,
                    ActionId = newRoutine.Action.Id,
                    RestrictionId = newRoutine.Restriction?.Id,
                    TriggerId = newRoutine.Trigger.Id,
                    ProjectId = project.Id,
                    Enabled = newRoutine.Enabled,
                };

                await dbContext.Routines.AddAsync(routine);
                await dbContext.SaveChangesAsync();

                // Writes the entity's key after saving back onto the caller's object, which is
                // returned as the same instance.
                newRoutine.Id = routine.Id;

                return newRoutine;
            }
        }

        /// <summary>
        /// The entity is tracked by this context, so assigning its fields and saving issues an
        /// update; an unknown id throws before anything changes. The returned object is the input,
        /// not a reload.
        /// </summary>
        public async Task<Routine> UpdateRoutine(Routine updatedRoutine)
        {
            using (var dbContext = new YouviLogicDbContext())
            {
                DAL.Model.Routine entity = await LoadRoutineEntity(updatedRoutine.Id, dbContext);
                entity.Name = updatedRoutine.Name;
                entity.ActionId = updatedRoutine.Action.Id;
                entity.RestrictionId = updatedRoutine.Restriction?.Id;
                entity.TriggerId = updatedRoutine.Trigger.Id;
                entity.Enabled = updatedRoutine.Enabled;

                await dbContext.SaveChangesAsync();

                return updatedRoutine;
            }
        }

        public async Task<Routine> DeleteRoutine(int id)
        {
            // Loaded first so the full routine can be returned, and so a missing id throws
            // EntityNotFoundException before any delete is attempted.
            Routine routine = await LoadRoutine(id);

            using (var dbContext = new YouviLogicDbContext())
            {
                DAL.Model.Routine entity = await dbContext.Routines.FindAsync(id);

                dbContext.Routines.Remove(entity);
                await dbContext.SaveChangesAsync();
            }

            return routine;
        }

        /// <summary>
        /// Calls the trigger and action providers once each, and the restriction provider only when
        /// RestrictionId is set; otherwise the routine has a null restriction.
        /// </summary>
        private async Task<Routine> InitializeRoutine(DAL.Model.Routine entity)
        {
            Trigger trigger = await triggersProvider.LoadTrigger(entity.TriggerId);
            RoutineAction action = await actionsProvider.LoadAction(entity.ActionId);
            Restriction restriction = null;

            if (entity.RestrictionId != null) restriction = await restrictionsProvider.LoadRestriction(entity.RestrictionId.Value);

            return new Routine(entity.Id, entity.Name, trigger, restriction, action)
            {
                Enabled = entity.Enabled
            };
        }

        /// <summary>
        /// Get the routine entity with the given id. Throw an entity not found exception if no routine with the given id exists.
        /// </summary>
        private async Task<DAL.Model.Routine> LoadRoutineEntity(int id, YouviLogicDbContext dbContext)
        {
            DAL.Model.Routine routine = await dbContext.Routines.FindAsync(id);

            if (routine == null) throw new EntityNotFoundException("Routine not found", id);

            return routine;
        }

        private RoutineHistoryItem InitializeRoutineHistory(DAL.Model.RoutineHistoryItem entity)
        {
            return new RoutineHistoryItem(entity.Id, entity.RoutineId, entity.RoutineExecutionResult, entity.Time);
        }

        /// <summary>
        /// Newest first, then paged: items = 10 and offset = 20 return the 21st to 30th most recent
        /// entries; an offset past the end gives an empty list.
        /// </summary>
        public async Task<ICollection<RoutineHistoryItem>> LoadRoutineHistories(int items, int offset)
        {
            using (var dbContext = new YouviLogicDbContext())
            {
                ICollection<RoutineHistoryItem> routineHistoryItems = new List<RoutineHistoryItem>();

                List<DAL.Model.RoutineHistoryItem> entities = await dbContext.RoutineHistoryItem
                    .OrderByDescending( routineHistory => routineHistory.Time)
                    .Skip( offset )
                    .Take( items ).ToListAsync();

                foreach (DAL.Model.RoutineHistoryItem entity in entities)
                {
                    RoutineHistoryItem routineHistoryItem = InitializeRoutineHistory(entity);
                    routineHistoryItems.Add(routineHistoryItem);
                }

                return routineHistoryItems;
            }
        }

        public async Task<RoutineHistoryItem> SaveRoutineHistoryItem(RoutineHistoryItem newRoutineHistory)
        {
            using (var dbContext = new YouviLogicDbContext())
            {
                // The Id passed in is copied as is, and the value held after saving is written
                // back at the end.
                DAL.Model.RoutineHistoryItem routineHistory = new DAL.Model.RoutineHistoryItem()
                {
                    Id = newRoutineHistory.Id,
                    RoutineId = newRoutineHistory.RoutineId,
                    RoutineExecutionResult = newRoutineHistory.RoutineExecutionResult,
                    Time = newRoutineHistory.Time
                };

                await dbContext.RoutineHistoryItem.AddAsync(routineHistory);
                await dbContext.SaveChangesAsync();

                newRoutineHistory.Id = routineHistory.Id;

                return newRoutineHistory;
            }
        }

        /// <summary>
        /// Any failure, such as an unreachable database, is logged and swallowed, so history
        /// cleanup never stops the caller.
        /// </summary>
        private void ExecuteRemoveRoutinesHistoryDataScript(string script)
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                using (MySqlCommand command = new MySqlCommand(script, connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Log.Error("Error removing routines history data", e);
            }
        }

        /// <summary>
        /// Finds routines of the current project that use the given device in their trigger, an
        /// action's smart-home command, or a restriction's value check, and disables them. All
        /// errors are logged rather than thrown.
        /// </summary>
        public async Task DisableRoutineAfterRoutineDeviceIsRemoved(SmartHomeDevice device)
        {
            try
            {
                using (var dbContext = new YouviLogicDbContext())
                {
                    DAL.Model.Project project = await dbContext.Projects.FirstOrDefaultAsync(project => project.IsCurrent);

                    var routines = await dbContext.Routines
                        .Where(r => r.Project.Id == project.Id)
                        .ToListAsync();

                    // Trigger ids of the current project; intersecting with them drops device
                    // triggers that belong to other projects.
                    List<int> triggerIds = await dbContext.Triggers
                        .Where(trigger => trigger.Project.Id == project.Id)
                        .Select(trigger => trigger.Id)
                        .ToListAsync();

                    List<int> deviceTriggerIds = await dbContext.DeviceTriggers
                        .Where(deviceTrigger => deviceTrigger.DeviceId == device.Id)
                        .Select(deviceTrigger => deviceTrigger.TriggerId)
                        .ToListAsync();

                    // Example: project triggers {1, 2, 5} and device triggers {2, 5, 9} give
                    // affected triggers {2, 5}.
                    List<int> affectedTriggerIds = triggerIds.Intersect(deviceTriggerIds).ToList();

                    List<int> actionIds = await dbContext.Actions
                        .Where(action => action.ProjectId == project.Id)
                        .Select(action => action.Id)
                        .ToListAsync();

                    // Raw SQL step: activities whose smart-home command targets this device.
                    List<int> affectedActivityIds = ExecuteQuery(GetDeviceActivitiesScript, reader => reader.GetInt32("ActivityId"),
                        new MySqlParameter("@deviceId", device.Id.ToString()));

                    // Maps those activities to their owning actions in memory, since
                    // GetActivitiesScript returns every activity.
                    List<int> deviceActionIds = ExecuteQuery(GetActivitiesScript, reader => new DAL.Model.Activities.Activity
                    {
                        Id = reader.GetInt32("Id"),
                        ActionId = reader.GetInt32("ActionId")
                    })
                        .Where( action => affectedActivityIds.Contains(action.Id))
                        .Select( action => action.ActionId )
                        .ToList();

                    List<int> affectedActionIds = actionIds.Intersect(deviceActionIds).ToList();

                    List<int> restrictionIds = await dbContext.Restrictions
                        .Where(restriction => restriction.ProjectId == project.Id)
                        .Select(restriction => restriction.Id)
                        .ToListAsync();

                    // Value checks are keyed by condition id, and that id is matched directly
                    // against the restriction ids of the project.
                    List<int> deviceConditionIds = ExecuteQuery(GetDeviceValueChecksScript, reader => reader.GetInt32("ConditionId"),
                        new MySqlParameter("@deviceId", device.Id.ToString()));

                    List<int> affectedRestrictionIds = restrictionIds.Intersect(deviceConditionIds).ToList();

                    // The routines list comes from this context, so DisableRoutines saves the
                    // Enabled changes through it.
                    DisableRoutines(dbContext, routines, affectedTriggerIds, affectedActionIds, affectedRestrictionIds);
                }
            }
            catch (Exception e)
            {
                Log.Error("Error disabling routines of removed device", e);
            }
        }

        /// <summary>
        /// Runs a query on its own MySQL connection and maps each row with map. On any error it
        /// logs and returns the rows read so far, possibly none, so callers cannot tell a failure
        /// from an empty result.
        /// </summary>
        private List<T> ExecuteQuery<T>(string query, Func<MySqlDataReader, T> map, params MySqlParameter[] parameters)
        {
            List<T> resultList = new();

            try
            {
                using (MySqlConnection connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                using (MySqlCommand command = new MySqlCommand(query, connection))
                {
                    command.Parameters.AddRange(parameters);
                    connection.Open();
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            resultList.Add(map(reader));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Error executing query", e);
            }

            return resultList;
        }

        /// <summary>
        /// Same cleanup as for a single device, except that devices lists the devices that still
        /// exist, and any device reference not in it counts as deleted. With an empty list every
        /// device reference counts as deleted.
        /// </summary>
        public async Task CheckAndDisableRoutinesWithDeletedDevices(IEnumerable<SmartHomeDevice> devices)
        {
            try
            {
                using (var dbContext = new YouviLogicDbContext())
                {
                    DAL.Model.Project project = await dbContext.Projects.FirstOrDefaultAsync(project => project.IsCurrent);

                    // Guids of the remaining devices; every lookup below keeps the rows whose
                    // device is not in this list.
                    List<Guid> deviceGuids = devices
                        .Select(device => device.Id)
                        .ToList();

                    var routines = await dbContext.Routines
                        .Where(r => r.Project.Id == project.Id)
                        .ToListAsync();

                    List<int> triggerIds = await dbContext.Triggers
                        .Where(trigger => trigger.Project.Id == project.Id)
                        .Select(trigger => trigger.Id)
                        .ToListAsync();

                    // Not limited to the project here; the intersection with triggerIds below
                    // applies that limit.
                    List<int> deletedDeviceTriggerIds = await dbContext.DeviceTriggers
                        .Where(deviceTrigger => !deviceGuids.Contains(deviceTrigger.DeviceId))
                        .Select(deviceTrigger => deviceTrigger.TriggerId)
                        .ToListAsync();

                    List<int> affectedTriggerIds = triggerIds.Intersect(deletedDeviceTriggerIds).ToList();

                    List<int> actionIds = await dbContext.Actions
                        .Where(action => action.ProjectId == project.Id)
                        .Select(action => action.Id)
                        .ToListAsync();

                    // Activities of commands whose device no longer exists, e.g. remaining {A, B}
                    // and commands (A, 3), (C, 7) yield activity 7.
                    List<int> deletedDeviceActivityIds = ExecuteQuery(GetSmartHomeCommandsScript, reader => new DAL.Model.Activities.SmartHomeCommand
                    {
                        DeviceId = reader.GetGuid("DeviceId"),
                        ActivityId = reader.GetInt32("ActivityId")
                    })
                        .Where(t => deviceGuids.Contains(t.DeviceId) == false)
                        .Select(t => t.ActivityId)
                        .ToList();

                    // Turns those activity ids into the ids of the actions that contain them.
                    List<int> deletedDeviceActionIds = ExecuteQuery(GetActivitiesScript, reader => new DAL.Model.Activities.Activity
                    {
                        Id = reader.GetInt32("Id"),
                        ActionId = reader.GetInt32("ActionId")
                    })
                        .Where(t => deletedDeviceActivityIds.Contains(t.Id))
                        .Select(t => t.ActionId)
                        .ToList();

                    List<int> affectedActionIds = actionIds.Intersect(deletedDeviceActionIds).ToList();

                    List<int> restrictionIds = await dbContext.Restrictions
                        .Where(restriction => restriction.ProjectId == project.Id)
                        .Select(restriction => restriction.Id)
                        .ToListAsync();

                    // Condition ids of value checks on devices that no longer exist; they are
                    // compared with restriction ids just as in the single-device method.
                    List<int> deletedDeviceConditionIds = ExecuteQuery(GetValueChecksScript, reader => new DAL.Model.Checks.DeviceValueCheck
                    {
                        ConditionId = reader.GetInt32("ConditionId"),
                        DeviceId = reader.GetGuid("DeviceId")
                    })
                        .Where(t => deviceGuids.Contains(t.DeviceId) == false)
                        .Select(t => t.ConditionId)
                        .ToList();

                    List<int> affectedRestrictionIds = restrictionIds.Intersect(deletedDeviceConditionIds).ToList();

                    DisableRoutines(dbContext, routines, affectedTriggerIds, affectedActionIds, affectedRestrictionIds);
                }
            }
            catch (Exception e)
            {
                Log.Error("Error checking routines", e);
            }
        }


        /// <summary>
        /// Disables a routine when its trigger, its action or its optional restriction is among the
        /// affected ids; routines that match none keep their current Enabled value.
        /// </summary>
        private void DisableRoutines(YouviLogicDbContext dbContext, List<DAL.Model.Routine> routines, List<int> triggerIds, List<int> actionIds, List<int> restrictionIds)
        {
            foreach (DAL.Model.Routine routine in routines)
            {
                // Example: a routine with trigger 4, action 8 and restriction 12 is disabled when
                // 8 is in actionIds, even if 4 and 12 are not listed. A null RestrictionId can
                // never match.
                if (triggerIds.Contains(routine.TriggerId) ||
                    actionIds.Contains(routine.ActionId) || 
                    (routine.RestrictionId != null && restrictionIds.Contains( routine.RestrictionId.Value )))
                {
                    routine.Enabled = false;
                    Log.Info($"Disable routine {routine.Id}");
                }
            }

            // Synchronous save of the tracked routines; it runs even when no routine changed, and
            // then has nothing to write.
            dbContext.SaveChanges();
        }
    }
}
