namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Stores the(static) data of external Plugins (Pezi-GO) in json format.
    /// The topmost root element is the DataGroup.
    /// </summary>
    public partial class PlugInConfig {
        /// <summary>
        /// The constructor sets no defaults; PluginId, DataGroup, Key and Value are all required.
        /// </summary>
        public PlugInConfig() {
        }
    }
}
