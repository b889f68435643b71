/*
 * Declares the partial EntityType entity; its constructor assigns nothing, so properties keep
 * defaults.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// EntityType
    /// </summary>
    public partial class EntityType {
        public EntityType() {
        }
    }
}
