/*
 * Converts an ETS project import into a ProjectModel by filling one model instance step by step.
 * TransformProject first builds the group address lookup, then maps topology areas, lines, devices
 * and datapoints, then building parts, and finally collects each device's individual address.
 * Datapoints and building functions find their group addresses through the lookup filled in the
 * first step, so the steps must keep this order. Every mapping method logs a failure and rethrows
 * it, so one error is logged once at each level it passes through.
 */
namespace BELRINIA.ClientData.Service.Models.DTO.Transformer {

    using TaldaLor.ETS.Project.Import.Model;
    using TaldaLor.Common.Utils.CommonLogging;
    using GALNOTO.MessageBus.Common.Models.Project;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALNOTO.MessageBus.Common.Helpers;
    using GALNOTO.REST.Service.Models.DTO.Transformer;
    using GALNOTO.REST.Service.Services.Project;

    /// <summary>
    /// Holds one ETS project and one output model, and TransformProject fills that model in place.
    /// A second run on the same instance appends the building parts again, and Devices.Add throws
    /// on the device ids already present, because neither collection is cleared.
    /// </summary>
    public class ProjectTransformer
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<ProjectTransformer>();

        /// <summary>
        /// Source data read by every mapping step; it is set once by the constructor.
        /// </summary>
        private EtsProjectData _etsProjectData;

        /// <summary>The project's group addresses by their ETS address (ProjectModel keeps them in a list).</summary>
        private Dictionary<string, GroupAddressDTO> _groupAddresses = new Dictionary<string, GroupAddressDTO>();

        /// <summary>
        /// Created by the constructor with only VersionNumber set; TransformProject fills the rest
        /// and returns this same instance.
        /// </summary>
        public ProjectModel ProjectDTO { get; private set; }

        public ProjectTransformer(EtsProjectData etsProjectData, string versionNumber)
        {
            this._etsProjectData = etsProjectData;

            // initialize DTO objects
            this.ProjectDTO = new ProjectModel
            {
                VersionNumber = GALNOTO.REST.Service.Services.Project.ProjectVersionNumber.Of(versionNumber)
            };
        }

        /// <summary>
        /// isETSParsingEnabled is only copied onto the model and does not change how the mapping
        /// runs.
        /// </summary>
        public ProjectModel TransformProject(bool isETSParsingEnabled)
        {
            try
            {
                this.ProjectDTO.Guid = _etsProjectData.ProjectInformation.Guid;
                this.ProjectDTO.IsETSParsingEnabled = isETSParsingEnabled;
                this.ProjectDTO.Name = _etsProjectData.ProjectInformation.Name;
                this.ProjectDTO.GroupAddressStyle = (int)_etsProjectData.ProjectInformation.GroupAddressStyle;
                // Group addresses come first because datapoint and function mapping look them up
                // in _groupAddresses, which starts empty; run later, every lookup would miss and
                // the linked address lists would stay empty.
                this.FillGroupRanges();
                // MapETStoDTOBuildingPart resolves device instances against ProjectDTO.Devices and
                // throws for any identifier not found there, so the topology is filled first.
                this.FillTopology();
                this.FillBuildingParts();

                // Each device with a physical address adds it to IndividualAddresses, keyed by the
                // address text; devices without one are skipped.
                foreach (var device in ProjectDTO.Devices.Values)
                {
                    if (device.PhysicalAddress != null)
                    {
                        IndividualAddressDTO individualAddress = device.PhysicalAddress;
                        // When two devices share an address, for example both at "1.1.5", only the
                        // address object of the device met first is kept and the other is ignored
                        // instead of throwing.
                        if (!ProjectDTO.IndividualAddresses.ContainsKey(individualAddress.Address))
                        {
                            ProjectDTO.IndividualAddresses.Add(individualAddress.Address, individualAddress);
                        }
                    }
                }
                return this.ProjectDTO;
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                _logger.Error("Error occurred while transforming project data!", ex);
                throw;
            }
        }

        /// <summary>
        /// Construct group range DTOs from ETS in a way that is easily usable in the UI.
        /// </summary>
        private void FillGroupRanges()
        {
            try
            {
                // The dictionary returned by CreateGroupAddressDTOs is kept in _groupAddresses for
                // later lookups, and its values become the model's list. Both therefore hold the
                // same DTO objects, so the addresses later linked to datapoints and functions are
                // the instances held in ProjectDTO.GroupAddresses.
                ProjectDTO.GroupAddresses = (_groupAddresses = GroupAddressTransformer.CreateGroupAddressDTOs(_etsProjectData.GroupRanges, (int)_etsProjectData.ProjectInformation.GroupAddressStyle, new List<string>())).Values.ToList();
                // The group range tree is mapped separately from the same ETS ranges and the same
                // address style.
                ProjectDTO.GroupRanges = GroupAddressTransformer.MapGroupRanges(_etsProjectData.GroupRanges, (int)_etsProjectData.ProjectInformation.GroupAddressStyle);
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while filling Group Ranges!", ex);
                throw;
            }
        }

