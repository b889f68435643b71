/*
 * Declares data access for ProjectModel records, for individual and group addresses keyed by an
 * int project id, and for FilterModel records and IP filter rules. It also declares several
 * parameterless void operations. The int ids passed to the store, update, delete and select calls
 * must match the records that already exist in the store.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.FilterSettings;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IDataProvider
    {
        ProjectModel StoreProject(ProjectModel projectModel);
        void UpdateProjectInfo(ProjectModel project);
        /// <summary>
        /// Takes a client-device dictionary keyed by string alongside the project, the same shape
        /// that IYouviClientDeviceProvider.GetYouviClientDevicesWithIds returns.
        /// </summary>
        void UpdateProject(ProjectModel project, Dictionary<string, Models.YouviClientDevice> youviClientDevices);
        void DeleteProject(int id);
        void SetCurrentProject(int id);
        IDictionary<int, ProjectModel> GetAllProjects();
        IDictionary<int, ProjectModel> GetAllProjectsForMigrateTelegramData();

        void CreateIndividualAddress(int projectId, IndividualAddressDTO individualAddressDTO);
        void CreateGroupAddress(int projectId, GroupRangeDTO groupRange);
        void UpdateGroupAddress(int projectId, GroupAddressDTO groupAddressDTO);
        void DeleteGroupAddress(int projectId, string address);
        FilterModel StoreFilterSettings(FilterModel filter);
        void UpdateFilterSettings(FilterModel filter);
        void DeleteFilterSettings(int id);
        IDictionary<int, FilterModel> LoadFiltersSettings();
        /// <summary>
        /// The inbound and outbound RangeIPFilterRule are passed together, so both rules for a
        /// project are supplied in one call.
        /// </summary>
        void UpdateFilterRules(int projectId, RangeIPFilterRule inboundRule, RangeIPFilterRule outboundRule);
        public long GetLastMigrationId();
        void FixWeatherStationSetup_3_1_2();
        void SaveShlDevicesHierarchyBeforeManyToManyUpdate_3_1_5();
        void UpgradeShlDevicesHierarchyDataManyToManySupport_3_1_5();
        void CreateTempCameraSetup();
        void DropFKCommandCameraStreamType();
        void DeleteWhiteLights();
        void UpdateRGBWToRGB();
        public ProjectModel GetOriginalProject(ProjectModel currentProject);
    }
}
