/*
 * Saves a project as a new versioned row and loads all projects by pulling whole tables into
 * memory and mapping them to models. StoreProject maps the model to an entity and, inside one
 * read-committed transaction, links it to its Guid's original row, creating that row first when
 * the Guid is new. It returns a model carrying only the new row's Id. Both loaders fill a
 * ProjectEntitiesDataDTO from several queries on one context, each executed with ToList, then pass
 * it with deviceFactory to ProjectDataHelper.MapProjectModels.
 */
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using System.Diagnostics;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class MySqlDataProvider : IDataProvider
    {
        /// <summary>
        /// Returns the whole parent-child table unfiltered, still unexecuted, so callers decide
        /// when it runs.
        /// </summary>
        private IQueryable<ShlDeviceParentChild> QueryForSmartHomeDeviceHierarchy(YouviEntities dbEntities)
        {
            return dbEntities.ShlDeviceParentsChildren;
        }

        private IQueryable<SmartHomeBuildingEntityData>
            QueryForSmartHomeBuildingData(YouviEntities dbEntities)
        {
            // Acts as a left outer join: DefaultIfEmpty keeps building parts with no linked
            // device. For example, part A linked to devices 3 and 5 yields (A,3) and (A,5), while
            // part B with no links yields one row (B,null).
            return dbEntities.ShlBuildingParts.SelectMany(
                bp => bp.ShlDeviceBuildingParts.DefaultIfEmpty(),
                (bp, dbp) => new SmartHomeBuildingEntityData
                {
                    BuildingPart = bp,
                    SmartHomeDeviceId = dbp == null ? (int?)null : dbp.ShlDeviceId,
                });
        }

        private IQueryable<YouviIpFilterRule>
            QueryForFilterRules(YouviEntities dbEntities)
        {
            return dbEntities.YouviIpFilterRules;
        }

        /// <summary>
        /// Every call inserts a new row and never updates an existing one, so repeated saves of the
        /// same Guid build up a version history.
        /// </summary>
        public ProjectModel StoreProject(ProjectModel projectModel)
        {
            try
            {
                // The returned model carries only the Id of the inserted version row, not the
                // stored data.
                var result = new ProjectModel();

                using (var dbEntities = new YouviEntities())
                {
                    var projectEntity = new ProjectEntityDataHelper().MapProjectEntity(projectModel);

                    // The transaction makes the insert of an original row and the insert of the
                    // new version commit or fail together.
                    using (var transaction = dbEntities.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                    {
                        try
                        {
                            // Every project Guid keeps exactly one original row, marked by a null
                            // OriginalGalnoToId. Every later version points back to that row.
                            if (
                                dbEntities.GalnoTos.Any(
                                    p => p.Guid == projectModel.Guid)
                            )
                            {
                                // Single throws if the Guid has no row with a null
                                // OriginalGalnoToId, or more than one. The transaction then
                                // rolls back and the exception is rethrown.
                                var previousVersion = dbEntities.GalnoTos.Single(p => p.Guid == projectModel.Guid && p.OriginalGalnoToId == null);

                                projectEntity.OriginalGalnoToId = previousVersion.Id;
                            }
                            else
                            {
                                // A second entity is mapped from the same model to serve as the
                                // original row, so the first save of a Guid writes two rows.
                                var firstVersion = new ProjectEntityDataHelper().MapProjectEntity(projectModel);

                                dbEntities.GalnoTos.Add(firstVersion);
                                // This SaveChanges must run here so the database assigns
                                // firstVersion.Id before the new version refers to it.
                                dbEntities.SaveChanges();

                                projectEntity.OriginalGalnoToId = firstVersion.Id;
                            }

                            dbEntities.GalnoTos.Add(projectEntity);

                            // Inserting projectEntity assigns its Id, which is read after the
                            // transaction ends.
                            dbEntities.SaveChanges();

                            transaction.Commit();

                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();

                            log.Error("There was a rollback in StoreProject method!", ex);

                            // Rethrowing sends the error to the outer catch, so a failure is
                            // logged twice: once here and once there.
                            throw;
                        }
                    }

                    // Runs only after a successful commit, because any failure inside the
                    // transaction is rethrown above.
                    result.Id = projectEntity.Id;
                }

                return result;
            }
            catch (Exception e)
            {
                log.Error("StoreProject method exception", e);
                throw;
            }
        }

        /// <summary>
        /// Loads every project in one pass, with all related tables fully read into memory before
        /// mapping.
        /// </summary>
        public IDictionary<int, ProjectModel> GetAllProjects()
        {
            try
            {
                log.Info("Get all projects");
                var stopwatch = new Stopwatch();
                var dto = new ProjectEntitiesDataDTO();
                var projectDataHelper = new ProjectDataHelper();
                IDictionary<int, ProjectModel> result = null;

                using (var dbEntities = new YouviEntities())
                {
                    // The timing covers both the queries and the mapping, since it stops only
                    // after the context is disposed.
                    stopwatch.Start();
                    dto.AllGroupRanges = QueryForRanges(dbEntities).ToList();
                    dto.SmartHomeBuildingData = QueryForSmartHomeBuildingData(dbEntities).ToList();
                    dto.AllDevices = QueryForDevices(dbEntities).ToList();
                    dto.AllSmartHomeDevices = QueryForSmartHomeDevices(dbEntities).ToList();
                    dto.BuildingData = QueryForBuildingData(dbEntities).ToList();
                    dto.ProjectAreaLineData = QueryForProjectsAreaLineData(dbEntities).ToList();
                    dto.AllGroupAddressDataPoint = QueryForGroupAddressDataPoints(dbEntities, projectLatestVersionId: null).ToList();
                    dto.AllFilterRules = QueryForFilterRules(dbEntities).ToList();
                    dto.ShlDeviceParentsChildren = QueryForSmartHomeDeviceHierarchy(dbEntities).ToList();

                    dbEntities.SaveChanges();
                    // Mapping runs while the context is still open, unlike the migration variant
                    // below.
                    result = projectDataHelper.MapProjectModels(dto, deviceFactory);
                }

                stopwatch.Stop();
                log.Info($"Get all projects took: {stopwatch.Elapsed}");
                return result;
            }
            catch (Exception e)
            {
                log.Error("GetAllProjects method exception", e);
                throw;
            }
        }

        /// <summary>
        /// Unlike GetAllProjects, this loads smart home devices through
        /// QueryForSmartHomeDevicesHistoryMigration and never sets AllGroupAddressDataPoint, so
        /// that DTO member keeps whatever value the DTO gives it.
        /// </summary>
        public IDictionary<int, ProjectModel> GetAllProjectsForMigrateTelegramData()
        {
            try
            {
                log.Info("Get all projects for migrate telegram data");
                var stopwatch = new Stopwatch();
                var dto = new ProjectEntitiesDataDTO();
                var projectDataHelper = new ProjectDataHelper();


                using (var dbEntities = new YouviEntities())
                {
                    stopwatch.Start();
                    dto.AllGroupRanges = QueryForRanges(dbEntities).ToList();
                    dto.BuildingData = QueryForBuildingData(dbEntities).ToList();
                    dto.ShlDeviceParentsChildren = QueryForSmartHomeDeviceHierarchy(dbEntities).ToList();
                    dto.AllFilterRules = QueryForFilterRules(dbEntities).ToList();
                    dto.AllSmartHomeDevices = QueryForSmartHomeDevicesHistoryMigration(dbEntities).ToList();
                    dto.ProjectAreaLineData = QueryForProjectsAreaLineData(dbEntities).ToList();
                    dto.AllDevices = QueryForDevices(dbEntities).ToList();
                    dto.SmartHomeBuildingData = QueryForSmartHomeBuildingData(dbEntities).ToList();
                }

                // Mapping happens after the context is disposed, so it can use only the lists
                // already loaded above.
                var result = projectDataHelper.MapProjectModels(dto, deviceFactory);

                stopwatch.Stop();
                log.Info($"GetAllProjectsForMigrateTelegramData took: {stopwatch.Elapsed}");

                return result;
            }
            catch (Exception e)
            {
                log.Error("GetAllProjectsForMigrateTelegramData method exception", e);
                throw;
            }
        }
    }
}
