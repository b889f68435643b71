namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Location-Types for csv generations
    /// </summary>
    public partial class LocationType {
    }
}
