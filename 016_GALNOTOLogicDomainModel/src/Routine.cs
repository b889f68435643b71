using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.Domain.Model
{
    /// <summary>
    /// Represents a routine consisting of a trigger, restrictions and the actions to execute.
    /// </summary>
    public class Routine
    {
        /// <summary>
        /// Constructor of a <see cref="Routine"/>.
        /// </summary>
        /// <param name="id">Id for the <see cref="Routine"/></param>
        /// <param name="name">Name for the <see cref="Routine"/></param>
        /// <param name="trigger">Trigger for the <see cref="Routine"/></param>
        /// <param name="restriction">Restrictions for the <see cref="Routine"/></param>
        /// <param name="action">Action for the <see cref="Routine"/></param>
        public Routine(int id, string name, Trigger trigger, Restriction restriction, RoutineAction action)
        {
            Id = id;
            Name = name;
            Trigger = trigger;
            Restriction = restriction;
            Action = action;
            // New routines always start enabled; Test does not look at Enabled, so a disabled
            // routine can still be tested.
            Enabled = true;
        }

        /// <summary>
        /// The id of the <see cref="Routine"/>
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The name of the <see cref="Routine"/>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The <see cref="Trigger"/> of the <see cref="Routine"/>
        /// </summary>
        public Trigger Trigger { get; set; }
        /// <summary>
        /// The <see cref="Restriction"/> of the <see cref="Routine"/>
        /// </summary>
        public Restriction Restriction { get; set; }
        /// <summary>
        /// The <see cref="RoutineAction"/> of the <see cref="Routine"/>
        /// </summary>
        public RoutineAction Action { get; set; }
        /// <summary>
        /// Indicates, whether the <see cref="Routine"/> is enabled or not
        /// </summary>
        public bool Enabled { get; set; }

        private static readonly LogManagerFactory Log = LogManager.GetLogger<Routine>();

        /// <summary>
        /// Tests if the <see cref="Action"/> of the <see cref="Routine"/> would be executed.
        /// Example: Would all lights in living be turned off, if a door was opened
        /// </summary>
        /// <param name="performChecks">Indicates, if the <see cref="Restriction"/> of the <see cref="Routine"/> should be checked as well</param>
        /// <returns><see cref="TestResult"/></returns>
        public async Task<TestResult> Test(bool performChecks)
        {
            Log.Info($"Test routine for {Id}");
            try
            {
                // Restrictions are only evaluated when asked: with performChecks false the action
                // always runs, and a null Restriction counts as passing. Short-circuiting means
                // IsPassing is never awaited in those two cases.
                if (!performChecks || Restriction == null || await Restriction.IsPassing())
                {
                    await Action.Execute();
                }
                else
                {
                    // A failed restriction is not an error; the test still reports success without
                    // executing anything.
                    Log.Info($"Using empty action instead of {nameof(Action)}");
                }

                // Success means nothing threw, not that the action actually ran, since the skipped
                // branch also lands here.
                return new TestResult(true);
            }
            catch (Exception ex)
            {
                // Any exception from the restriction check or from an activity is swallowed here
                // and turned into a failed TestResult carrying only the message, so callers never
                // see the exception itself.
                Log.Warn("Couldn't test routine", ex);
                return new TestResult(false, ex.Message);
            }
        }

        /// Prints Restirctions and RoutineActions to String
        public override string ToString()
        {
            // Trigger, Restriction and Action are formatted through their own ToString; a null one
            // prints as empty text.
            return $"Routine {Id} - Name:{Name} - Trigger:{Trigger} - Restrictions:{this.Restriction} - Action:{Action} - Enabled:{Enabled}";
        }
    }
}
