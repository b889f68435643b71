/*
 * Declares the partial ControlType entity; its table is seeded with BackNavigation and
 * CarouselNavigation.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// ControlType
    /// </summary>
    public partial class ControlType {
        public ControlType() {
        }
    }
}
