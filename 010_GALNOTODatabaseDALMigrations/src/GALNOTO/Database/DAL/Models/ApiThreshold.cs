/*
 * Declares the partial ApiThreshold entity with an empty constructor, leaving every property at
 * its default.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// APIThreshold
    /// </summary>
    public partial class ApiThreshold {
        public ApiThreshold() {
        }
    }
}
