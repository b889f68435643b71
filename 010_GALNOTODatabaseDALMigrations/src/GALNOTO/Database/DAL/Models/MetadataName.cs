namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Old Pezi MetadataName
    /// </summary>
    public partial class MetadataName {
        /// <summary>
        /// The constructor sets no defaults; the caller supplies the Key.
        /// </summary>
        public MetadataName() {
        }
    }
}
