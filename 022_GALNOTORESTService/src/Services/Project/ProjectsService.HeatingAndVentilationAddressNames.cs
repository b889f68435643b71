using TaldaLor.API;
using TaldaLor.API.Model;
using TaldaLor.Common;
using TaldaLor.Crypto.Common;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using TaldaLor.ETS.Project.Import;
using TaldaLor.Interface;
using TaldaLor.IP.Interface;
using TaldaLor.LicenseManager;
using GALNOTO.Database.DAL.Helper;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using System.Collections;
using System.Collections.Concurrent;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.REST.Service.SmartHomeParser;

namespace GALNOTO.REST.Service.Services.Project
{
    public partial class ProjectsService : IProjectsService, IDisposable, IIndividualAddressesService, IGroupAddressesService, IBuildingService

    {
#if OTHER_VERSION // other version: Current with locking and change notice is in ProjectsService.Projects.cs
        public ProjectModel Current { get; set; }
#endif

        /// <summary>
        /// Adds to names the group address names that a temperature-control device of the given
        /// family needs. Each value is true when the address is required and false when it is
        /// optional. A null famType adds nothing and returns quietly, so the caller gets an empty
        /// dictionary for that device instead of an error.
        /// </summary>
        private void CreateTemperatureControlAddressNames(IDictionary<string, bool> names, int? famType, int? subFamType)
        {
            if (!famType.HasValue)
                return;

            // Any int converts to the enum without a check, so a number with no case below reaches
            // default and throws. That includes a defined member that simply isn't handled here.
            switch ((Enumerations.EFamType)famType)
            {

                case Enumerations.EFamType.HeatingPump:
                    // names.Add throws ArgumentException if a key is already present. That happens
                    // if the same dictionary is filled twice, or if two roles produce the same
                    // string for EDeviceType.Heizsystem. Callers need a fresh or disjoint
                    // dictionary for each device.
                    names.Add(DatapointRoleToString(EDatapointRole.WahlLuftkuehlung, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Soll3, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Ist, EDeviceType.Heizsystem), true);
                    // Display and mode roles are optional, so a heating pump is complete with only
                    // its three required addresses linked.
                    names.Add(DatapointRoleToString(EDatapointRole.StufeAnzeige, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.HeizenKuehlenWahl, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Betriebsart, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Controller, EDeviceType.Heizsystem), false);
                    break;
                // Blind and roller-shutter families also count as temperature-control devices
                // here. Their single status role is resolved against EDeviceType.Heizsystem, so
                // its name comes from the heating role table.
                case Enumerations.EFamType.RollershutterHandling or Enumerations.EFamType.Blind:
                    names.Add(DatapointRoleToString(EDatapointRole.StatusJalosieBlind, EDeviceType.Heizsystem), true);
                    break;
                // The heating controller is the only family that adds every setpoint role, Soll
                // and Soll2 through Soll5, each marked required. It needs seven required
                // addresses, against three for the pump and the auxiliary controller.
                case Enumerations.EFamType.HeatingController:
                    names.Add(DatapointRoleToString(EDatapointRole.WahlLuftkuehlung, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Soll2, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Soll3, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Soll4, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Soll5, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Ist, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Soll, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.StufeAnzeige, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.HeizenKuehlenWahl, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Betriebsart, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Controller, EDeviceType.Heizsystem), false);
                    break;
                // The additional pump reports only the actual value, and that one address is
                // required.
                case Enumerations.EFamType.HeatingAdditionalPump:
                    names.Add(DatapointRoleToString(EDatapointRole.Ist, EDeviceType.Heizsystem), true);
                    break;
                // This case adds the same roles with the same flags as HeatingPump. A change to
                // one list does not carry over to the other.
                case Enumerations.EFamType.AuxiliaryHeatingController:
                    names.Add(DatapointRoleToString(EDatapointRole.WahlLuftkuehlung, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Soll3, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.Ist, EDeviceType.Heizsystem), true);
                    names.Add(DatapointRoleToString(EDatapointRole.StufeAnzeige, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.HeizenKuehlenWahl, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Betriebsart, EDeviceType.Heizsystem), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Controller, EDeviceType.Heizsystem), false);
                    break;

                // An unknown family stops the whole name list from being built rather than giving
                // a partial result.
                default:
                    throw new Exception($"Unknown enum flag type {famType}.");
            }
        }
        /// <summary>
        /// Adds the group address names for a ventilation device. It follows the same rules as the
        /// temperature-control variant: a null famType adds nothing, a family with no case throws,
        /// and a duplicate key throws from names.Add. Roles are resolved against
        /// EDeviceType.Lueftung, so Betriebsart may map to a different string here than under
        /// Heizsystem.
        /// </summary>
        private void CreateVentilationAddressNames(IDictionary<string, bool> names, int? famType)
        {
            if (!famType.HasValue)
                return;

            switch ((Enumerations.EFamType)famType)
            {
                // A plain ventilation device needs only its operating mode address.
                case Enumerations.EFamType.Ventilation:
                    names.Add(DatapointRoleToString(EDatapointRole.Betriebsart, EDeviceType.Lueftung), true); break;
                // For level ventilation only the mode selection is required. The active-mode
                // feedback, the four level objects and the max and min objects are all optional.
                case Enumerations.EFamType.VentilationLevel:
                    names.Add(DatapointRoleToString(EDatapointRole.ModeSelect, EDeviceType.Lueftung), true);
                    names.Add(DatapointRoleToString(EDatapointRole.ModeActive, EDeviceType.Lueftung), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Stufe1, EDeviceType.Lueftung), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Stufe2, EDeviceType.Lueftung), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Stufe3, EDeviceType.Lueftung), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Stufe4, EDeviceType.Lueftung), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Max, EDeviceType.Lueftung), false);
                    names.Add(DatapointRoleToString(EDatapointRole.Min, EDeviceType.Lueftung), false);
                    break;

                // Emergency call objects go through the ventilation path and use the ventilation
                // role names.
                case Enumerations.EFamType.EmergencyCall:
                    names.Add(DatapointRoleToString(EDatapointRole.EmergencyCallObject, EDeviceType.Lueftung), true);
                    break;
                default: throw new Exception($"Unknown enum flag type {famType}.");
            }
        }

        /// <summary>
        /// Turns the name to required-flag pairs into response models, one model per key. The list
        /// follows the dictionary's enumeration order, so that order is the order the client sees.
        /// An empty dictionary, such as one left by a null famType, gives an empty list, not null.
        /// </summary>
        private List<GroupAddressNameModel> CreateListOfGroupAddressNames(IDictionary<string, bool> names)
        {
            var addressNames = new List<GroupAddressNameModel>();
            foreach (var name in names)
            {
                addressNames.Add(new GroupAddressNameModel
                {
                    Name = name.Key,
                    IsRequired = name.Value
                });
            }
            return addressNames;
        }
    }
}
