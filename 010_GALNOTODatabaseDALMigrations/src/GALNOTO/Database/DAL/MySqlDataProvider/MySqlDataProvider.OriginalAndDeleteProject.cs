using System;
using System.Collections.Generic;
using System.Linq;

using TaldaLor.Common.Utils.CommonLogging;

using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
	public partial class MySqlDataProvider : IDataProvider
	{
		/// <summary>
		/// Receives the original project
		/// </summary>
		public MessageBus.Common.Models.Project.ProjectModel GetOriginalProject(MessageBus.Common.Models.Project.ProjectModel currentProject)
		{
			try
			{
				using YouviEntities entities = new();

				// Single throws if no project has the current project's Id, so an unknown
				// currentProject fails here rather than returning null.
				int? originalProjectId = entities.GalnoTos
					.Single(x => x.Id == currentProject.Id)
					.OriginalGalnoToId;

				// Nothing after this check runs without an original, so every query below filters
				// on originalProjectId.Value.
				if (originalProjectId == null)
				{
					throw new InvalidOperationException($"The current project with Id {currentProject.Id}, named {currentProject.Name}, has no original project Id");
				}

				// All queries share one context, so each ToList runs on the same connection before
				// it is disposed at the end of the try block.
				ProjectDataHelper projectDataHelper = new();

				// Get the project ranges
				List<KnxGroupRange> knxGroupRanges = QueryForRanges(entities)
					.Where(range => range.GalnoToId == originalProjectId.Value)
					.ToList();

				// Get the devices
				List<DeviceEntityData> deviceEntityData = QueryForDevices(entities)
					.Where(data => data.Device.GalnoToId == originalProjectId.Value)
					.ToList();

				// Get the project area lines
				List<ProjectAreaLineEntityData> projectAreaLineEntityData = QueryForProjectsAreaLineData(entities)
					.Where(data => data.Project.Id == originalProjectId.Value)
					.ToList();

				// Get the building parts
				List<BuildingEntityData> buildingPartEntityData = QueryForBuildingData(entities)
					.Where(data => data.BuildingPart.GalnoToId == originalProjectId.Value)
					.ToList();

				// Get the smart home devices
				List<ShlDevice> smartHomeDeviceData = QueryForSmartHomeDevices(entities)
					.Where(data => data.GalnoToId == originalProjectId.Value)
					.ToList();

				// Get the smart home building parts
				List<SmartHomeBuildingEntityData> smartHomeBuildingEntityData = QueryForSmartHomeBuildingData(entities)
					.Where(data => data.BuildingPart.GalnoToId == originalProjectId.Value)
					.ToList();

				// Get the filter rules
				List<YouviIpFilterRule> filterRuleData = QueryForFilterRules(entities)
					.Where(data => data.GalnoToId == originalProjectId.Value)
					.ToList();

				// Get the hierarchy rules
				List<ShlDeviceParentChild> smartHomeDeviceHierarchyData = QueryForSmartHomeDeviceHierarchy(entities)
					.Where(data => data.GalnoToId == originalProjectId.Value)
					.ToList();

				// Get the data points
				List<GroupAddressDataPointEntityData> groupAddressDataPointEntityData = QueryForGroupAddressDataPoints(entities, originalProjectId.Value).ToList();

				// Map the project
				return projectDataHelper.MapProjectModel(
					knxGroupRanges,
					deviceEntityData,
					projectAreaLineEntityData,
					buildingPartEntityData,
					smartHomeDeviceData,
					smartHomeBuildingEntityData,
					filterRuleData,
					smartHomeDeviceHierarchyData,
					groupAddressDataPointEntityData,
					deviceFactory);
			}
			catch (Exception ex)
			{
				// The error is logged and rethrown with its stack intact, so callers still see the
				// failure.
				log.Error($"Failed in operation {nameof(GetOriginalProject)}", ex);
				throw;
			}
		}

		/// <summary>
		/// Deletes a project in database
		/// </summary>
		public void DeleteProject(int id)
		{
			try
			{
				using YouviEntities entities = new();

				GalnoTo? project = entities.GalnoTos
					.Where(p => p.Id == id)
					.SingleOrDefault();

				// if no project has been found
				if (project == null)
				{
					// A missing project is only logged, so deleting an id twice does not throw.
					log.Warn("Tried to delete project id: {id}, but no project in database.", id);
					return;
				}

				// The building parts of the project and of its original point to their parent part with
				// Restrict, which refuses the project's cascade; removed here, EF deletes them children
				// first in the same SaveChanges.
				entities.KnxBuildingParts.RemoveRange(entities.KnxBuildingParts.Where(b => b.GalnoToId == id || b.GalnoToId == project.OriginalGalnoToId));
				entities.ShlBuildingParts.RemoveRange(entities.ShlBuildingParts.Where(b => b.GalnoToId == id || b.GalnoToId == project.OriginalGalnoToId));

				// if the project has an original project
				if (project.OriginalGalnoToId != null)
				{
					// the original project is deleted as well
					GalnoTo originalProject = new GalnoTo { Id = (int)project.OriginalGalnoToId };
					// A stub carrying only the key is attached so the original can be deleted
					// without loading it. It goes in the same SaveChanges as the current project.
					entities.GalnoTos.Attach(originalProject);
					entities.GalnoTos.Remove(originalProject);
				}

				// Both removals are applied in one SaveChanges call. If the original row no longer
				// exists, the stub matches no row and SaveChanges throws.
				entities.GalnoTos.Remove(project);
				entities.SaveChanges();
			}
			catch (Exception ex)
			{
				log.Error($"Error in operation {nameof(DeleteProject)}", ex);
				throw;
			}
		}

	}
}
