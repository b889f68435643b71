// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.API.Model;

namespace TaldaLor.API
{
    /// <summary>
    /// A datapoint type this SDK can encode and decode.
    /// </summary>
    public class SupportedDPT
    {
        /// <summary>Number as ETS writes it, e.g. "9.001".</summary>
        public string ID { get; set; }

        public string Name { get; set; }

        public int DataLengthInBits { get; set; }

        /// <summary>The DatapointType class handling it.</summary>
        public Type DPTType { get; set; }
    }

    /// <summary>
    /// Entry point of the SDK: the datapoint types it knows and their instances (static); an instance holds
    /// nothing to release (partial: callers' other members go in files of their own).
    /// </summary>
    public partial class TaldaLorAPI : IDisposable
    {
        private static readonly Lazy<List<SupportedDPT>> SupportedTypes = new Lazy<List<SupportedDPT>>(() =>
            typeof(DatapointType).Assembly.GetTypes()
                .Where(t => typeof(DatapointType).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (DatapointType)Activator.CreateInstance(t))
                .Select(d => new SupportedDPT { ID = d.ID, Name = d.Name, DataLengthInBits = d.DataLengthInBits, DPTType = d.GetType() })
                // Classes for a manufacturer's form of a type reuse its number: one entry per number (the plain class,
                // shortest name), as callers key the list by number.
                .GroupBy(s => s.ID)
                .Select(g => g.OrderBy(s => s.DPTType.Name.Length).First())
                .OrderBy(s => s.ID)
                .ToList());

        public static IEnumerable<SupportedDPT> GetSupportedDatapointTypes() => SupportedTypes.Value;

        public static DatapointType CreateDPTInstance(Type dptType) => (DatapointType)Activator.CreateInstance(dptType);

        public static T CreateDPTInstance<T>() where T : DatapointType => (T)CreateDPTInstance(typeof(T));

        public void Dispose()
        {
        }
    }
}
