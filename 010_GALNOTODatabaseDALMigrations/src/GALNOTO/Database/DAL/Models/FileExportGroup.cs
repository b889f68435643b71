namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Filtered data to export
    /// </summary>
    public partial class FileExportGroup {
        /// <summary>
        /// The constructor sets no defaults; the caller supplies the Id.
        /// </summary>
        public FileExportGroup() {
        }
    }
}
