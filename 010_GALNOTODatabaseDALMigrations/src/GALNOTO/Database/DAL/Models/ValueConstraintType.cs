/*
 * Declares the partial ValueConstraintType entity; the migration defaults its ActiveStatus column
 * to 0.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    public partial class ValueConstraintType {
        public ValueConstraintType() {
        }
    }
}
