// A bus-monitor filter with its conditions, as 010 stores it in bus_monitor$filter and its condition tables.
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.FilterSettings
{
    public class FilterModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<FilterConditionModel> Conditions { get; set; } = new List<FilterConditionModel>();

        public override string ToString() => $"{Id}: {Name}";
    }

    /// <summary>
    /// One condition: the column it tests (the id of a bus_monitor$filter_column row), whether it is negated, and
    /// the values it accepts.
    /// </summary>
    public class FilterConditionModel
    {
        public int ColumnId { get; set; }
        public bool Negation { get; set; }
        public List<string> Values { get; set; } = new List<string>();
    }
}
