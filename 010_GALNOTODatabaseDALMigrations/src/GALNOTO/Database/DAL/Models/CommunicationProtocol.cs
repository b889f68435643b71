namespace GALNOTO.Database.DAL.Models {
    public partial class YouviEntities {
    }

    /// <summary>
    /// Class represents Communication Protocol
    /// </summary>
    public partial class CommunicationProtocol {
        /// <summary>
        /// The constructor sets no defaults; the Id must fit in a short.
        /// </summary>
        public CommunicationProtocol() {
        }
    }
}
