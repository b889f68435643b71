/*
 * Holds four lists of filter strings, each starting empty rather than null, so callers can add
 * items without checking first.
 */
using System.Collections.Generic;

namespace GALNOTO.Database.DAL.Models
{
    public class FilterSet
    {
        public List<string> DeviceFilter { get; set; } = [];

        public List<string> DeviceValueFilter { get; set; } = [];

        public List<string> HeaderFilter { get; set; } = [];

        public List<string> EventFilter { get; set; } = [];
    }
}
