using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ETS.Project.Import.Model;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Services.Project
{
    /// <summary>
    /// State the pieces of ProjectsService use but none declares (the other fields are in ProjectsService.cs).
    /// </summary>
    public partial class ProjectsService
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<ProjectsService>();

        /// <summary>Only one ETS import at a time.</summary>
        private readonly object _importLock = new();

        private volatile bool _isImporting;

        /// <summary>Address styles of ProjectModel.GroupAddressStyle (an int there), as the ETS project gives them.</summary>
        private static class GroupAddressStyle
        {
            public const int None = (int)EGroupAddressStyle.Free;
            public const int TwoLevel = (int)EGroupAddressStyle.TwoLevel;
            public const int ThreeLevel = (int)EGroupAddressStyle.ThreeLevel;
        }

        private enum GroupAddressStyles
        {
            TwoLevel = GroupAddressStyle.TwoLevel,
            ThreeLevel = GroupAddressStyle.ThreeLevel
        }
    }

    /// <summary>
    /// The pieces keep a project's addresses in dictionaries keyed by address; 018's ProjectModel (also used by 010)
    /// holds them in lists: these members give the lists the dictionary calls the pieces make.
    /// </summary>
    internal static class ProjectAddressLists
    {
        extension(IList<GroupAddressDTO> list)
        {
            public IEnumerable<GroupAddressDTO> Values => list;

            public bool ContainsKey(string key) => list.Any(g => Key(g.Address) == key);

            public GroupAddressDTO Get(string key) => list.First(g => Key(g.Address) == key);

            public void Add(string key, GroupAddressDTO value) => list.Add(value);

            public bool Remove(string key) => list.Remove(list.FirstOrDefault(g => Key(g.Address) == key));
        }

        extension(IList<IndividualAddressDTO> list)
        {
            public IEnumerable<IndividualAddressDTO> Values => list;

            public bool ContainsKey(string key) => list.Any(a => a.Address == key);

            public void Add(string key, IndividualAddressDTO value) => list.Add(value);
        }

        /// <summary>Deep copy through 022's ObjectCloneHelper, as ProjectUpdater calls it.</summary>
        public static T DeepClone<T>(this T source) => ObjectCloneHelper.DeepClone(source);

        /// <summary>RemoveAll of List, for the list-typed ProjectModel members ProjectUpdater trims.</summary>
        public static int RemoveAll<T>(this IList<T> list, Predicate<T> match)
        {
            var removed = list.Where(item => match(item)).ToList();
            foreach (var item in removed)
                list.Remove(item);
            return removed.Count;
        }

        private static string Key(string address) => TaldaLor.Interface.Util.GroupAddressUtil.ConvertGroupAddress(address);
    }

    /// <summary>
    /// ProjectModel.VersionNumber is a number (010 stores it in an int column); the pieces hand it the service's
    /// version text ("4.2.1.0"): its major number is kept.
    /// </summary>
    public static class ProjectVersionNumber
    {
        public static int Of(string version) => System.Version.TryParse(version, out var parsed) ? parsed.Major : 0;
    }
}
