/*
 * Declares the partial VisuDomainTranslation entity; its table holds Language, Value and
 * VisuDomainTypeId columns.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// VisuDomain
    /// </summary>
    public partial class VisuDomainTranslation {
        public VisuDomainTranslation() {
        }
    }
}
