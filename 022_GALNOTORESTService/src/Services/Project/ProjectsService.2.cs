using TaldaLor.API.Extensions.Conversions;
using GALNOTO.MessageBus.Common.Message.IoTBridge.MessageModel;
using TaldaLor.Common.Models.KnxProject;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.Project;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Mapping.Filter;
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
            if (!IsImporting)
                Task.Run(() =>
                {
                });
        }

        /// <summary>
        /// Reads take the same lock as writers, so a caller never sees a project that is only half
        /// switched.
        /// </summary>
        public ProjectModel? Current
        {
            get
            {
                lock (_projectsLock)
                {
                    return _currentProject;
                }
            }
            set
            {
                // A null value only logs; the current project stays as it was.
                if (value == null)
                {
                    _logManager.Info("New current project: null");

                    return;
                }

                lock (_projectsLock)
                {
                    // An id that is not in the dictionary is ignored without a log entry, and
                    // nothing is announced.
                    if (_projects.ContainsKey(value.Id))
                    {
                        // The default project lives only in memory, so it is never written to the
                        // data provider.
                        if (!_projects[value.Id].IsDefaultProject)
                            _dataProvider.SetCurrentProject(value.Id);

                        // The dictionary entry is stored, not the passed instance, so Current
                        // always refers to the tracked object.
                        _currentProject = _projects[value.Id];
                        SendCurrentProject();
                        SendFilterRules();

                        // Listeners are raised only after the bus messages go out, so they can
                        // rely on the new project already being announced.
                        DoCurrentProjectChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Expects Current to be set; callers only reach this after assigning _currentProject.
        /// </summary>
        private void SendCurrentProject()
        {
            _messageBusService.Send(new ResponseCurrentProjectMessage()
            {
                Project = new ProjectInfo()
                {
                    ProjectId = Current.Id,
                    SmartHomeDevices = Current.SmartHomeDevices.Values.Select(x => x.GetSimpleDTO())
                        .ToList()
                }
            });

            _messageBusService.Send(new GALNOTO.MessageBus.Common.Message.Project.CurrentProjectMessage()
            {
                Project = new GALNOTO.MessageBus.Common.Message.Project.KnxProject()
                {
                    ID = _currentProject.Id,
                    Name = _currentProject.Name,
                }
            });

            _websocketService.SendMessage(WebSocketEvents.Current, new WebSocketModel(WebSocketEvents.Current, _currentProject.Id));
        }

        private void DoCurrentProjectChanged()
        {
            _currentProjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public ProjectModel? GetProject(int id)
        {
            _logManager.Info($"Get project with ID {id}");

            lock (_projectsLock)
            {
                if (_projects.ContainsKey(id))
                {
                    _logManager.Info($"Project with ID {id} could be found.");

                    return _projects[id];
                }
            }

            _logManager.Info($"There is no project with ID {id}");

            return null;
        }

        /// <summary>
        /// The default project with id 0 is hidden as soon as any other project exists. Results are
        /// ordered by name.
        /// </summary>
        public IEnumerable<ProjectModel> Projects
        {
            get
            {
                lock (_projectsLock)
                {
                    var projects = _projects.Select(p => p.Value);
                    if (projects.Any(p => p.Id != 0))
                        projects = projects.Where(p => p.Id != 0);

                    return projects.OrderBy(p => p.Name);
                }
            }
        }

        public ProjectModel? DeleteProject(int id, Guid requestId = default)
        {
            _logManager.Info($"Delete project with ID {id}");

            // Id 0 is reserved for the default project and can never be deleted.
            if (id == 0)
            {
                _logManager.Warn("Project with id 0 could not be deleted.");

                return null;
            }

            lock (_projectsLock)
            {
                if (_projects.ContainsKey(id))
                {
                    if (!_projects[id].IsDefaultProject)
                        _dataProvider.DeleteProject(id);

                    var deletedProject = _projects[id];

                    // Runs while the project is still in the dictionary, using its device list to
                    // find the permissions to drop.
                    RemoveUserDevicesWithPermission(deletedProject);

                    _projects.Remove(id);
                    _logManager.Info($"Project with ID {id} was deleted.");

                    // Current is reassigned inside this lock; the setter takes the same lock
                    // again, which Monitor allows on the same thread.
                    if (Current.Id == id)
                    {
                        // When the last project goes, a default project with id 0 is created, so
                        // Current is never left pointing at a removed project.
                        if (Projects.Count() == 0)
                        {
                            _projects.Add(0, new ProjectModel
                            {
                                Id = 0,
                                Name = Definitions.Definitions.DefaultProjectName,
                                VersionNumber = _userSettingsService.Version.BelriniaOsVersion,
                                IsDefaultProject = true
                            });
                        }

                        Current = Projects.FirstOrDefault();
                        _logManager.Info($"Current project : {Current.Id}");
                    }

                    // Sent after Current has moved, so clients get the new current project before
                    // the delete notice.
                    _messageBusService.Send(new ProjectDeletedMessage()
                    {
                        ProjectId = id
                    });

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
                    _userManagementService.GetAllYouviUserDevicesWithPermissions()
                        .Where(up => deletedProject.SmartHomeDevices.Any(cfd =>
                            cfd.Value.Id == Guid.Parse(up.DeviceGuid)));

            // The matching ids are copied to a list first, so the lazy query is not re-run while
            // permissions are being removed.
            var ids = userDeviceIds.Select(m => m.DeviceGuid).ToList();

            foreach (var id in ids)
            {
                _userManagementService.RemoveUserPermissionsForDevice(id);
            }
        }

        private void SendProject(string eventname, ProjectModel project, Guid requestId)
        {
            _websocketService.SendMessage("SmartHome", new WebSocketProjectModel(eventname, project));

            _messageBusService.Send(new ProjectResponseMessage()
            {
                EventName = eventname,
                Project = Convert(project),
                RequestID = requestId
            });
        }
        /// <summary>
        /// Used when no request triggered the change; the request id is sent as Guid.Empty.
        /// </summary>
        private void SendProject(string eventname, ProjectModel project)
        {
            SendProject(eventname, project, System.Guid.Empty);
        }

        public ProjectModel? UpdateProjectInfo(ProjectViewModel project, Guid requestId = default)
        {
            ProjectModel updatedProject;

            if (project == null)
            {
                _logManager.Warn("Project was not set.");
                // A null project throws instead of returning null, unlike a name clash or an
                // unknown id.
                throw new ArgumentNullException("Project was not set.");
            }

            _logManager.Info($"Update project with ID {project.Id}");

            lock (_projectsLock)
            {
                // Names must be unique across all projects, including this one. Renaming a project
                // to its current name also returns null.
                if (_projects.Any(x => x.Value.Name == project.Name))
                {
                    return null;
                }

                if (_projects.ContainsKey(project.Id))
                {
                    var p = _projects[project.Id];

                    // Only a new id and name are passed, so the data provider receives the name
                    // change alone.
                    if (!_projects[project.Id].IsDefaultProject)
                        _dataProvider.UpdateProjectInfo(new ProjectModel { Id = project.Id, Name = project.Name });

                    p.Name = project.Name;
                    if (p.BuildingWithSmartHomeDevices != null)
                    {
                        // The building's name follows the project name so both show the same text.
                        p.BuildingWithSmartHomeDevices.Name = project.Name;
                    }

                    _logManager.Info($"Project with ID {project.Id} was updated.");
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
            lock (_projectsLock)
            {
                // A duplicate id keeps the existing project. Only an error is logged and nothing
                // is sent.
                if (_projects.ContainsKey(project.Id))
                {
                    _logManager.Error($"Project with ID {project.Id} already exists.");
                    return;
                }

                // Only added in memory here; nothing is written to the data provider.
                _projects[project.Id] = project;
                _logManager.Info($"Project: {project.Id} added");

                SendProject(WebSocketEvents.Add, project);
            }
        }
    }
}
