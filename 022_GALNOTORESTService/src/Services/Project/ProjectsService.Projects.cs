/*
 * Keeps the in-memory set of projects and the current project, and tells other components whenever
 * either changes. Every read and change of the project dictionary and the current project runs
 * under mLock. Add, rename, delete and a current-project switch each go out on the message bus and
 * the WebSocket service, mostly through SendProject. Deleting the current project picks a new
 * current one, and creates a default project with ID 0 when no projects are left. Projects that
 * are not the default are also written to or removed from mDataProvider.
 */
using GALNOTO.MessageBus.Common.Message.IoTBridge.MessageModel;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.Project;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.UserSettings;
using GALNOTO.REST.Service.Services.UsersManagement;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.Project
{
    public partial class ProjectsService : IProjectsService, IDisposable, IIndividualAddressesService, IGroupAddressesService, IBuildingService
    {
        private void MessageBusService_TelegramReceived(object? sender, BelriniaTelegram e)
        {
            // Telegrams that arrive while IsImporting is set are ignored.
            if (!IsImporting)
                Task.Run(() =>
                {
                });
        }

        public ProjectModel? Current
        {
            get
            {
                lock (mLock)
                {
                    return mCurrent;
                }
            }
            // A null value is only logged and leaves the current project as it was. An ID that is
            // not in mProjects is silently ignored. On a match, the instance stored in mProjects
            // becomes current, not the passed object. Notifications and CurrentProjectChanged run
            // while mLock is still held, so event handlers execute inside the lock.
            set
            {
                if (value == null)
                {
                    _logger.Info("New current project: null");

                    return;
                }

                lock (mLock)
                {
                    if (mProjects.ContainsKey(value.Id))
                    {
                        // The default project is never persisted as current.
                        if (!mProjects[value.Id].IsDefaultProject)
                            mDataProvider.SetCurrentProject(value.Id);

                        mCurrent = mProjects[value.Id];
                        SendCurrentProject();
                        SendFilterRules();

                        DoCurrentProjectChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Expects Current to be set; callers only reach this after assigning mCurrent.
        /// </summary>
        private void SendCurrentProject()
        {
            // Three notifications are sent: the project ID with the simple DTOs of its smart-home
            // devices, then the ID and name, then a WebSocket Current event with the ID.
            mMessageBusService.Send(new ResponseCurrentProjectMessage()
            {
                Project = new ProjectInfo()
                {
                    ProjectId = Current.Id,
                    SmartHomeDevices = Current.SmartHomeDevices.Values.Select(x => x.GetSimpleDTO())
                        .ToList()
                }
            });

            mMessageBusService.Send(new GALNOTO.MessageBus.Common.Message.Project.CurrentProjectMessage()
            {
                Project = new GALNOTO.MessageBus.Common.Message.Project.KnxProject()
                {
                    ID = mCurrent.Id,
                    Name = mCurrent.Name,
                }
            });

            mWebSocketService.SendMessage(WebSocketEvents.Current, new WebSocketModel(WebSocketEvents.Current, mCurrent.Id));
        }

        private void DoCurrentProjectChanged()
        {
            CurrentProjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public ProjectModel? GetProject(int id)
        {
            _logger.Info($"Get project with ID {id}");

            // The lock keeps the lookup and the read consistent with concurrent adds and deletes.
            // The log entries after the lock are reached only when the ID is missing.
            lock (mLock)
            {
                if (mProjects.ContainsKey(id))
                {
                    _logger.Info($"Project with ID {id} could be found.");

                    return mProjects[id];
                }
            }

            _logger.Info($"There is no project with ID {id}");

            return null;
        }

        public IEnumerable<ProjectModel> Projects
        {
            get
            {
                lock (mLock)
                {
                    // The default project (ID 0) is listed only when it is the sole entry. For
                    // example, {0, 3:"A", 5:"B"} yields [A, B], while {0} yields [default]. The
                    // result is a sorted snapshot list, so callers can enumerate it outside the
                    // lock.
                    var projects = mProjects.Select(p => p.Value);
                    if (projects.Any(p => p.Id != 0))
                        projects = projects.Where(p => p.Id != 0);

                    return projects.OrderBy(p => p.Name).ToList();
                }
            }
        }

        public ProjectModel? DeleteProject(int id, Guid requestId = default)
        {
            _logger.Info($"Delete project with ID {id}");

            // ID 0 is the default project and is rejected before any lookup.
            if (id == 0)
            {
                _logger.Warn("Project with id 0 could not be deleted.");

                return null;
            }

            lock (mLock)
            {
                if (mProjects.ContainsKey(id))
                {
                    if (!mProjects[id].IsDefaultProject)
                        mDataProvider.DeleteProject(id);

                    var deletedProject = mProjects[id];

                    // Runs before the project leaves mProjects, while its device list can still be
                    // read.
                    RemoveUserDevicesWithPermission(deletedProject);

                    mProjects.Remove(id);
                    _logger.Info($"Project with ID {id} was deleted.");

                    if (Current.Id == id)
                    {
                        // Projects hides ID 0 only when other projects exist, and ID 0 can never
                        // be deleted. So a count of zero means the dictionary is now empty, and a
                        // fresh default project is added as a fallback.
                        if (Projects.Count() == 0)
                        {
                            mProjects.Add(0, new ProjectModel
                            {
                                Id = 0,
                                Name = Definitions.Definitions.DefaultProjectName,
                                VersionNumber = ProjectVersionNumber.Of(mSettingsService.Version.BelriniaOsVersion),
                                IsDefaultProject = true
                            });
                        }

                        // The Current setter takes mLock again on the same thread. Monitor-based
                        // lock allows this re-entry, and the setter then sends the current-project
                        // notifications for the replacement.
                        Current = Projects.FirstOrDefault();
                        _logger.Info($"Current project : {Current.Id}");
                    }

                    mMessageBusService.Send(new ProjectDeletedMessage()
                    {
                        ProjectId = id
                    });

                    // The removal is broadcast after the bus deletion message, and the caller's
                    // requestId is passed through.
                    SendProject(WebSocketEvents.Remove, deletedProject, requestId);

                    return deletedProject;
                }
            }

            return null;
        }

        private void RemoveUserDevicesWithPermission(ProjectModel deletedProject)
        {
            //Remove User Permission with deleted devices
            IEnumerable<YouviUserDevicePermissionModel> userDeviceIds =
                    mUserManagementService.GetAllYouviUserDevicesWithPermissions()
                        .Where(up => deletedProject.SmartHomeDevices.Any(cfd =>
                            cfd.Value.Id == Guid.Parse(up.DeviceGuid)));

            // Materialising the IDs fixes the list before any permission is removed, instead of
            // re-running the lazy query on each iteration.
            var ids = userDeviceIds.Select(m => m.DeviceGuid).ToList();

            foreach (var id in ids)
            {
                mUserManagementService.RemoveUserPermissionsForDevice(id);
            }
        }

        private void SendProject(string eventname, ProjectModel project, Guid requestId)
        {
            // The WebSocket message carries the full project model. The bus message carries the
            // converted form, plus the requestId so the requester can match the response.
            mWebSocketService.SendMessage("SmartHome", new WebSocketProjectModel(eventname, project));

            mMessageBusService.Send(new ProjectResponseMessage()
            {
                EventName = eventname,
                Project = Convert(project),
                RequestID = requestId
            });
        }
        private void SendProject(string eventname, ProjectModel project)
        {
            // Used when no request is being answered, so the requestId is Guid.Empty.
            SendProject(eventname, project, System.Guid.Empty);
        }

        public ProjectModel? UpdateProjectInfo(ProjectViewModel project, Guid requestId = default)
        {
            ProjectModel updatedProject;

            if (project == null)
            {
                _logger.Warn("Project was not set.");
                throw new ArgumentNullException("Project was not set.");
            }

            _logger.Info($"Update project with ID {project.Id}");

            lock (mLock)
            {
                // The name check covers every project, including the one being renamed. Submitting
                // a project's current name therefore returns null without any update or
                // notification.
                if (mProjects.Any(x => x.Value.Name == project.Name))
                {
                    return null;
                }

                if (mProjects.ContainsKey(project.Id))
                {
                    var p = mProjects[project.Id];

                    // Only the ID and the new name are passed to the data provider, and only for
                    // projects that are not the default.
                    if (!mProjects[project.Id].IsDefaultProject)
                        mDataProvider.UpdateProjectInfo(new ProjectModel { Id = project.Id, Name = project.Name });

                    p.Name = project.Name;
                    if (p.BuildingWithSmartHomeDevices != null)
                    {
                        // The building's name is kept equal to the project name when a building is
                        // present.
                        p.BuildingWithSmartHomeDevices.Name = project.Name;
                    }

                    _logger.Info($"Project with ID {project.Id} was updated.");
                    updatedProject = p;
                    SendProject(WebSocketEvents.Update, p, requestId);
                }
                else
                {
                    return null;
                }
            }

            return updatedProject;
        }

        public void AddProject(ProjectModel project)
        {
            lock (mLock)
            {
                // A duplicate ID is logged and ignored, so the existing entry is kept and nothing
                // is broadcast.
                if (mProjects.ContainsKey(project.Id))
                {
                    _logger.Error($"Project with ID {project.Id} already exists.");
                    return;
                }

                // This only stores the project in memory and broadcasts an Add. mDataProvider is
                // not called here.
                mProjects[project.Id] = project;
                _logger.Info($"Project: {project.Id} added");

                SendProject(WebSocketEvents.Add, project);
            }
        }
    }
}
