/*
 * Moves daily timer setups from one MySQL database into routines in another.
 * MigrateYouvi3TimersSetup runs the steps in a fixed order: drop youvilogic_temp if it exists,
 * copy project rows, read every schedule-type-2 timer row through the temp connection string,
 * build a map from old to new project ids, then write each timer as a chain of linked rows. Each
 * chain runs trigger, trigger_time, action, activity, device command, and finally the routine row
 * joining trigger and action. Each insert returns its auto-increment id for the next one. The
 * per-timer inserts share the one connection that CreateRoutines opens; every other helper opens
 * its own.
 */
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALNOTO.Logic.DAL.Helpers;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Model.SmartHome;

namespace GALNOTO.Logic.DAL.Providers
{
    public class DataMigrationsProvider : IDataMigrationsProvider
    {
      

        /// <summary>
        /// Static logger shared by every instance; used only for the start and finish messages and
        /// the single error entry.
        /// </summary>
        private static readonly LogManagerFactory logger = LogManager.GetLogger<DataMigrationsProvider>();
        /// <summary>
        /// One row of DailyTimersSql. It holds the task's project, command and schedule columns as
        /// FillTimersSetup reads them.
        /// </summary>
        private class LogicModuleTimerSetup
        {
            public int ProjectId { get; set; }
            public bool IsActive { get; set; }
            public int ActionId { get; set; }
            public string Parameter { get; set; }
            public string DeviceId { get; set; }
            public int Interval { get; set; }
            /// <summary>
            /// Time of day from the On_Time column. UTCTimeSpanToLocal treats it as UTC for the
            /// trigger description, but CreateTimer uses its hours, minutes and seconds unchanged.
            /// </summary>
            public TimeSpan OnTime { get; set; }
            public DateTime? OnDate { get; set; }
            /// <summary>
            /// A null day flag means the column was NULL. ExtractDaysOfWeek leaves out a null day,
            /// just as it leaves out a false one.
            /// </summary>
            public bool? Sunday { get; set; }
            public bool? Monday { get; set; }
            public bool? Tuesday { get; set; }
            public bool? Wednsday { get; set; }
            public bool? Thursday { get; set; }
            public bool? Friday { get; set; }
            public bool? Saturday { get; set; }
            public int? DayOfMonth { get; set; }
            public int? Month { get; set;}

        }

        /// <summary>
        /// Inner joins give one row per task, command and schedule combination, so a task with two
        /// commands yields two timers. A task with no command or no schedule row yields none.
        /// task_schedule.* supplies Interval, On_Date, On_Time, the day flags, Day_Of_Month and
        /// Month.
        /// </summary>
        private const string DailyTimersSql = @"
                SELECT task.GalnoToId, task.IsActive, task_command_shl.ShlDeviceActionId, task_command_shl.Parameter, task_command_shl.ShlDeviceGuid, task_schedule.* FROM
                task INNER JOIN
                task_command_shl ON task.Id = task_command_shl.LogicModuleTaskId
                INNER JOIN task_schedule ON task.Id = task_schedule.LogicModuleTaskId
                WHERE LogicModuleTaskScheduleTypeId = 2;
            ";


        /// <summary>
        /// The order matters. MapProjectIds runs after CopyProjects so that the copied projects are
        /// in the map. Any exception stops the remaining steps, is logged, and is not rethrown, so
        /// the caller cannot tell success from failure.
        /// </summary>
        public void MigrateYouvi3TimersSetup()
        {
            List<LogicModuleTimerSetup> dailyTimers;
            try
            {
                logger.Info("Started timer migration");
                DropYouviLogicTemp();
                CopyProjects();
                dailyTimers = ReadDailyTimersSetup();
                CreateRoutines(dailyTimers, MapProjectIds());
                logger.Info("Finished timer migration");
            }
            catch (Exception ex)
            {
                logger.Error("Error occured in timer migration!",ex);
            }

        }

        /// <summary>
        /// ids[t.ProjectId] throws KeyNotFoundException when a timer's GalnoToId has no matching
        /// Id_Youvi. That ends the loop. No transaction wraps the inserts, so rows already written
        /// for earlier timers stay in place.
        /// </summary>
        private void CreateRoutines(List<LogicModuleTimerSetup> timers, Dictionary<int,int> ids)
        {
            using var db = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            db.Open();
            timers.ForEach((t) => CreateRoutine(t,ids[t.ProjectId], db));
        }

