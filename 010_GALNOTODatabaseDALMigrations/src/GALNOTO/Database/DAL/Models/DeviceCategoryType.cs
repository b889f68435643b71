/*
 * Declares the partial DeviceCategoryType entity with an empty constructor; the migration seeds
 * one row.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// DeviceCategoryType
    /// </summary>
    public partial class DeviceCategoryType {
        public DeviceCategoryType() {
        }
    }
}
