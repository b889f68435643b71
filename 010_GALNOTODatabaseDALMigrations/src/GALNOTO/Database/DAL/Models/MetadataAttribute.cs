namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Old Pezi MetadataAttribute
    /// </summary>
    public partial class MetadataAttribute {
        /// <summary>
        /// The constructor sets no defaults; the caller supplies the Key.
        /// </summary>
        public MetadataAttribute() {
        }
    }
}
