/*
 * Writes KNX group ranges and group addresses for a project and runs a raw SQL command that
 * selects the current project. Each method opens its own short-lived YouviEntities context.
 * Failures are logged and rethrown to the caller. CreateGroupAddress decides where a new entry
 * belongs by matching existing ranges on project id plus exact start and end.
 */
#nullable disable
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
	/// <inheritdoc />
	public partial class MySqlDataProvider : IDataProvider
	{
		/// <inheritdoc />
		public void CreateGroupAddress(int projectId, GroupRangeDTO groupRange)
		{
			KnxGroupRange knxGroupRange = null;
			try
			{
				ProjectEntityDataHelper projectEntityDataHelper = new ProjectEntityDataHelper();
				using (YouviEntities youviEntities = new YouviEntities())
				{
					// The range lookups, the inserts and SaveChanges all run in one ReadCommitted
					// transaction, so Commit only happens after every change is saved.
					using (IDbContextTransaction dbContextTransaction = youviEntities.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
					{
						KnxGroupRange existingGroupRange = youviEntities.KnxGroupRanges.Where(x => x.GalnoToId == projectId && x.RangeStart == groupRange.RangeStart && x.RangeEnd == groupRange.RangeEnd).FirstOrDefault();
						// Single throws if the project id has no row; the outer catch logs that
						// and rethrows it.
						GalnoTo galnoTo = youviEntities.GalnoTos.Single(p => p.Id == projectId);
						if (existingGroupRange == null)
						{
							// No top-level range has these bounds, so the whole DTO is mapped and
							// added as a new range.
							youviEntities.KnxGroupRanges.Add(projectEntityDataHelper.MapGroupRange(groupRange, galnoTo, projectId));
						}
						else if (groupRange.GroupRanges.Any())
						{
							// Only the first child range is used; any further children in the DTO
							// are not read.
							GroupRangeDTO childGroupRange = groupRange.GroupRanges.FirstOrDefault();
							// This child lookup matches on project and bounds only, not on
							// membership under existingGroupRange.
							knxGroupRange = youviEntities.KnxGroupRanges.Where(x => x.GalnoToId == projectId && x.RangeStart == childGroupRange.RangeStart && x.RangeEnd == childGroupRange.RangeEnd).FirstOrDefault();
							if (knxGroupRange == null)
							{
								existingGroupRange.KnxGroupRanges.Add(projectEntityDataHelper.MapGroupRange(childGroupRange, galnoTo, projectId));
							}
							else
							{
								// The child range already exists, so the first group address of
								// that child is added to it.
								knxGroupRange.KnxGroupAddresses.Add(projectEntityDataHelper.MapGroupToGroupEntity(childGroupRange.GroupAddresses.FirstOrDefault(), projectId));
							}
						}
						else
						{
							existingGroupRange.KnxGroupAddresses.Add(projectEntityDataHelper.MapGroupToGroupEntity(groupRange.GroupAddresses.FirstOrDefault(), projectId));
						}
						try
						{
							youviEntities.SaveChanges();
							dbContextTransaction.Commit();
						}
						catch (Exception ex)
						{
							// The exception is logged here and again by the outer catch before it
							// reaches the caller.
							dbContextTransaction.Rollback();
							log.Error("CreateGroupAddress transaction failed", ex);
							throw;
						}
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("CreateGroupAddress() failed", ex);
				throw;
			}
		}

		/// <inheritdoc />
		public void UpdateGroupAddress(int projectId, GroupAddressDTO groupAddressDTO)
		{
			try
			{
				using (YouviEntities youviEntities = new YouviEntities())
				{
					// SingleOrDefault throws if more than one address in the project has this
					// address value.
					KnxGroupAddress knxGroupAddress = youviEntities.KnxGroupAddresses.Where(g => g.GalnoToId == projectId && g.Address == groupAddressDTO.Address).SingleOrDefault();
					if (knxGroupAddress != null)
					{
						knxGroupAddress.Description = groupAddressDTO.Description;
						youviEntities.KnxGroupAddresses.Attach(knxGroupAddress);
						// Only Description is flagged as modified, so SaveChanges updates just
						// that column.
						youviEntities.Entry(knxGroupAddress).Property(x => x.Description).IsModified = true;
						youviEntities.SaveChanges();
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("UpdateGroupAddress() failed", ex);
				throw;
			}
		}

		/// <inheritdoc />
		public void SetCurrentProject(int id)
		{
			try
			{
				using (YouviEntities youviEntities = new YouviEntities())
				{
					// The id is passed as a SQL parameter rather than concatenated into the
					// command text.
					youviEntities.Database.ExecuteSqlRaw(SET_CURRENT_PROJECT, id);
				}
			}
			catch (Exception ex)
			{
				log.Error("SetCurrentProject() failed", ex);
				throw;
			}
		}
	}
}
