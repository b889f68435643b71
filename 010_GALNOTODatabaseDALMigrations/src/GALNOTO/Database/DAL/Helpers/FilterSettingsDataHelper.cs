// Maps bus-monitor filters between the bus model (FilterModel) and bus_monitor$filter with its conditions and
// values; MySqlDataProvider calls it and no file of the first commit holds it.
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.FilterSettings;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Holds no state; creating and updating a filter both build its conditions and values through
    /// MapConditionEntity, so the two paths store conditions the same way.
    /// </summary>
    internal class FilterSettingsDataHelper
    {
        /// <summary>
        /// Builds a new, unsaved filter entity; its Id is left unset, and a null Conditions list
        /// would throw.
        /// </summary>
        public BusMonitorFilter MapFilterEntity(FilterModel filter)
        {
            var entity = new BusMonitorFilter { Name = filter.Name };
            foreach (var condition in filter.Conditions)
                entity.BusMonitorFilterConditions.Add(MapConditionEntity(condition));
            return entity;
        }

        /// <summary>
        /// Takes the name and replaces all conditions of the loaded filter with those of <paramref name="filter"/>.
        /// </summary>
        public void UpdateFilterEntitySettings(YouviEntities context, BusMonitorFilter entity, FilterModel filter)
        {
            entity.Name = filter.Name;
            // Iterates over a copy, because removing conditions through the context may change the
            // navigation collection during the loop.
            foreach (var condition in entity.BusMonitorFilterConditions.ToList())
            {
                // The values are removed explicitly before their condition, so their deletion does
                // not depend on a cascade configured elsewhere.
                context.BusMonitorFilterConditionValues.RemoveRange(condition.BusMonitorFilterConditionValues);
                context.BusMonitorFilterConditions.Remove(condition);
            }
            entity.BusMonitorFilterConditions.Clear();
            foreach (var condition in filter.Conditions)
                entity.BusMonitorFilterConditions.Add(MapConditionEntity(condition));
        }

        /// <summary>
        /// Condition and value ids are not carried into the model, so a model saved back through
        /// UpdateFilterEntitySettings recreates every condition rather than matching old rows.
        /// </summary>
        public FilterModel MapFilterSettings(BusMonitorFilter entity)
        {
            return new FilterModel
            {
                Id = entity.Id,
                Name = entity.Name,
                Conditions = entity.BusMonitorFilterConditions.Select(condition => new FilterConditionModel
                {
                    ColumnId = condition.BusMonitorFilterColumnId,
                    Negation = condition.Negation,
                    Values = condition.BusMonitorFilterConditionValues.Select(value => value.Value).ToList()
                }).ToList()
            };
        }

        private static BusMonitorFilterCondition MapConditionEntity(FilterConditionModel condition)
        {
            var entity = new BusMonitorFilterCondition
            {
                BusMonitorFilterColumnId = condition.ColumnId,
                Negation = condition.Negation
            };
            foreach (var value in condition.Values)
                entity.BusMonitorFilterConditionValues.Add(new BusMonitorFilterConditionValue { Value = value });
            return entity;
        }
    }
}