        /// <summary>
        /// Timers whose device has no device_connection row are skipped and write nothing.
        /// Otherwise the inserts run in dependency order, because each one needs the id returned by
        /// the one before it.
        /// </summary>
        private void CreateRoutine(LogicModuleTimerSetup t, int prId, MySqlConnection db)
        {
            if (CheckIsDeviceActive(t, db) == false) return;

            const string sql = @"
                    INSERT INTO routine (ProjectId, TriggerId, ActionId, RoutineTypeId, State, IsActive)
                    VALUES (@prid, @tid, @aid, 2, @state, @active);
                ";
            // The routine name is the parameter text followed by the enum name of ActionId. A NULL
            // Parameter was read as an empty string, which leaves a leading space.
            var timerName = $"{t.Parameter} {(ESmartHomeDeviceAction)t.ActionId}";
            // For example, OnTime 06:30 with a local offset of +01:00 and Monday and Friday set
            // gives "07:30:00 on days Monday,Friday".
            var timerState = $"{UTCTimeSpanToLocal(t.OnTime)} on days {ExtractDaysOfWeek(t)}";

            var id = CreateDailyTrigger(prId,timerState,db);
            CreateTimer(id, t, db);
            var actionId = CreateAction(prId, timerName, db);
            var activityId = CreateActivity(actionId, db);
            CreateSmartHomeCommand(activityId, t, db);

            // The routine row comes last because it needs both the trigger id and the action id.
            // It is stored with state IMPORTED and the task's own active flag.
            using var idCommand = db.CreateCommand();
            idCommand.CommandText = sql;
           
            idCommand.Parameters.AddWithValue("@aid", actionId);
            idCommand.Parameters.AddWithValue("@state", "IMPORTED");
            idCommand.Parameters.AddWithValue("@active",t.IsActive);
            idCommand.Parameters.AddWithValue("@tid", id);
            idCommand.Parameters.AddWithValue("@prid", prId);
            idCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true as soon as the first row matches the UUID and false when there is none. A
        /// null DeviceId matches no row, so the timer is skipped.
        /// </summary>
        private bool CheckIsDeviceActive(LogicModuleTimerSetup t, MySqlConnection db)
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = "SELECT UUID FROM device_connection WHERE UUID = @uuid";
            cmd.Parameters.AddWithValue("@uuid", t.DeviceId);
            using var reader = cmd.ExecuteReader();
            while (reader.Read()) { return true; }
            return false;
        }

        private int CreateDailyTrigger(int projectId, string description, MySqlConnection db)
        {
            const string sql = @"
                        INSERT INTO trigger_simple (ProjectId,Description,FailedEmailEnabled) 
                        VALUES (@t,@desc,@mailenabled)
                    ";

            using var cmd = db.CreateCommand();
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@t", projectId);
            cmd.Parameters.AddWithValue("@desc", description);
            cmd.Parameters.AddWithValue("@mailenabled", 1);
            cmd.ExecuteNonQuery();
            // LastInsertedId is the auto-increment id from this insert on this connection. The
            // cast to int assumes the ids fit in 32 bits.
            return (int)cmd.LastInsertedId;
        }
       

        /// <summary>
        /// new DateTime(ticks) has an Unspecified kind, which ToLocalTime treats as UTC. The date
        /// part is 0001-01-01, so the offset is the one the local zone gives for that date rather
        /// than for today.
        /// </summary>
        private TimeSpan UTCTimeSpanToLocal(TimeSpan t)
        {
            var refDate = new DateTime(t.Ticks);
            return refDate.AddDays(0).ToLocalTime().TimeOfDay;
        }

        private void CreateTimer(int triggerId, LogicModuleTimerSetup t, MySqlConnection db)
        {

            {
                // StartDate is today's local date combined with the raw OnTime clock fields. Any
                // whole days in OnTime are dropped because only Hours, Minutes and Seconds are
                // used.
                DateTime now = DateTime.Now;
                var refdate = new DateTime(now.Year, now.Month, now.Day, t.OnTime.Hours, t.OnTime.Minutes,t.OnTime.Seconds);
               

                const string sql =
                               @" INSERT INTO trigger_time (
                                DaysOfWeek, 
                                StartDate, 
                                IsRelativeSun,
                                TriggerId,
                                CreationModel) 
                                VALUES (
                                 @DOW, 
                                 @SD, 
                                 @ISLOC,
                                 @TRIGGERID,
                                 @CMODEL)
                                ";
                using var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@DOW", ExtractDaysOfWeek(t));
                cmd.Parameters.AddWithValue("@SD", refdate);
                cmd.Parameters.AddWithValue("@ISLOC", 0);
                cmd.Parameters.AddWithValue("@TRIGGERID",triggerId);
                cmd.Parameters.AddWithValue("@CMODEL", 0);
                cmd.ExecuteNonQuery();


            }
        }

