/*
 * Pairs a BuildingPart2 instance with the identifier string of its parent building part.
 */
namespace GALNOTO.REST.Service.Models {

    using GALNOTO.REST.Service.ViewModels.SmartHome;

    public class BuildingPartInformation {

        public BuildingPart2 BuildingPart {
            get; set;
        }

        public string ParentBuildingPartId {
            get; set;
        }
    }
}
