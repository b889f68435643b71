using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ETS.Project.Import.Model;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.IPFilterRules;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.SmartHomeParser;
using GALNOTO.REST.Service.Services.YouviData;
using System.Diagnostics;
using GALNOTO.REST.Service.Services.UserSettings;
using BELRINIA.ClientData.Service.Models.DTO.Transformer;

namespace GALNOTO.REST.Service.Services.Project
{
	public partial class ProjectsService : IProjectsService, IDisposable, IIndividualAddressesService, IGroupAddressesService, IBuildingService
	{
		public ProjectModel ImportProjectData(EtsProjectData data, bool isETSParsingEnabled)
		{
			if (data == null)
			{
				_logger.Warn("No data was loaded.");
				throw new ArgumentNullException("No data was loaded.");
			}

			try
			{
				lock (_importLock)
				{
					_isImporting = true;

					ProjectModel added = GetProjectModel(data, isETSParsingEnabled);

					// A project whose Guid is not yet known is stored as new. A known Guid is
					// merged with the existing project.
					if (!Projects.Any(p => p.Guid == data.ProjectInformation.Guid))
					{
						Stopwatch sw = new Stopwatch();
						sw.Start();

						added.Id = mDataProvider.StoreProject(added).Id;

						sw.Stop();
						_logger.Info($"Updating ipr settings took: {sw.Elapsed}");

						AddProject(added);

						Current = added;
					}
					else
					{
						string comment = "Automatic Restore Point before Import";
						var project = Projects.First(p => p.Guid == data.ProjectInformation.Guid);

						// The restore point is made before anything is written, so the state
						// before the import can be restored.
						mGalnotoDataManager.MakeYouviRestorePoint(comment);

						// update the project data in our database
						var original = mDataProvider.GetOriginalProject(project); // must be stored before adding new project

						mDataProvider.StoreProject(added);
						added.Id = project.Id; // it stands under the id of the project it updates (the merged result keeps that id), so Current below is the import

						mProjects[project.Id] = added; // assume that the updated data is correct

						// when calling ProjectsUpdater, Current is supposed to be the added project
						Current = added;

						// update the project model to merge old and new
						ProjectModel updated;
						// The updater merges three models: the original as first stored, the
						// project as currently used and edited, and the fresh import.
						ProjectUpdater projectUpdater = new ProjectUpdater(original, project, added);
						updated = projectUpdater.GetUpdatedProject(isETSParsingEnabled);

						// Filters are refreshed while Current is still the import, before the
						// merged model replaces it.
						UpdateCurrentFilters();

						// store the currently used project in the database
						try
						{
							UpdateProjectData(project.Id, updated);
						}
						catch (Exception ex)
						{
							_logger.Warn("Problem with UpdateProjectdata", ex);

							// If storing the merge fails, the cache and Current go back to the
							// previous project so no half-merged state stays in use.
							mProjects[project.Id] = project;

							Current = project;
							
							throw;
						}

						// the updated project is stored in the DB, so we can happily use it as current model
						Current = updated;
					}
				}

				return Current;
			}
			catch (Exception ex)
			{
				_logger.Warn("Problem with Import of ETS project", ex);
				throw;
			}
			finally
			{
				// The flag is reset on every exit, including errors, so IsImporting cannot stay
				// true after a failed import.
				_isImporting = false;
			}
		}

		public bool IsImporting
		{
			get { return _isImporting; }
		}

