/*
 * Records one outcome of a routine under its own Id: which routine ran, the
 * ERoutineExecutionResult it produced, and when. The constructor fills all four properties. Every
 * setter stays public, so the values can be changed after creation, and no setter checks them.
 */
using System;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.Logic.Domain.Model
{
    public class RoutineHistoryItem
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private int routineId;

        public int RoutineId
        {
            get { return routineId; }
            set { routineId = value; }
        }

        private ERoutineExecutionResult routineExecutionStatus;

        public ERoutineExecutionResult RoutineExecutionResult
        {
            get { return routineExecutionStatus; }
            set { routineExecutionStatus = value; }
        }

        private DateTime time;

        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }

        /// <summary>
        /// The routineExecutionStatus argument lands in RoutineExecutionResult. The order of
        /// assignments does not matter, since each setter only stores its value.
        /// </summary>
        public RoutineHistoryItem(int id, int routineId, ERoutineExecutionResult routineExecutionStatus, DateTime time)
        {
            Id = id;
            RoutineId = routineId;
            Time = time;
            RoutineExecutionResult = routineExecutionStatus;
        }

        public override string ToString()
        {
            // Time uses DateTime's default formatting, so this text follows the current culture.
            return $"RoutineHistoryItem {{Id: {Id}, RoutineId: {RoutineId}, RoutineExecutionResult: {RoutineExecutionResult}, Time: {Time}}}";
        }

        private static readonly LogManagerFactory Logger = LogManager.GetLogger<RoutineHistoryItem>();
    }
}
