/*
 * Pairs a Name string with an IsRequired boolean flag.
 */
namespace GALNOTO.REST.Service.Models {

    public class GroupAddressNameModel {
        public string Name {
            get; set;
        }

        public bool IsRequired {
            get; set;
        }
    }
}
