/*
 * Declares the partial AreaType entity; the migration seeds its table with three rows.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// AreaType
    /// </summary>
    public partial class AreaType {
        public AreaType() {
        }
    }
}
