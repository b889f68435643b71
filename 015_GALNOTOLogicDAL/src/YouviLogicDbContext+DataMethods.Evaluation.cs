using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Logic.DAL;
using GALNOTO.Logic.DAL.Actions;
using GALNOTO.Logic.DAL.Entities.Activities;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL
{
    /// <summary>
    /// Provides all data methods for condition and evaluation related stuff.
    /// </summary>
    public partial class YouviLogicDbContext
    {
        #region Evaluation

        #region Conditions
        #region Routine state

        /// <summary>
        /// Returns a List containing all RoutineStateConditions.
        /// </summary>
        /// <returns></returns>
        public List<RoutineStateCondition> GetAllConditionsOfTypeRoutineState()
        {
            return RoutineStateConditions.ToList();
        }

        /// <summary>
        /// Returns the consition specified by a given ID.
        /// </summary>
        /// <param name="id">ID of the condition.</param>
        /// <returns>The condition specified by the ID.</returns>
        public Condition GetCondition(int id)
        {
            return Conditions.Where(element => element.ConditionId == id).FirstOrDefault();
        }

        /// <summary>
        /// Removes a given RoutineStateCondition from the database.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public RoutineStateCondition RemoveRoutineStateCondition(RoutineStateCondition condition)
        {
            RoutineStateConditions.Remove(condition);
            SaveChanges();
            return condition;
        }
        #endregion Routine state

        #region 3DimentionVector
        /// <summary>
        /// Adds a new ThreeDimentionVector condition to the database.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public bool AddThreeDimentionVectorCondition(ThreeDimentionVector condition)
        {
            // A condition is refused when any stored vector already refers to the same Condition,
            // giving at most one per condition. The check and the insert are separate steps, so
            // two callers at once can both pass it.
            if (this.ThreeDimentionVectors.Any(current => current.Condition.Equals(condition.Condition)))
            {
                // A false result means nothing was added or saved.
                return false;
            }
            ThreeDimentionVectors.Add(condition);
            SaveChanges();
            return true;
        }

        /// <summary>
        /// Returns a List containing all ThreeDimentionVector.
        /// </summary>
        /// <returns></returns>
        public List<ThreeDimentionVector> GetAllThreeDimentionVectorConditions()
        {
            return ThreeDimentionVectors.ToList();
        }

        /// <summary>
        /// Removes a given ThreeDimentionVector from the database.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public ThreeDimentionVector RemoveThreeDimentionVector(ThreeDimentionVector condition)
        {
            ThreeDimentionVectors.Remove(condition);
            SaveChanges();
            return condition;
        }
        #endregion 3DimentionVector

        #region 4DimentionVector

        /// <summary>
        /// Adds a new Vector4Condition to the database.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public bool AddVector4Condition(Vector4Condition condition)
        {
            // Same one-per-condition rule as for the three-dimension vectors; false means nothing
            // was stored.
            if (this.Vector4Conditions.Any(current => current.Condition.Equals(condition.Condition)))
            {
                return false;
            }
            Vector4Conditions.Add(condition);
            SaveChanges();
            return true;
        }

        /// <summary>
        /// Returns a List containing all Vector4Conditions.
        /// </summary>
        /// <returns></returns>
        public List<Vector4Condition> GetAllVector4Conditions()
        {
            return Vector4Conditions.ToList();
        }

        /// <summary>
        /// Removes a given Vector4Condition from the database.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public Vector4Condition RemoveVector4Condition(Vector4Condition condition)
        {
            Vector4Conditions.Remove(condition);
            SaveChanges();
            return condition;
        }
        #endregion 4DimentionVector


        #region Time span
        /// <summary>
        /// Inserts a given TimeSpanEqualsConditiont ot the database.
        /// </summary>
        /// <param name="condition">Condition which should be inserted or updated.</param>
        /// <returns></returns>
        public bool AddOrUpdateTimeSpanEqualsCondition(TimeSpanEqualsCondition condition)
        {
            // A row already linked to the same Condition turns this call into an update of the
            // given object instead of an insert, so callers may send the same condition more than
            // once.
            if (TimeSpanConditions.Any(current => current.Condition.Equals(condition.Condition)))
            {
                TimeSpanConditions.Update(condition);
            }
            else
            {
                TimeSpanConditions.Add(condition);
            }

            SaveChanges();

            // Always true; a failure while saving surfaces as an exception, not as false.
            return true;
        }

        /// <summary>
        /// Returns a List consisting all TimeSpanEqualsConditions of the database.
        /// </summary>
        /// <returns><see cref="List{TimeSpanEqualsCondition}"/> consisting al elements of the database.</returns>
        public List<TimeSpanEqualsCondition> GetAllTimeSpanEqualsConditions()
        {
            return TimeSpanConditions.ToList();
        }

        /// <summary>
        /// Removes a given TimeSpanEqualsCondition from the database.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public TimeSpanEqualsCondition RemoveTimeSpanEqualsCondition(TimeSpanEqualsCondition condition)
        {
            TimeSpanConditions.Remove(condition);
            SaveChanges();
            return condition;
        }
        #endregion Time span

        #region Evaluation testing

        /// <summary>
        /// This methode tests a given TimeSpanConditional.
        /// </summary>
        /// <returns>True on success, false otherwise.</returns>
        public bool TestTimeSpanCondition(TimeSpanCondition condition)
        {
            // Only the equals variant can be evaluated here; any other TimeSpanCondition gives
            // false.
            if (condition is TimeSpanEqualsCondition)
            {
                TimeSpanEqualsCondition timeCondition = (TimeSpanEqualsCondition)condition;

                return timeCondition.StateEvaluator();
            }

            return false;
        }

        /// <summary>
        /// This methode tests a given IntegerCondition.
        /// </summary>
        /// <returns>True on success, false otherwise.</returns>
        public bool TestIntegerCondition(IntegerCondition condition)
        {
            // Only the equals variant can be evaluated here; any other IntegerCondition gives
            // false.
            if (condition is IntegerEqualsConditions)
            {
                IntegerEqualsConditions integerCondition = (IntegerEqualsConditions)condition;

                return integerCondition.StateEvaluator();
            }

            return false;
        }

        /// <summary>
        /// This methode tests a given RoutineStateCondition.
        /// </summary>
        /// <returns>True on success, false otherwise.</returns>
        public bool TestRoutineStateCondition(RoutineStateCondition condition)
        {
            return condition.StateEvaluator();
        }

        /// <summary>
        /// This methode tests a given Vector4Condition.
        /// </summary>
        /// <returns>True on success, false otherwise.</returns>
        public bool TestVector4Condition(Vector4Condition condition)
        {
            // The vector is built from a fixed JSON literal, so every call tests the condition
            // against the same sample value.
            Vector4 vector = null;
            string json = "{\"X\":\"-0.25207027\",\"Y\":\"0\",\"Z\":\"0\", \"W\":\"0\"}";

            try
            {
                vector = JsonConvert.DeserializeObject<Vector4>(json);
            }
            catch (JsonSerializationException jsonParsingException)
            {
                // The parse error is written to the console before it becomes a
                // BadQueryParameterException that carries the JSON text.
                Console.WriteLine(jsonParsingException.Message);
#pragma warning disable CA1513 // Ablaufausdruck anstelle von Throw verwenden
                throw new BadQueryParameterException("RoutineStateName ", json);
#pragma warning restore CA1513 // Ablaufausdruck anstelle von Throw verwenden
            }

            // The type check sits before the call, so a null condition returns false rather than
            // being evaluated.
            return condition is Vector4Condition && condition.StateEvaluator(vector);
        }

        /// <summary>
        /// This methode tests a given 3DimentionVector.
        /// </summary>
        /// <returns>True on success, false otherwise.</returns>
        public bool TestThreeDimentionVectorCondition(ThreeDimentionVector condition)
        {
            GyroSensorState vector = null;
            // A fixed three-component sample, shaped like the four-component one, used for each
            // call.
            string json = "{\"X\":\"-0.25207027\",\"Y\":\"0\",\"Z\":\"0\"}";

            try
            {
                vector = JsonConvert.DeserializeObject<GyroSensorState>(json);
            }
            catch (JsonSerializationException jsonParsingException)
            {
                Console.WriteLine(jsonParsingException.Message);
#pragma warning disable CA1513 // Ablaufausdruck anstelle von Throw verwenden
                throw new BadQueryParameterException("RoutineStateName", json);
#pragma warning restore CA1513 // Ablaufausdruck anstelle von Throw verwenden
            }
            catch (Exception ex)
            {
                // Any other parse failure is only logged, so the vector can stay null and is still
                // passed to StateEvaluator.
                Console.WriteLine(ex.Message);
            }

            // A null condition short-circuits to false before evaluation.
            return condition is ThreeDimentionVector && condition.StateEvaluator(vector);
        }
        #endregion Evaluation testing
        #endregion Conditions
        #endregion Evaluation
    }
}