		private ProjectModel GetProjectModel(EtsProjectData data, bool isETSParsingEnabled)
		{
			// transform XML data to our Project Data Object
			ProjectTransformer projectTransformer = new ProjectTransformer(data, mSettingsService.Version.BelriniaOsVersion);
			ProjectModel newProject = projectTransformer.TransformProject(isETSParsingEnabled);

			if (isETSParsingEnabled)
			{
				IEnumerable<SmartHomeDevice> SmartHomeDevices = SmartHomeDeviceParser.Parse(newProject, mDeviceFactory);
				// SetCommonParameters runs on this list. It changes the devices that the building
				// and dictionary below reuse only if Parse returns the same instances each time it
				// is enumerated.
				List<SmartHomeDevice> parsedDevices = SmartHomeDevices.ToList();
				parsedDevices.ForEach(s => s.SetCommonParameters());

				EpdBuildingPart building = SmartHomeDeviceParser.GetBuildingWithDevices(newProject, SmartHomeDevices, mIconProvider);
				// ToDictionary throws if two parsed devices share an Id.
				newProject.SmartHomeDevices = SmartHomeDevices.ToDictionary(d => d.Id);
				newProject.BuildingWithSmartHomeDevices = building;
			}
			else
			{
				_logger.Info("ETS Parsing Disabled");
				newProject.SmartHomeDevices = new Dictionary<Guid, SmartHomeDevice>();
				// With parsing off, the building is a fixed placeholder: one "smarthome" building
				// holding a single empty demo floor.
				EpdBuildingPart smarthomepart = new EpdBuildingPart()
				{
					Id = BuildingPartParser.BUILDING_KEY,
					Name = "smarthome",
					BuildingPartType = EBuildingPartType.Building,
					IconId = IconConstants.ROOT_BUILDING_PART_ICON,
					SmartHomeDeviceIds = [],
					SubBuildingParts = [],
				};
				EpdBuildingPart demopart = new EpdBuildingPart()
				{
					Name = "Demo Building",
					Id = "FloorId",
					BuildingPartType = EBuildingPartType.Floor,
					SmartHomeDeviceIds = [],
					IconId = 64,
				};
				smarthomepart.SubBuildingParts.Add(demopart);
				newProject.BuildingWithSmartHomeDevices = smarthomepart;
			}

			// Ranges are ordered so that inbound and outbound rule trees list the same ranges in
			// the same order.
			var groupRanges = data.GroupRanges.OrderBy(gr => gr.RangeStart).ThenBy(gr => gr.RangeEnd);

			DatapointTypeConverter.GenerateDatapointTypesDTOsOfDataPointsTypes(newProject);

			// Direction 0 builds the inbound rules and direction 1 the outbound rules.
			newProject.InboundFilterRule.Children.AddRange(
				groupRanges.Select(gr => GetRangeFilterRules(gr, 0))
			);

			newProject.OutboundFilterRule.Children.AddRange(
				groupRanges.Select(gr => GetRangeFilterRules(gr, 1))
			);

			return newProject;
		}

		private RangeIPFilterRule GetRangeFilterRules(EtsGroupRange range, int direction)
		{
			RangeIPFilterRule rangeFilterRule = null;

			// Nested ranges are converted recursively, ordered by start then end; a child range
			// with no children of its own is dropped.
			var levelOneAddresses = (from gr in range.GroupRanges.OrderBy(gr => gr.RangeStart).ThenBy(gr => gr.RangeEnd)
									 let grr = GetRangeFilterRules(gr, direction)
									 select grr).Where(gr => gr.Children.Count > 0).ToList();

			// A group address rule is kept only if GetGroupAddress gave it an address.
			var groupAddresses = (from ga in range.GroupAddresses.OrderBy(ga => ga.Address)
								  select new GroupAddressIPFilterRule {
									  Address = GetGroupAddress(ga, direction),
									  Description = ga.Name,
									  IsChecked = true,
								  }).Where(ga => ga.Address.Length > 0).ToList();

			rangeFilterRule = new RangeIPFilterRule
			{
				Description = range.Name,
				IsChecked = true
			};

			// Group addresses come before nested ranges in Children. This order decides which
			// child sets the inbound range address.
			rangeFilterRule.Children.AddRange(groupAddresses.ToList());
			rangeFilterRule.Children.AddRange(levelOneAddresses.ToList());

			if (direction == 1)
			{
				// The outbound address is the numeric span of the range, for example "0-2047".
				rangeFilterRule.Address = $"{range.RangeStart}-{range.RangeEnd}";
			}
			else
			{
				var firstOrDefault = rangeFilterRule.Children.FirstOrDefault();
				// The inbound address comes from the first child with its last '/' segment
				// removed, so "1/2/3" gives "1/2" and "1/2" gives "1". If there are no children, the address is empty.
				rangeFilterRule.Address = firstOrDefault == null ? string.Empty : string.Join("/", firstOrDefault.Address.Split('/').Reverse().Skip(1).Reverse());
			}

			return rangeFilterRule;
		}

		private void UpdateFilters(IEnumerable<AbstractIPFilterRule> currentFilter, IEnumerable<AbstractIPFilterRule> newFilter)
		{
			// Rules are matched by Address; where several rules share one (a range and its
			// first address, ranges without an address), the first of them is matched.
			var currentDictionary = currentFilter.GroupBy(x => x.Address).ToDictionary(x => x.Key, x => x.First());
			var newDictionary = newFilter.GroupBy(x => x.Address).ToDictionary(x => x.Key, x => x.First());

			foreach (var ccd in currentDictionary)
			{
				AbstractIPFilterRule target = null;

				// Rules that exist only in the old filter are dropped. New rules keep their
				// defaults, and matching ones inherit the check state and Id.
				if (!newDictionary.TryGetValue(ccd.Key, out target)) continue;

				target.IsChecked = ccd.Value.IsChecked;
				target.Id = ccd.Value.Id;
			}
		}
	}
}
