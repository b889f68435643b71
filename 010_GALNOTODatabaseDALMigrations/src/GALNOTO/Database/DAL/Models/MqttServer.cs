/*
 * Declares the partial MqttServer entity; the migration maps it as Key and Value columns.
 */
namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    public partial class MqttServer {
        public MqttServer() {
        }
    }
}
