using System;

namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Type of the according map in Assignment
    /// </summary>
    public partial class MapType {
    }
}
