using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    public partial class VisuDomainType {
    }
}
