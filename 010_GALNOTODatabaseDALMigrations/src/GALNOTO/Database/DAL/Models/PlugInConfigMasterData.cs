namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Consent for GDPR entrys
    /// </summary>
    public partial class PlugInConfigMasterdata {
        /// <summary>
        /// The constructor sets no defaults; PluginId must fit in a smallint.
        /// </summary>
        public PlugInConfigMasterdata() {
        }
    }
}