        /// <summary>
        /// Builds a comma-separated list of DayOfWeek names from Monday through Sunday, whatever
        /// order the flags are set in. For example, Sunday and Wednesday true give
        /// "Wednesday,Sunday". When every flag is null or false the result is an empty string.
        /// </summary>
        private string ExtractDaysOfWeek(LogicModuleTimerSetup t)
        {
            List<DayOfWeek> dows = new List<DayOfWeek>();

            if (t.Monday != null)
            {
                if (t.Monday.Value) dows.Add(DayOfWeek.Monday);
            }

            if (t.Tuesday != null)
            {
                if (t.Tuesday.Value) dows.Add(DayOfWeek.Tuesday);
            }

            if (t.Wednsday != null)
            {
                if (t.Wednsday.Value) dows.Add(DayOfWeek.Wednesday);
            }

            if (t.Thursday != null)
            {
                if (t.Thursday.Value) dows.Add(DayOfWeek.Thursday);
            }

            if (t.Friday != null)
            {
                if (t.Friday.Value) dows.Add(DayOfWeek.Friday);
            }

            if (t.Saturday != null)
            {
                if (t.Saturday.Value) dows.Add(DayOfWeek.Saturday);
            }

            if (t.Sunday != null)
            {
                if (t.Sunday.Value) dows.Add(DayOfWeek.Sunday);
            }

            return String.Join(',', dows);
        }

        /// <summary>
        /// Inserts the action row that the activity and the routine point to. Its description is
        /// the routine name built in CreateRoutine.
        /// </summary>
        private int CreateAction(int projectId,string description, MySqlConnection db)
        {
            const string sql = @"
                        INSERT INTO SMART_BUILD_ACTION (TypeId, Description, ProjectId) 
                        VALUES (3,@desc,@pid)
                    ";

            using var cmd = db.CreateCommand();
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@desc", description);
            cmd.Parameters.AddWithValue("@pid", projectId);
            cmd.ExecuteNonQuery();
            return (int)cmd.LastInsertedId;
        }
        /// <summary>
        /// The activity is tied to the new action. It is stored inactive, with ChangedState 1, Type
        /// 0 and a zero TimeSpan as StartDate. Its id links the device command.
        /// </summary>
        private int CreateActivity(int actionId, MySqlConnection db)
        {
            const string activitySql = @"
                    INSERT INTO activity (
                            ActionId, 
                            ChangedState, 
                            StartDate,
                            Type, 
                            IsActive) 
                    VALUES (
                            @aid,
                            1, 
                            @sd,
                            @type, 
                            @active)
                    ;";

            using var activityCmd = db.CreateCommand();
            activityCmd.CommandText = activitySql;
            activityCmd.Parameters.AddWithValue("@type", 0);
            activityCmd.Parameters.AddWithValue("@active", 0);
            activityCmd.Parameters.AddWithValue("@aid", actionId);
            activityCmd.Parameters.AddWithValue("@sd",new TimeSpan(0,0,0));
            activityCmd.ExecuteNonQuery();
            return (int)activityCmd.LastInsertedId;
        }
        /// <summary>
        /// Writes the single device command, with SortOrder 0, under the activity. It copies the
        /// source device GUID, action id and parameter unchanged.
        /// </summary>
        private void CreateSmartHomeCommand(int activityId, LogicModuleTimerSetup t, MySqlConnection db)
        {
            const string shlIdSql = @"
                        INSERT INTO SMART_HOME_COMMAND_SHL(ActivityId,DeviceId,ActionId,SortOrder,Parameter)
                        VALUES(@aci,@di,@ai,0,@p)
                    ";
               
            using var ascmd = db.CreateCommand();
            ascmd.CommandText = shlIdSql;
            ascmd.Parameters.AddWithValue("@p", t.Parameter);
            ascmd.Parameters.AddWithValue("@aci", activityId);
            ascmd.Parameters.AddWithValue("@di", t.DeviceId);
            ascmd.Parameters.AddWithValue("@ai", t.ActionId);
            ascmd.ExecuteNonQuery();
        }




        /// <summary>
        /// Uses the temp connection string, unlike the insert steps. The whole result set is loaded
        /// into memory before any routine is written.
        /// </summary>
        private List<LogicModuleTimerSetup> ReadDailyTimersSetup()
        {
            logger.Info("Read daily timers entries");
            var timers = new List<LogicModuleTimerSetup>();
            using var db = new MySqlConnection(ConnectionStringManager.Instance.ConnectionStringTemp);
            db.Open();
            using var cmd = db.CreateCommand();
            cmd.CommandText = DailyTimersSql;
            using var reader = cmd.ExecuteReader();
            FillTimersSetup(timers, reader);
            logger.Info("Started daily timers read entries");
            return timers;
        }

