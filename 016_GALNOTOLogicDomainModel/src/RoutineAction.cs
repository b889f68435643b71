using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GALNOTO.Logic.Domain.Model
{
    /// <summary>
    /// Represents the action part of a <see cref="Routine"/>
    /// </summary>
    public class RoutineAction
    {
        /// <summary>
        /// Constructor of a <see cref="RoutineAction"/>.
        /// </summary>
        /// <param name="id">Id for the <see cref="RoutineAction"/></param>
        /// <param name="name">Name for the <see cref="RoutineAction"/></param>
        /// <param name="activities">Sequences to be executed in the <see cref="RoutineAction"/></param>
        public RoutineAction(int id, string name, IEnumerable<Activities.Activity> activities)
        {
            Id = id;
            Name = name;
            Activities = activities;
        }

        /// <summary>
        /// The id of the <see cref="RoutineAction"/>
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the <see cref="RoutineAction"/>
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The sequences of the <see cref="RoutineAction"/>
        /// </summary>
        public IEnumerable<Activities.Activity> Activities { get; protected set; }

        /// <summary>
        /// Executes the sequences
        /// </summary>
        public async Task Execute()
        {
            // All activities are started at once and awaited together, so no order between them is
            // kept. If several fail, awaiting rethrows only the first exception. An empty sequence
            // completes immediately. Activities is enumerated anew on each call, so a lazy
            // sequence is rebuilt every time.
            await Task.WhenAll(Activities.Select(a => a.Execute()));
        }

        ///prints in a informative way
        public override string ToString()
        {
            // Each activity is rendered with its own ToString and joined with commas.
            return $"ID: {Id} - Name :{this.Name} - Activities:{string.Join(", ", Activities)} ";
        }
    }
}
