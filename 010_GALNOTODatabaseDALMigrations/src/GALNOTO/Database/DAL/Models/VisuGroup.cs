/*
 * Declares the partial VisuGroup entity; its table requires Name, while Code is optional.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// VisuGroup
    /// </summary>
    public partial class VisuGroup {
        public VisuGroup() {
        }
    }
}