        /// <summary>
        /// Any nullable column is checked with IsDBNull before it is converted. On_Time is cast
        /// directly, so a NULL there throws InvalidCastException. Convert.ToInt32 also throws on
        /// NULL for GalnoToId, Interval and ShlDeviceActionId.
        /// </summary>
        private void FillTimersSetup(List<LogicModuleTimerSetup> timers, MySqlDataReader reader)
        {
            while (reader.Read())
            {
                var setup = new LogicModuleTimerSetup();
                setup.ProjectId = Convert.ToInt32(reader["GalnoToId"]);
                // Convert.ToBoolean throws InvalidCastException on a NULL IsActive, in the same
                // way as the integer columns.
                setup.IsActive = Convert.ToBoolean(reader["IsActive"]);
                setup.Interval = Convert.ToInt32(reader["Interval"]);
                if (reader.IsDBNull(reader.GetOrdinal("On_Date")) == false)
                {
                    setup.OnDate = Convert.ToDateTime(reader["On_Date"]);
                }
                // Convert.ToString turns a DBNull into an empty string, so NULL Parameter or
                // ShlDeviceGuid values become "" instead of throwing.
                setup.Parameter = Convert.ToString(reader["Parameter"]);
                setup.DeviceId = Convert.ToString(reader["ShlDeviceGuid"]);
                setup.OnTime = (TimeSpan)reader["On_Time"];
                setup.ActionId = Convert.ToInt32(reader["ShlDeviceActionId"]);
                if (reader.IsDBNull(reader.GetOrdinal("Sunday")) == false)
                {
                    setup.Sunday = Convert.ToBoolean(reader["Sunday"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Monday")) == false)
                {
                    setup.Monday = Convert.ToBoolean(reader["Monday"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Tuesday")) == false)
                {
                    setup.Tuesday = Convert.ToBoolean(reader["Tuesday"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Wednsday")) == false)
                {
                    setup.Wednsday = Convert.ToBoolean(reader["Wednsday"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Thursday")) == false)
                {
                    setup.Thursday = Convert.ToBoolean(reader["Thursday"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Friday")) == false)
                {
                    setup.Friday = Convert.ToBoolean(reader["Friday"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Saturday")) == false)
                {
                    setup.Saturday = Convert.ToBoolean(reader["Saturday"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Day_Of_Month")) == false)
                {
                    setup.DayOfMonth = Convert.ToInt32(reader["Day_Of_Month"]);
                }
                if (reader.IsDBNull(reader.GetOrdinal("Month")) == false)
                {
                    setup.Month = Convert.ToInt32(reader["Month"]);
                }
                timers.Add(setup);
            }
        }

      

        /// <summary>
        /// Runs on the temp connection string and succeeds whether or not the database exists,
        /// because of IF EXISTS.
        /// </summary>
        private void DropYouviLogicTemp()
        {
            logger.Info("Drop youvilogic_temp");
            using var db = new MySqlConnection(ConnectionStringManager.Instance.ConnectionStringTemp);
            db.Open();
            using var cmd = db.CreateCommand();
            cmd.CommandText = "DROP DATABASE IF EXISTS youvilogic_temp; ";
            cmd.ExecuteNonQuery();
            logger.Info("Finished drop youvilogic_temp");
        }

      

        /// <summary>
        /// INSERT ... SELECT * depends on youvilogic.project and youvilogic_temp.logicmodule having
        /// the same column count and order. A duplicate key fails the whole statement, and
        /// MigrateYouvi3TimersSetup then catches and logs it.
        /// </summary>
        private void CopyProjects()
        {
            logger.Info("Started copy projects");
            using var db = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            db.Open();
            using var cmd = db.CreateCommand();
            cmd.CommandText = @"INSERT INTO 
                youvilogic.project 
                SELECT *FROM
                youvilogic_temp.logicmodule";
            cmd.ExecuteNonQuery();
            logger.Info("Finished copy projects");
        }

        /// <summary>
        /// Maps each Id_Youvi to the new Id so that a timer's GalnoToId can be turned into the id
        /// used by the inserted rows. A NULL in either column throws.
        /// </summary>
        private Dictionary<int,int> MapProjectIds()
        {
            var mapping = new Dictionary<int, int>();
            using var db = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            db.Open();
            using var cmd = db.CreateCommand();
            cmd.CommandText = "SELECT Id, Id_Youvi FROM youvilogic.project;";
            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // If Id_Youvi repeats, TryAdd keeps the first Id read and silently ignores the
                // rest.
                mapping.TryAdd(Convert.ToInt32(reader["Id_Youvi"]), Convert.ToInt32(reader["Id"]));
            }
            return mapping;
        }
    }
}
