namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Class represents the plug-in table
    /// </summary>
    public partial class Plugin {
        /// <summary>
        /// The constructor sets no defaults; PluginCode is required and must be unique.
        /// </summary>
        public Plugin() {
        }
    }
}