        /// <summary>
        /// Construct topology DTOs from ETS in a way that is easily usable in the UI.
        /// </summary>
        private void FillTopology()
        {
            try
            {
                this.ProjectDTO.Topology.Areas = this.MapETStoDTOAreas(_etsProjectData.Topology.Areas);
                // Devices from every line of every area are flattened into ProjectDTO.Devices,
                // keyed by device id; Add throws ArgumentException if the same id appears on two
                // lines, and the exception is logged and rethrown.
                foreach (var device in ProjectDTO.Topology.Areas.SelectMany(area => area.Lines.SelectMany(line => line.Devices)))
                {
                    ProjectDTO.Devices.Add(device.Key, device.Value);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while filling Topology!", ex);
                throw;
            }
        }

        /// <summary>
        /// Maps ETS STRUCTURE topology to DTO objects.
        /// </summary>
        private IList<AreaDTO> MapETStoDTOAreas(IList<EtsArea> etsAreas)
        {
            try
            {
                // A null area list yields an empty list instead of null, so Topology.Areas can be
                // enumerated without a check.
                return etsAreas?.Select(ex => new AreaDTO()
                {
                    Id = ex.Id,
                    Name = ex.Name,
                    Description = ex.Description,
                    Address = ex.Address,
                    Lines = this.MapETStoDTOLines(ex.Lines)
                }).ToList() ?? new();
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while mapping ETS Devices to DTO objects!", ex);
                throw;
            }
        }

        private IList<LineDTO> MapETStoDTOLines(IList<EtsLine> etsLines)
        {
            try
            {
                // A null line list likewise yields an empty list.
                return etsLines?.Select(ex => new LineDTO()
                {
                    Id = ex.Id,
                    Name = ex.Name,
                    Address = ex.Address,
                    Comment = ex.Comment,
                    Description = ex.Description,
                    Devices = this.MapETStoDTODevices(ex.Devices),
                }).ToList() ?? new();
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while mapping ETS Devices to DTO objects!", ex);
                throw;
            }
        }

        /// <summary>
        /// Maps ETS DEVICE topology to DTO objects.
        /// </summary>
        private Dictionary<string, DeviceDTO> MapETStoDTODevices(IList<EtsDevice> etsDevices)
        {
            try
            {
                // A null device list gives an empty dictionary. The anonymous pair keeps each ETS
                // id next to its DTO so ToDictionary can key by it. ToDictionary throws
                // ArgumentException when two devices on the same line share an id.
                return etsDevices == null ? [] : etsDevices.Select(ex =>
                {
                    return new
                    {
                        ex.Id,
                        Device = new DeviceDTO()
                        {
                            Id = ex.Id,
                            ProductRefId = ex.ProductRefId,
                            Name = ex.Name,
                            DeviceType = ex.DeviceType,
                            Description = ex.Description,
                            Comment = ex.Comment,
                            PhysicalAddress = ex.PhysicalAddress == null ? null : new IndividualAddressDTO
                            {
                                Address = $"{ex.PhysicalAddress.Area}.{ex.PhysicalAddress.Line}.{ex.PhysicalAddress.DeviceAddress}",
                                Description = ex.Description,

                            },
                            Datapoints = MapETStoDTODatapoints(ex.Datapoints)
                        }
                    };
                }).ToDictionary(x => x.Id, x => x.Device);
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while mapping ETS Devices to DTO objects!", ex);
                throw;
            }
        }

        private IList<DatapointDTO> MapETStoDTODatapoints(IList<EtsDatapoint> etsDatapoints)
        {
            try
            {
                // A null datapoint list gives an empty list. ChannelNumber is parsed to int and
                // back, so "007" becomes "7". A missing or non-integer number throws, and the
                // error is logged and rethrown.
                return etsDatapoints?.Select(ex => new DatapointDTO()
                {
                    AddressLength = ex.AddressLength,
                    CommunicationFlag = ex.CommunicationFlag,
                    DatapointType = this.MapETStoDTODatapointType(ex),
                    Description = ex.Description,
                    Function = ex.FunctionDescription,
                    Name = ex.Name,
                    ChannelNumber = int.Parse(ex.Number).ToString(),
                    ReadFlag = ex.ReadFlag,
                    ReadOnInitFlag = ex.ReadOnInitFlag,
                    TransmitFlag = ex.TransmitFlag,
                    UpdateFlag = ex.UpdateFlag,
                    WriteFlag = ex.WriteFlag,
                    GroupAddresses = this.LinkGroupAddresses(ex.GroupAddresses),
                    ChannelId = ex.ChannelId,
                    ChannelName = ex.ChannelName,
                    FolderId = ex.FolderID
                }).ToList() ?? new();
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while mapping ETS Devices to DTO objects!", ex);
                throw;
            }
        }

        /// <summary>
        /// find and link Datapoint data type
        /// </summary>
        private DatapointTypeDTO MapETStoDTODatapointType(EtsDatapoint datapoint)
        {
            // The type number is chosen in order of precedence: the datapoint's own type, then the
            // type of its first ETS group address, then a default derived from AddressLength. For
            // example, a datapoint without a type whose first group address has one takes that
            // address's type.
            string type = datapoint.DatapointType?.Number;
            type ??= datapoint.GroupAddresses.FirstOrDefault()?.DatapointType?.Number;
            type ??= DatapointTypeHelper.GetDefault(datapoint.AddressLength);

            return new DatapointTypeDTO(type, datapoint.AddressLength);
        }

        /// <summary>
        /// Maps ETS group addresses to the DTOs in _groupAddresses. Addresses missing from the
        /// lookup are dropped without error, so the result can be shorter than the input; the order
        /// of the input is kept.
        /// </summary>
        private IList<GroupAddressDTO> LinkGroupAddresses(IList<EtsGroupAddress> etsGroupAddresses)
        {
            try
            {
                List<GroupAddressDTO> result = new List<GroupAddressDTO>();
                foreach (EtsGroupAddress etsGroupAddress in etsGroupAddresses)
                {
                    GroupAddressDTO groupAddressDTO = null;
                    if (this._groupAddresses.TryGetValue(etsGroupAddress.Address, out groupAddressDTO))
                    {
                        result.Add(groupAddressDTO);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while linking group addresses!", ex);
                throw;
            }
        }

        /// <summary>
        /// Maps each top-level ETS building and appends it to the model's existing BuildingParts
        /// collection.
        /// </summary>
        private void FillBuildingParts()
        {
            try
            {
                var buildingParts = this.ProjectDTO.BuildingParts;

                foreach (var etsBuildingPart in _etsProjectData.Buildings)
                {
                    var buildingPart = this.MapETStoDTOBuildingPart(etsBuildingPart);
                    buildingParts.Add(buildingPart);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while filling building parts!", ex);
                throw;
            }
        }

        /// <summary>
        /// Maps one building part and, by recursion, every part nested under it, depth first. Each
        /// nested part is added to its parent's BuildingParts in input order.
        /// </summary>
        private BuildingPartDTO MapETStoDTOBuildingPart(EtsBuildingPart etsBuildingPart)
        {
            try
            {
                var buildingPart = new BuildingPartDTO()
                {
                    Id = etsBuildingPart.Id,
                    Comment = etsBuildingPart.Comment,
                    Description = etsBuildingPart.Description,
                    Type = etsBuildingPart.Type,
                    IconId = etsBuildingPart.IconId,
                    Name = etsBuildingPart.Name
                };

                // Every device instance must already be in ProjectDTO.Devices; the first missing
                // id aborts the whole transform with an exception.
                foreach (var item in etsBuildingPart.DeviceInstances)
                {
                    DeviceDTO dto = null;
                    if (ProjectDTO.Devices.TryGetValue(item.Id, out dto))
                    {
                        buildingPart.DeviceInstances.Add(dto);
                    }
                    else
                    {
                        // The message is logged here and then logged again by each enclosing
                        // catch, up to TransformProject.
                        string errorMsg = $"Device with identifier {item.Id} should have been found.";
                        _logger.Error(errorMsg);
                        throw new Exception(errorMsg);
                    }
                }

                // Functions link their group addresses through the same lookup as datapoints.
                buildingPart.Functions = this.MapETStoDTOFunctions(etsBuildingPart.Functions);

                foreach (var item in etsBuildingPart.BuildingParts)
                {
                    var buildingPartDTO = this.MapETStoDTOBuildingPart(item);
                    buildingPart.BuildingParts.Add(buildingPartDTO);
                }

                return buildingPart;
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while mapping ETS BuildingPart to DTO objects!", ex);
                throw;
            }
        }

        private IList<FunctionDTO> MapETStoDTOFunctions(IList<EtsFunction> etsFunctions)
        {
            try
            {
                // Unlike the other list mappers, this one returns null for a null function list,
                // so Functions can be null on the result.
                return etsFunctions?.Select(ex => new FunctionDTO()
                {
                    Id = ex.Id,
                    Comment = ex.Comment,
                    DefaultGroupRange = ex.DefaulGroupRange,
                    Description = ex.Description,
                    Name = ex.Name,
                    Type = ex.Type,
                    GroupAddresses = this.LinkGroupAddresses(ex.GroupAddresses)
                }).ToList() ?? null;
            }
            catch (Exception ex)
            {
                _logger.Error("Error occurred while mapping ETS Function to DTO objects!", ex);
                throw;
            }
        }
    }
}
