using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class MySqlDataProvider : IDataProvider
    {
        public void UpdateProjectInfo(GALNOTO.MessageBus.Common.Models.Project.ProjectModel project)
        {
            try
            {
                var projectEntity = new GalnoTo
                {
                    Id = project.Id,
                    Name = project.Name,
                    IsETSParsingEnabled = project.IsETSParsingEnabled
                };
                using (var db = new GALNOTO.Database.DAL.Models.YouviEntities())
                {
                    // Attaching a stub instead of loading the row means only the properties
                    // flagged as modified are written. Here that is Name alone, so
                    // IsETSParsingEnabled on the stub is never saved.
                    db.GalnoTos.Attach(projectEntity);
                    var entry = db.Entry(projectEntity);
                    entry.Property(x => x.Name).IsModified = true;

                    // The project's root building part is the one whose ShlBuildingPartId is "0".
                    // SingleOrDefault throws if the project has more than one such row.
                    var shlBuildingPart = db.ShlBuildingParts.SingleOrDefault(x => x.GalnoToId == projectEntity.Id && x.ShlBuildingPartId == "0");
                    if (shlBuildingPart != null)
                    {
                        shlBuildingPart.Name = project.Name;
                        var entry2 = db.Entry(shlBuildingPart);
                        entry2.Property(x => x.Name).IsModified = true;
                    }

                    // One SaveChanges call writes both renames together. If either update fails,
                    // neither is applied.
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error("MySqlDataProvider.UpdateProjectInfo", ex);
                // A bare throw rethrows the same exception and keeps its stack trace for the
                // caller.
                throw;
            }
        }
        public void UpdateProject(GALNOTO.MessageBus.Common.Models.Project.ProjectModel projectModel, Dictionary<string, GALNOTO.Database.DAL.Models.YouviClientDevice> youviClientDevices)
        {
            try
            {
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                using (var db = new GALNOTO.Database.DAL.Models.YouviEntities())
                {
                    using (var transaction = db.Database.BeginTransaction(IsolationLevel.Serializable))
                    {
                        try
                        {
                            // This expects the project to exist. If it does not, the null entity
                            // fails on the next line.
                            var projectEntity = db.GalnoTos.Where(x => x.Id == projectModel.Id).SingleOrDefault();
                            // Value throws when OriginalGalnoToId is null, so the project
                            // must already carry an original id.
                            int projectIdToBeDeleted = projectEntity.OriginalGalnoToId.Value;
                            projectEntity.OriginalGalnoToId = projectIdToBeDeleted;
                            // The versions of the original (this one before the merge and the import StoreProject
                            // stored for it) give way to the merged project under this version's id, linked to the
                            // same original; building parts first, as DeleteProject does.
                            var versions = db.GalnoTos.Where(x => x.OriginalGalnoToId == projectIdToBeDeleted).Select(x => x.Id).ToList();
                            db.KnxBuildingParts.RemoveRange(db.KnxBuildingParts.Where(b => versions.Contains(b.GalnoToId)));
                            db.ShlBuildingParts.RemoveRange(db.ShlBuildingParts.Where(b => versions.Contains(b.GalnoToId)));
                            db.GalnoTos.RemoveRange(db.GalnoTos.Where(x => versions.Contains(x.Id)));
                            db.SaveChanges();
                            projectEntity = db.GalnoTos.Add(new GalnoTo { Id = projectEntity.Id, IsCurrent = projectEntity.IsCurrent, OriginalGalnoToId = projectIdToBeDeleted }).Entity;
                            new ProjectEntityDataHelper().MapProjectEntity(projectModel, projectEntity, youviClientDevices);
                            db.SaveChanges();
#if OTHER_VERSION // tables of another schema: this build's migrations have no KnxGroupAddressMembershipStates, YouviClientDevices or DeviceValueChanges keyed by project
                            // The {0} placeholders are sent as a database parameter, not pasted
                            // into the SQL text. These deletes run after the mapped data is saved
                            // and remove rows keyed by this project's id.
                            db.Database.ExecuteSqlRaw(
                                ";DELETE FROM `KnxGroupAddressMembershipStates` WHERE `GalnoToId`={0};" +
                                ";DELETE FROM `YouviClientDevices` WHERE `GalnoToId`={0};"
                                , projectEntity.Id);
                            db.Database.ExecuteSqlRaw(
                                ";DELETE FROM `DeviceValueChanges` WHERE `GalnoToId`={0};"
                                , projectEntity.Id);
#endif
                            // Committed once all the work above is done, so the Rollback in the catch
                            // block covers the deletes above.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            log.Error("MySqlDataProvider.UpdateProject", ex);
                            throw;
                        }

                    }
                }
                sw.Stop();
            }
            catch (Exception ex)
            {
                log.Error("MySqlDataProvider.UpdateProject", ex);
                throw;
            }
        }

        public void CreateIndividualAddress(int projectId, GALNOTO.MessageBus.Common.Models.Project.IndividualAddressDTO individualAddressDTO)
        {
            try
            {
                using (var dbEntities = new GALNOTO.Database.DAL.Models.YouviEntities())
                {
                    // Serializable isolation keeps the duplicate check and the insert consistent
                    // with each other against concurrent inserts of the same address.
                    using (var transaction = dbEntities.Database.BeginTransaction(IsolationLevel.Serializable))
                    {
                        // This joins each device to its individual addresses and keeps the devices
                        // of this project whose address equals the requested one.
                        var deviceIndividualAddresses = dbEntities.KnxDevices.SelectMany(device => dbEntities.KnxDeviceIndividualAddresses.Where(deviceIndividualAddress => deviceIndividualAddress.KnxDeviceId == device.Id), (device, deviceIndividualAddress) => new { device = device, deviceIndividualAddress = deviceIndividualAddress }).Where(objDevice => (objDevice.device.GalnoToId == projectId && (objDevice.deviceIndividualAddress != null && objDevice.deviceIndividualAddress.Address.Equals(individualAddressDTO.Address)))).Select(objDevice => objDevice.device);
                        // A new device is inserted only when the address is unused. If the address
                        // already exists, nothing is written and no error is raised.
                        if (!(deviceIndividualAddresses.Count() > 0))
                        {
                            GALNOTO.Database.DAL.Models.KnxDevice device = new Models.KnxDevice()
                            {
                                KnxDeviceId = Guid.NewGuid().ToString(),
                                GalnoToId = projectId,
                                KnxDeviceIndividualAddress = new KnxDeviceIndividualAddress()
                                {
                                    Address = individualAddressDTO.Address,
                                    Description = string.IsNullOrWhiteSpace(individualAddressDTO.Description) ? null : individualAddressDTO.Description
                                }
                            };
                            dbEntities.KnxDevices.Add(device);
                            try
                            {
                                dbEntities.SaveChanges();
                                // The commit follows SaveChanges, so the inserted device becomes
                                // visible only once both succeed.
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                log.Error("MySqlDataProvider.CreateIndividualAddress", ex);
                                throw;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("MySqlDataProvider.UpdateProject", ex);
                throw;
            }
        }
    }
}
